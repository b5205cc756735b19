/*
 * Runs each library call against live servers, creating a uniquely named table per test instance
 * so repeated or parallel runs never share rows. CreateTable records the provider, creates the
 * table through the library and inserts two fixed rows, (1, "New") and (2, "Error"); the
 * assertions below depend on those values. Dispose drops the table only when CreateTable ran, so
 * tests that never create one leave nothing to clean up. Host, ports and credentials come from
 * environment variables, with built-in defaults when a variable is unset.
 */
using System;
using System.Data;
using System.Data.Common;
using ValdaRix.Database;
using Xunit;

namespace ValdaRix.Tests
{
    // Statement execution against the MariaDB and PostgreSQL servers that tests/start-servers.sh starts on
    // this machine, through connection strings that the library builds from the same settings.
    public class DatabaseServerTests : IDisposable
    {
        /// <summary>
        /// Format "N" gives 32 hex digits with no hyphens, and the "jobs_" prefix makes the name
        /// start with a letter, so it can be concatenated into SQL unquoted.
        /// </summary>
        private readonly string _table = "jobs_" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// Stays null until CreateTable runs; Dispose reads it to decide whether there is a table
        /// to drop and on which server.
        /// </summary>
        private string _provider;

        private static string Setting(string name, string defaultValue)
        {
            // Only an unset variable (null) falls back to the default; a variable set to an empty
            // string is passed through as it is.
            return Environment.GetEnvironmentVariable(name) ?? defaultValue;
        }

        private static string ConnectionString(string provider)
        {
            // The port variable and its default follow the provider: MySql reads
            // VALDARIX_MYSQL_PORT (default 3306), and any other provider reads VALDARIX_PG_PORT
            // (default 5432); int.Parse throws if the setting is not a number.
            return DbCommonUtils.GetConnectionString(provider,
                dbServer: Setting("VALDARIX_DB_HOST", "localhost"),
                dbPort: int.Parse(Setting(provider == DataProviderNames.MySql ? "VALDARIX_MYSQL_PORT" : "VALDARIX_PG_PORT",
                                          provider == DataProviderNames.MySql ? "3306" : "5432")),
                dbUser: Setting("VALDARIX_DB_USER", "valdarix"),
                dbPassword: Setting("VALDARIX_DB_PASSWORD", "valdarix"),
                dbName: Setting("VALDARIX_DB_NAME", "valdarix_test"));
        }

        /// <summary>
        /// Returns an already opened connection that the caller must dispose.
        /// </summary>
        private static DbConnection Open(string provider)
        {
            DbConnection connection = DbProviderFactories.GetFactory(provider).CreateConnection();
            connection.ConnectionString = ConnectionString(provider);
            connection.Open();
            return connection;
        }

        // Creates the table through the library and seeds two rows with parameters.
        private void CreateTable(string provider)
        {
            // Set before the table exists so that Dispose targets the server the table was created
            // on.
            _provider = provider;
            // The library's connection-string overload opens and closes its own connection; the
            // rows are then inserted with plain ADO.NET on a separate connection.
            DbCommonUtils.ExecuteNonQuery("CREATE TABLE " + _table + " (id INT, status VARCHAR(20))", ConnectionString(provider), provider);
            using (DbConnection connection = Open(provider))
            {
                // Ids 1 and 2 fix the ORDER BY id order the reader and fill tests check.
                foreach (var row in new[] { Tuple.Create(1, "New"), Tuple.Create(2, "Error") })
                {
                    // A fresh command per row, with @-named placeholders for id and status.
                    DbCommand insert = connection.CreateCommand();
                    insert.CommandText = "INSERT INTO " + _table + " (id, status) VALUES (@id, @status)";
                    // Both values are boxed to object so one array can carry the int and the
                    // string.
                    foreach (var value in new[] { Tuple.Create("@id", (object)row.Item1), Tuple.Create("@status", (object)row.Item2) })
                    {
                        DbParameter parameter = insert.CreateParameter();
                        parameter.ParameterName = value.Item1;
                        parameter.Value = value.Item2;
                        insert.Parameters.Add(parameter);
                    }
                    insert.ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
            // Skipped when CreateTable never ran, as in FailuresReachTheCaller and
            // RegisteredProvidersAreListed.
            if (_provider != null)
                DbCommonUtils.ExecuteNonQuery("DROP TABLE " + _table, ConnectionString(_provider), _provider);
        }

        [Theory]
        [InlineData(DataProviderNames.MySql)]
        [InlineData(DataProviderNames.PostgreSql)]
        public void ExecuteNonQueryReturnsAffectedRows(string provider)
        {
            CreateTable(provider);
            // UPPER turns "New" into "NEW" and "Error" into "ERROR", so both rows really change
            // and the count is 2 whether the server reports matched or changed rows.
            Assert.Equal(2, DbCommonUtils.ExecuteNonQuery("UPDATE " + _table + " SET status = UPPER(status)", ConnectionString(provider), provider));
            using (DbConnection connection = Open(provider))
            {
                // The open-connection overload; INSERT ... SELECT copies the two existing rows,
                // returns 2 and leaves four rows behind.
                Assert.Equal(2, DbCommonUtils.ExecuteNonQuery("INSERT INTO " + _table + " SELECT * FROM " + _table, connection));
            }
        }

        [Theory]
        [InlineData(DataProviderNames.MySql)]
        [InlineData(DataProviderNames.PostgreSql)]
        public void ExecuteDataReaderReadsRowsBack(string provider)
        {
            CreateTable(provider);
            using (DbConnection connection = Open(provider))
            using (DbDataReader reader = DbCommonUtils.ExecuteDataReader("SELECT id, status FROM " + _table + " ORDER BY id", connection))
            {
                // First row (id 1) holds "New" in column index 1; the second row holds id 2 in
                // index 0; a third Read must return false.
                Assert.True(reader.Read());
                Assert.Equal("New", reader.GetString(1));
                Assert.True(reader.Read());
                Assert.Equal(2, reader.GetInt32(0));
                Assert.False(reader.Read());
            }
        }

        [Theory]
        [InlineData(DataProviderNames.MySql)]
        [InlineData(DataProviderNames.PostgreSql)]
        public void FillDataTableAddsRowsAndColumns(string provider)
        {
            CreateTable(provider);
            var table = new DataTable();
            // The fill adds columns named after the selected fields, which is what lets the test
            // index the row by "status"; row 1 is id 2, "Error".
            DbCommonUtils.FillDataTable(table, "SELECT id, status FROM " + _table + " ORDER BY id", ConnectionString(provider), provider);
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("Error", table.Rows[1]["status"]);
        }

        [Theory]
        [InlineData(DataProviderNames.MySql)]
        [InlineData(DataProviderNames.PostgreSql)]
        public void FailuresReachTheCaller(string provider)
        {
            // ThrowsAny accepts any subclass of DbException, so each provider's own exception type
            // passes.
            Assert.ThrowsAny<DbException>(() => DbCommonUtils.ExecuteNonQuery("SELECT * FROM no_such_table", ConnectionString(provider), provider));
            Assert.ThrowsAny<DbException>(() => DbCommonUtils.FillDataTable(new DataTable(), "NOT SQL", ConnectionString(provider), provider));
            // Throws requires exactly ArgumentException, which comes from the unknown provider
            // name before any SQL runs.
            Assert.Throws<ArgumentException>(() => DbCommonUtils.ExecuteNonQuery("SELECT 1", ConnectionString(provider), "No.Such.Provider"));
        }

        [Fact]
        public void RegisteredProvidersAreListed()
        {
            // DatabaseProviderClasses and the DatabaseProviders values hold invariant names, while
            // DatabaseProviderNames holds display names such as "Npgsql Data Provider".
            Assert.Contains(DataProviderNames.MySql, DbCommonUtils.DatabaseProviderClasses);
            Assert.Contains(DataProviderNames.PostgreSql, DbCommonUtils.DatabaseProviders.Values);
            Assert.Contains("Npgsql Data Provider", DbCommonUtils.DatabaseProviderNames);
        }
    }
}
