/*
 * Checks the database helpers that need no server: building connection strings, parsing them back
 * and their failure codes, splitting a SELECT into clauses, quoting and escaping SQL fragments,
 * looking up text in resources, validating values and mapping table columns to CLR types. The
 * Providers list drives the theories, so each connection-string rule is checked for all five
 * providers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using ValdaRix.Database;
using ValdaRix.Database.PacsCubeTables;
using ValdaRix.WorkEngine.Definitions;
using Xunit;

namespace ValdaRix.Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// Feeds the MemberData theories, one case per provider name.
        /// </summary>
        public static readonly TheoryData<string> Providers = new TheoryData<string>
        {
            DataProviderNames.MySql, DataProviderNames.Odbc, DataProviderNames.Oracle, DataProviderNames.PostgreSql, DataProviderNames.SqlClient
        };

        [Fact]
        public void GetConnectionStringBuildsProviderString()
        {
            // MySql writes Server/Port/Database/Uid/Pwd and adds pool sizes 0 and 400 and timeout
            // 30 when none are given; SqlClient instead puts the port after a comma in Data Source
            // ("db1,1433") and writes no pool keys.
            Assert.Equal("Server=db1;Port=3307;Database=pacs;Uid=cube;Pwd=secret;Min Pool Size=0;Max Pool Size=400;Connection Timeout=30;",
                DbCommonUtils.GetConnectionString(DataProviderNames.MySql, dbServer: "db1", dbPort: 3307, dbUser: "cube", dbPassword: "secret", dbName: "pacs"));
            Assert.Equal("Data Source=db1,1433;Initial Catalog=pacs;User ID=cube;Password=secret;Connect Timeout=30;",
                DbCommonUtils.GetConnectionString(DataProviderNames.SqlClient, dbServer: "db1", dbPort: 1433, dbUser: "cube", dbPassword: "secret", dbName: "pacs"));
        }

        [Theory]
        [MemberData(nameof(Providers))]
        public void ConnectionStringParsesBackToItsValues(string provider)
        {
            string built;
            // Returns 0 on success; the ODBC driver name, pool sizes 2 and 50 and timeout 15 are
            // passed to every provider, whether or not that provider writes them.
            Assert.Equal(0, DbCommonUtils.BuildConnectionString(out built, provider, OdbcDriverNames.MySql_51, "db1", 5433, "cube", "secret", "pacs", 2, 50, 15));

            string driver, server, user, password, name;
            int port, minPool, maxPool, timeout;
            Assert.Equal(0, DbCommonUtils.ParseConnectionString(built, provider, out driver, out server, out port, out user, out password, out name, out minPool, out maxPool, out timeout));
            Assert.Equal(new object[] { "db1", 5433, "cube", "secret", "pacs" }, new object[] { server, port, user, password, name });
            // The driver parses back only for Odbc; every other provider gives an empty string.
            Assert.Equal(provider == DataProviderNames.Odbc ? OdbcDriverNames.MySql_51 : "", driver);
            bool pools = provider == DataProviderNames.MySql;
            // Only MySql keeps the pool sizes; the other providers parse back the defaults 0 and
            // 400.
            Assert.Equal(new[] { pools ? 2 : 0, pools ? 50 : 400 }, new[] { minPool, maxPool });
            // The timeout of 15 survives for MySql and SqlClient; the other providers parse back
            // the default 30.
            Assert.Equal(pools || provider == DataProviderNames.SqlClient ? 15 : 30, timeout);

            // a user and password that hold the delimiters come back whole
            Assert.Equal(0, DbCommonUtils.BuildConnectionString(out built, provider, OdbcDriverNames.MySql_51, "db1", 5433, "cu=be", "se;cr=et", "pacs"));
            Assert.Equal(0, DbCommonUtils.ParseConnectionString(built, provider, out driver, out server, out port, out user, out password, out name, out minPool, out maxPool, out timeout));
            // Values containing '=' and ';' must be escaped on build and unescaped on parse, or
            // the split would yield extra keys.
            Assert.Equal(new[] { "cu=be", "se;cr=et" }, new[] { user, password });
        }

        [Theory]
        [MemberData(nameof(Providers))]
        public void MissingUserOrTextFails(string provider)
        {
            string built;
            // Without a user the build returns -1 and sets the out string to "", and
            // GetConnectionString returns "" for the same input.
            Assert.Equal(-1, DbCommonUtils.BuildConnectionString(out built, provider, dbServer: "db1", dbPort: 1521));
            Assert.Equal("", built);
            Assert.Equal("", DbCommonUtils.GetConnectionString(provider, dbServer: "db1", dbPort: 1521));

            string driver, server, user, password, name;
            int port, minPool, maxPool, timeout;
            // Parsing an empty string fails with -1.
            Assert.Equal(-1, DbCommonUtils.ParseConnectionString("", provider, out driver, out server, out port, out user, out password, out name, out minPool, out maxPool, out timeout));
        }

        [Fact]
        public void ConnectionStringRules()
        {
            string built;
            // an unknown provider builds nothing, and fails
            Assert.Equal(-1, DbCommonUtils.BuildConnectionString(out built, "mysql.data.mysqlclient", dbUser: "cube"));
            Assert.Equal("", built);
            // an empty server is localhost, and port 0 leaves the port out
            Assert.Equal("Server=localhost;Database=pacs;User Id=cube;Password=;", DbCommonUtils.GetConnectionString(DataProviderNames.PostgreSql, dbUser: "cube", dbName: "pacs"));
            // Oracle needs a port
            Assert.Equal(-1, DbCommonUtils.BuildConnectionString(out built, DataProviderNames.Oracle, dbUser: "cube"));

            string driver, server, user, password, name;
            int port, minPool, maxPool, timeout;
            // a repeated key is a parse error
            Assert.Equal(-2, DbCommonUtils.ParseConnectionString("Server=a;Server=b;", DataProviderNames.MySql, out driver, out server, out port, out user, out password, out name, out minPool, out maxPool, out timeout));
        }

        [Fact]
        public void InstalledProvidersAreListed()
        {
            Assert.Contains(DataProviderNames.SqlClient, DbCommonUtils.DatabaseProviderClasses);
            Dictionary<string, string> providers = DbCommonUtils.DatabaseProviders;
            Assert.Contains(DataProviderNames.SqlClient, providers.Values);
            // Assert.Equal compares sequences in order, so DatabaseProviderNames must list the
            // dictionary keys in the same order.
            Assert.Equal(DbCommonUtils.DatabaseProviderNames, providers.Keys);
        }

        [Fact]
        public void SelectStatementSplitsIntoClauses()
        {
            string[] select, from, where, order;
            // The SELECT and FROM lists split on commas, WHERE splits on AND with each condition
            // trimmed, and ORDER BY gives its column list; 0 means success.
            Assert.Equal(0, DbCommonUtils.SimpleParseSelectStatement("SELECT a, b FROM t1, t2 WHERE x = 1 AND y = 2 ORDER BY a",
                out select, out from, out where, out order));
            Assert.Equal(new[] { "a", "b" }, select);
            Assert.Equal(new[] { "t1", "t2" }, from);
            Assert.Equal(new[] { "x = 1", "y = 2" }, where);
            Assert.Equal(new[] { "a" }, order);

            // a missing clause stays null, and an update clause ends the others without being returned
            DbCommonUtils.SimpleParseSelectStatement("select a from t update", out select, out from, out where, out order);
            Assert.Equal(new[] { "t" }, from);
            // Absent clauses come back as null, not as empty arrays.
            Assert.Null(where);
            Assert.Null(order);
        }

        [Fact]
        public void SqlFragmentsQuoteAndEscapeValues()
        {
            // Each fragment begins with " AND ", backquotes the column and qualifies it with the
            // table when one is given; true is written as 1 and false as 0.
            Assert.Equal(" AND `Study`.`Active` = 1 ", SQLFragmentBuilder.BuildBooleanCondition(true, "Active", "Study"));
            Assert.Equal(" AND `Active` = 0 ", SQLFragmentBuilder.BuildBooleanCondition(false, "Active", null));
            var names = new StringCollection { "O'Brien", @"a\b" };
            // Single quotes are doubled and backslashes doubled; false selects NOT IN, and an
            // empty table name leaves the column unqualified, just as null does.
            Assert.Equal(@" AND `Name` NOT IN ('O''Brien','a\\b') ", SQLFragmentBuilder.BuildExactMultiValueStringCondition(names, "Name", "", false));
            // With true, the NOT is dropped, which leaves two spaces before IN; integers are
            // written unquoted and keep their sign.
            Assert.Equal(" AND `t`.`Id`  IN (1,-2) ", SQLFragmentBuilder.BuildExactMultiValueIntegerCondition(new List<int> { 1, -2 }, "Id", "t", true));
            // Each value becomes a %value% LIKE test with the same escaping, joined by OR inside
            // one outer pair of parentheses.
            Assert.Equal(" AND ((`Name` LIKE '%O''Brien%') OR (`Name` LIKE '%a\\\\b%') ) ", SQLFragmentBuilder.BuildWildcardMultiValueStringCondition(names, "Name", null));
            // An empty collection yields an empty string, so no condition is appended to the
            // query.
            Assert.Equal("", SQLFragmentBuilder.BuildExactMultiValueStringCondition(new StringCollection(), "Name", null, true));
            // The same escaping as in the fragments: O'Brien becomes O''Brien and C:\dir becomes
            // C:\\dir.
            Assert.Equal(@"O''Brien C:\\dir", MySQLConstants.MakeSafeDataString(@"O'Brien C:\dir"));
        }

        [Fact]
        public void DescriptionsComeFromResources()
        {
            // Both the table-name constant and "Cube Log" resolve to the same text; a name with no
            // entry is returned unchanged.
            Assert.Equal("Job log", DatabaseStrings.GetItemDescription(CubeLog.TableName));
            Assert.Equal("Job log", DatabaseStrings.GetItemDescription("Cube Log"));
            Assert.Equal("No Such Table", DatabaseStrings.GetItemDescription("No Such Table"));
            // A status with a resource entry returns its text; one without, such as AixOnline,
            // returns the status string itself, and null returns null.
            Assert.Equal("Queued for batch", PacsCubeJobStatus.GetJobStatusDescription(PacsCubeJobStatus.AutoBatchQueued));
            Assert.Equal(PacsCubeJobStatus.AixOnline, PacsCubeJobStatus.GetJobStatusDescription(PacsCubeJobStatus.AixOnline));
            Assert.Null(PacsCubeJobStatus.GetJobStatusDescription(null));
        }

        [Fact]
        public void ValidateAcceptsOnlyExactValues()
        {
            // Validation is an exact, case-sensitive match against its own list: AutoBatchQueued
            // has a description yet fails, and "new" and "admin" fail on case.
            Assert.True(PacsCubeJobStatus.Validate(PacsCubeJobStatus.AutoBurnComplete));
            Assert.False(PacsCubeJobStatus.Validate(PacsCubeJobStatus.AutoBatchQueued));
            Assert.False(PacsCubeJobStatus.Validate("new"));
            Assert.True(PacsCubeServiceUsers.Validate("Admin"));
            Assert.False(PacsCubeServiceUsers.Validate("admin"));
            Assert.True(PacsCubeJobType.Validate("MAMMO"));
            Assert.False(PacsCubeJobType.Validate(null));
        }

        [Fact]
        public void EveryTableMapsItsColumnTypes()
        {
            // A column name that does not match a constant exactly, such as the lowercase
            // "verify", is mapped to string instead of the column's own type, here short.
            Assert.Equal(typeof(short), ServerTable.GetType(ServerTable.Verify));
            Assert.Equal(typeof(string), ServerTable.GetType("verify"));
            Assert.Equal(typeof(DateTime), CubeLog.GetType(CubeLog.DateCreated));
            Assert.Equal(typeof(DateTime), CubeLgDet.GetType(CubeLgDet.StudyDateInSystemFormat));
            Assert.Equal(typeof(short), CubeLgVideo.GetType(CubeLgVideo.MediaNumber));
            Assert.Equal(typeof(short), CubeRecipients.GetType(CubeRecipients.RecipientType));
            Assert.Equal(typeof(int), CubeLgRecipient.GetType(CubeLgRecipient.JobID));
            Assert.Equal(typeof(int), CubeMediaType.GetType(CubeMediaType.SizeMinutes));
            Assert.Equal(typeof(int), CubeViewers.GetType(CubeViewers.ViewerID));
            Assert.Equal(typeof(double), CubeFacilities.GetType(CubeFacilities.CDCost));
            Assert.Equal(typeof(short), CubeDevices.GetType(CubeDevices.FileLink));
            Assert.Equal(typeof(DateTime), CubeProcessQ.GetType(CubeProcessQ.CreateDate));
            Assert.Equal(typeof(int), Study.GetType(Study.PatientUID));
            // The birth date is mapped to string, unlike the DateTime columns elsewhere.
            Assert.Equal(typeof(string), Patient.GetType(Patient.PatientsBirthDate));
        }
    }
}
