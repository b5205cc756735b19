using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ValdaRix.Database
{
    // Class for grouping common functions
    // like parsing connection strings
    // and accessing data providers
    public class DbCommonUtils
    {
        // A section of a connection string ends at a ';' that is not inside a quoted or braced value
        private static readonly Regex _connectionStringSection = new Regex(@"(?:[^;=]*=\s*(?:""(?:[^""]|"""")*""|'(?:[^']|'')*'|\{(?:[^}]|\}\})*\})|[^;])+");

        // OLD function for simple SQL language parsing (IMPORTANT old)
        // main goal: extract WHERE clause
        public static int SimpleParseSelectStatement(string sqlStatement, out string[] selectComponents,
                                                out string[] fromComponents, out string[] whereComponents, out string[] orderComponents)
        {
            // This always returns 0. Clauses that are not found leave their out array null.
            int status = 0;

            selectComponents = null;
            fromComponents = null;
            whereComponents = null;
            orderComponents = null;

            int startIndex = 0;
            int endIndex = 0;
            string componentSql = null;
            int[] startIndexes = new int[SqlQueryConstants.ClauseTypeCount];
            int[] componentLengths = new int[SqlQueryConstants.ClauseTypeCount];
            string[] components = null;
        
            // Lower case copy for matching the clause literals
            string sqlLower = sqlStatement.ToLower();

            // Starting point of each clause in the query string
            // This method relies on the fact that both SELECT
            // and FROM lists are required, meaning the FROM
            // start will always be the end of the SELECT list.
            for (int i = 0; i < SqlQueryConstants.ClauseTypeCount; i++)
                startIndexes[i] = sqlLower.IndexOf(SqlQueryConstants.ClauseLiterals[i]);
        
            for (int i = 0; i < SqlQueryConstants.ClauseTypeCount; i++)
            {
                if (startIndexes[i] != -1)
                {
                    // Start at the clause name
                    startIndex = startIndexes[i];

                    // Default to the end of the query string
                    endIndex = sqlLower.Length;

                    for (int j = 0; j < SqlQueryConstants.ClauseTypeCount; j++)
                    {
                        // A clause ends where the nearest later clause literal begins. Since
                        // IndexOf finds only the first match, a clause word inside a string
                        // literal or a column name breaks the split.
                        if (startIndexes[j] > startIndex && startIndexes[j] < endIndex)
                            endIndex = startIndexes[j];
                    }

                    // Calculate length
                    componentLengths[i] = (endIndex - startIndex) - SqlQueryConstants.ClauseLiterals[i].Length;

                    // Extract string
                    componentSql = sqlStatement.Substring(startIndexes[i] + SqlQueryConstants.ClauseLiterals[i].Length, componentLengths[i]);
                
                    // Split the clauses up into an array of field names
                    components = componentSql.Split(
                        SqlQueryConstants.ClauseDelimiters[i], StringSplitOptions.RemoveEmptyEntries);

                    for (int j = 0; j < components.Length; j++)
                        components[j] = components[j].Trim();

                    // Index 4 from ClauseLiterals has no case here, so that clause is found and
                    // used to end other clauses, but it is never returned.
                    switch (i)
                    {
                        case (int)SqlQueryConstants.ClauseTypes.SelectClause:
                            selectComponents = components;
                            break;
                
                        case (int)SqlQueryConstants.ClauseTypes.FromClause:
                            fromComponents = components;
                            break;

                        case (int)SqlQueryConstants.ClauseTypes.WhereClause:
                            whereComponents = components;
                            break;

                        case (int)SqlQueryConstants.ClauseTypes.OrderClause:
                            orderComponents = components;
                            break;
                    }
                }
            }

            return status;
        }

        // Property exposing list of database providers in the DB class as an array of string
        public static string[] DatabaseProviderClasses
        {
            get
            {
                ArrayList classesArray = new ArrayList();

                try
                {
                    // Find installed database providers
                    DataTable dbProvidersTable = DbProviderFactories.GetFactoryClasses();

                    // Build list
                    for (int i = 0; i < dbProvidersTable.Rows.Count; i++)
                    {
                        // Column 2 of the GetFactoryClasses table is the invariant name. Those
                        // invariant names are the values the provider switch in
                        // BuildConnectionString accepts.
                        classesArray.Add(dbProvidersTable.Rows[i][2].ToString());
                    }
                }
                catch (Exception e)
                {
                    // On an exception the list gathered so far is still returned, possibly empty,
                    // and never null.
                    System.Console.WriteLine("ValdaRix.Database.DbCommonUtils.DatabaseProviders <<< exception: {0}", e.Message);
                }

                // Return array list as an array
                return (string[])classesArray.ToArray(typeof(string));
            }
        }

        // Property exposing list of names of database providers as an array of string
        public static string[] DatabaseProviderNames
        {
            get
            {
                ArrayList namesArray = new ArrayList();

                try
                {
                    // Find installed database providers
                    DataTable dbProvidersTable = DbProviderFactories.GetFactoryClasses();

                    // Build list
                    for (int i = 0; i < dbProvidersTable.Rows.Count; i++)
                    {
                        // Column 0 of the GetFactoryClasses table is the display name of the
                        // provider.
                        namesArray.Add(dbProvidersTable.Rows[i][0].ToString());
                    }
                }
                catch (Exception e)
                {
                    System.Console.WriteLine("ValdaRix.Database.DbCommonUtils.DatabaseProviderNames <<< exception: {0}", e.Message);
                }

                // Return array list as an array
                return (string[])namesArray.ToArray(typeof(string));
            }
        }

        //Property exposing list of DB provider names and classes as a (Provider Name / Class Name) string dictionary
        public static Dictionary<string, string> DatabaseProviders
        {
            get
            {
                Dictionary<string, string> providersDictionary = new Dictionary<string, string>();

                try
                {
                    // Find installed database providers
                    DataTable dbProvidersTable = DbProviderFactories.GetFactoryClasses();

                    // Build dictionary
                    for (int i = 0; i < dbProvidersTable.Rows.Count; i++)
                    {
                        // Display names become dictionary keys. If two providers share a display
                        // name, Add throws, and the catch keeps only the providers added before
                        // that point.
                        providersDictionary.Add(dbProvidersTable.Rows[i][0].ToString(), dbProvidersTable.Rows[i][2].ToString());
                    }
                }
                catch (Exception e)
                {
                    System.Console.WriteLine("ValdaRix.Database.DbCommonUtils.DatabaseProviders <<< exception: {0}", e.Message);
                }

                return providersDictionary;
            }
        }

        // BEGIN connection string functions

        // Function for building a database provider specific connection string
        // from well known database connection parameters: dbServer, dbPort, etc.
        public static int BuildConnectionString(out string connectionString, string dbProvider, string dbDriver = "", string dbServer = "", int dbPort = 0,
                                                string dbUser = "", string dbPassword = "", string dbName = "", int dbMinPoolSize = 0, int dbMaxPoolSize = 400, int dbConnectionTimeout = 30)
        {
            int status = 0;
            int providerStatus = 0;

            // initialize out param
            connectionString = string.Empty;

            // delegate to provider specific functions
            switch (dbProvider)
            {
                // dbProvider must be an invariant name matched exactly, with case kept. Any other
                // value fails with status -1 and an empty connection string.
                case DataProviderNames.MySql:
                    {
                        providerStatus = MySqlUtils.BuildConnectionString(out connectionString, dbServer, dbPort, dbUser, dbPassword, dbName, dbMinPoolSize, dbMaxPoolSize, dbConnectionTimeout);
                        break;
                    }
                case DataProviderNames.Odbc:
                    {
                        providerStatus = OdbcUtils.BuildConnectionString(out connectionString, dbDriver, dbServer, dbPort, dbUser, dbPassword, dbName);
                        break;
                    }
                case DataProviderNames.Oracle:
                    {
                        providerStatus = OracleUtils.BuildConnectionString(out connectionString, dbServer, dbPort, dbUser, dbPassword, dbName);
                        break;
                    }
                case DataProviderNames.PostgreSql:
                    {
                        providerStatus = PostgreUtils.BuildConnectionString(out connectionString, dbServer, dbPort, dbUser, dbPassword, dbName);
                        break;
                    }
                case DataProviderNames.SqlClient:
                    {
                        // Pool sizes reach only the MySQL builder. Only MySQL and SQL Server get
                        // the timeout, and only ODBC gets the driver.
                        providerStatus = SqlServerUtils.BuildConnectionString(out connectionString, dbServer, dbPort, dbUser, dbPassword, dbName, dbConnectionTimeout);
                        break;
                    }
                default:
                    {
                        System.Console.WriteLine("ValdaRix.Database.DbCommonUtils.BuildConnectionString <<< unknown dbProvider: {0}", dbProvider);
                        providerStatus = -1;
                        break;
                    }
            }

            if (providerStatus != 0)
            {
                System.Console.WriteLine("ValdaRix.Database.DbCommonUtils.BuildConnectionString <<< <class>.BuildConnectionString failed, status: {0}", providerStatus);
                connectionString = string.Empty;
                status = providerStatus;
            }

            return status;
        }

        // Function for parsing a database provider specific connection string
        // extracting its well known database connection parameters
        public static int ParseConnectionString(string connectionString, string dbProvider, out string dbDriver, out string dbServer, out int dbPort,
                                                out string dbUser, out string dbPassword, out string dbName, out int dbMinPoolSize, out int dbMaxPoolSize, out int dbConnectionTimeout)
        {
            int status = 0;
            int providerStatus = 0;

            // initialize DB connection parameters
            dbDriver = string.Empty;
            dbServer = string.Empty;
            dbPort = 0;
            dbUser = string.Empty;
            dbPassword = string.Empty;
            dbName = string.Empty;

            // These defaults match the defaults of BuildConnectionString. They stay in place for
            // providers whose parser does not set them.
            dbMinPoolSize = 0;
            dbMaxPoolSize = 400;
            dbConnectionTimeout = 30;

            // delegate to provider specific functions
            switch (dbProvider)
            {
                case DataProviderNames.MySql:
                    {
                        providerStatus = MySqlUtils.ParseConnectionString(connectionString, out dbServer, out dbPort, out dbUser, out dbPassword, out dbName, out dbMinPoolSize, out dbMaxPoolSize, out dbConnectionTimeout);

                        break;
                    }
                case DataProviderNames.Odbc:
                    {
                        providerStatus = OdbcUtils.ParseConnectionString(connectionString, out dbDriver, out dbServer, out dbPort, out dbUser, out dbPassword, out dbName);
                        break;
                    }

                case DataProviderNames.Oracle:
                    {
                        providerStatus = OracleUtils.ParseConnectionString(connectionString, out dbServer, out dbPort, out dbUser, out dbPassword, out dbName);
                        break;
                    }

                case DataProviderNames.PostgreSql:
                    {
                        providerStatus = PostgreUtils.ParseConnectionString(connectionString, out dbServer, out dbPort, out dbUser, out dbPassword, out dbName);
                        break;
                    }

                case DataProviderNames.SqlClient:
                    {
                        providerStatus = SqlServerUtils.ParseConnectionString(connectionString, out dbServer, out dbPort, out dbUser, out dbPassword, out dbName, out dbConnectionTimeout);
                        break;
                    }

                default:
                    {
                        System.Console.WriteLine("ValdaRix.Database.DbCommonUtils.ParseConnectionString <<< unknown dbProvider: {0}", dbProvider);
                        providerStatus = -1;
                        break;
                    }
            }

            if (providerStatus != 0)
            {
                System.Console.WriteLine("ValdaRix.Database.DbCommonUtils.ParseConnectionString <<< <class>.ParseConnectionString failed, status: {0}", providerStatus);
                // This only clears the local copy of the argument; the caller's string does not
                // change.
                connectionString = string.Empty;
                status = providerStatus;
            }

            return status;
        }

        // Internal function for parsing a generic database connection string
        // extracting parameters --> key, value pairs in a dictionary
        internal static int ParseConnectionStringParameters(string connectionString, out Dictionary<string, string> connectionParameters)
        {
            char[] delimiterParams = { '=' };
            int status = 0;
            Dictionary<string, string> connParams = null;
            string[] splittedSections = null;
            string[] splittedParams = null;

            // check arguments
            if ((connectionString == null) || (connectionString == string.Empty))
            {
                System.Console.WriteLine("ValdaRix.Database.DbCommonUtils.ParseConnectionStringParameters <<< invalid connectionString is null or empty");
                status = -1;
            }
            else
            {
                // try parsing
                try
                {
                    splittedSections = SplitConnectionString(connectionString);

                    // keys ignore case, as the providers' own keys do
                    connParams = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

                    foreach (string section in splittedSections)
                    {
                        if ((section != null) && (section != string.Empty))
                        {
                            splittedParams = section.Split(delimiterParams, 2);
                            // The value runs from the first '=' to the end of the section, so
                            // "a=b=c" gives "b=c", and it loses the quotes put around it. A
                            // duplicate key makes Add throw, which turns into status -2.
                            if (splittedParams.Length > 1)
                            {
                                connParams.Add(splittedParams[0], UnquoteConnectionStringValue(splittedParams[1]));
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    System.Console.WriteLine("ValdaRix.Database.DbCommonUtils.ParseConnectionStringParameters <<< exception during parsing: {0}", e.Message);
                    status = -2;
                }
            }

            connectionParameters = connParams;
            return status;
        }

        // Internal function splitting a connection string into its sections
        internal static string[] SplitConnectionString(string connectionString)
        {
            return _connectionStringSection.Matches(connectionString).Cast<Match>().Select(m => m.Value).ToArray();
        }

        // Internal function writing a connection string value the standard way (ODBC: in braces),
        // quoted when it holds a delimiter, a quote or white space
        internal static string QuoteConnectionStringValue(string value, bool useOdbcRules = false)
        {
            StringBuilder pair = new StringBuilder();
            DbConnectionStringBuilder.AppendKeyValuePair(pair, "k", value, useOdbcRules);
            return pair.ToString().Substring("k=".Length);
        }

        // Internal function reading a value that QuoteConnectionStringValue may have quoted (ODBC:
        // braced): the quotes go, and a doubled quote inside stands for one
        internal static string UnquoteConnectionStringValue(string value, bool useOdbcRules = false)
        {
            char first = useOdbcRules ? '{' : (value.StartsWith("'") ? '\'' : '"');
            char last = useOdbcRules ? '}' : first;
            if (value.Length > 1 && value[0] == first && value[value.Length - 1] == last)
            {
                return value.Substring(1, value.Length - 2).Replace(new string(last, 2), last.ToString());
            }
            return value;
        }

        // END connection string functions

        // Function returning the database provider specific connection string
        // from well known database connection parameters: dbServer, dbPort, etc.
        public static string GetConnectionString(string dbProvider, string dbDriver = "", string dbServer = "", int dbPort = 0, string dbUser = "", string dbPassword = "", string dbName = "",
                                                 int dbMinPoolSize = 0, int dbMaxPoolSize = 400, int dbConnectionTimeout = 30)
        {
            string connectionString = string.Empty;
            int status = 0;

            status = BuildConnectionString(out connectionString, dbProvider, dbDriver, dbServer, dbPort, dbUser, dbPassword, dbName, dbMinPoolSize, dbMaxPoolSize, dbConnectionTimeout);
            if (status != 0)
            {
                System.Console.WriteLine("ValdaRix.Database.DbCommonUtils.GetConnectionString <<< BuildConnectionString failed, status: {0}", status);
                connectionString = string.Empty;
            }

            return connectionString;
        }

        // BEGIN NonQuery related functions

        // Function for executing statements NOT returning (SELECT) text or values
        // UPDATE, INSERT, DELETE, etc.

        // Function executing a statement applying a given connection string
        // and a given database provider name
        public static int ExecuteNonQuery(string Sql, string ConnectionString, string DataProviderName)
        {
            int affectedRows = 0;
            DbProviderFactory Factory = null;
            DbConnection MyConnection = null;

            try
            {
                // GetFactory throws for an invariant name that is not registered. Every exception
                // is thrown again to the caller.
                Factory = DbProviderFactories.GetFactory(DataProviderName);
                MyConnection = Factory.CreateConnection();
                MyConnection.ConnectionString = ConnectionString;
                MyConnection.Open();

                // The connection is opened before the using block, so a failed Open is not
                // disposed here, and the finally block only closes a connection that is still
                // open.
                using (MyConnection)
                {
                    DbCommand MyCommand = MyConnection.CreateCommand();
                    MyCommand.CommandType = CommandType.Text;
                    MyCommand.CommandText = Sql;
                    affectedRows = MyCommand.ExecuteNonQuery();
                }

            }
            catch (Exception e)
            {
                // "throw e" resets the stack trace of the exception to this line.
                throw e;
            }
            finally
            {
                if (MyConnection != null)
                {
                    if (MyConnection.State == ConnectionState.Open) MyConnection.Close();
                }
            }

            return affectedRows;
        }

        // Function executing a statement (INSERT or UPDATE or DELETE)
        // applying a given existing connection
        public static int ExecuteNonQuery(string Sql, DbConnection MyConnection)
        {
            DbCommand MyCommand;

            // The connection must already be open. It is not opened or closed here, and the
            // command is not disposed.
            MyCommand = MyConnection.CreateCommand();
            MyCommand.CommandType = CommandType.Text;
            MyCommand.CommandText = Sql;
            return MyCommand.ExecuteNonQuery();
        }

        // END NonQuery related functions

        // BEGIN DataReader related functions

        // Function for retrieving text or values with SELECT statements
        public static DbDataReader ExecuteDataReader(string Sql, DbConnection MyConnection)
        {
            DbCommand MyCommand;

            MyCommand = MyConnection.CreateCommand();
            MyCommand.CommandType = CommandType.Text;
            MyCommand.CommandText = Sql;
            // The caller owns the reader and must dispose it before the connection can run another
            // command on many providers.
            return MyCommand.ExecuteReader();
        }

        // END Datareader related functions


        // BEGIN datatable related functions

        // Utility functions for filling a datatable
        // Function similar to the standard Datadapter.Fill(Table)
        // it exposes also the database provider specific connection string
        // and the database provider name
        public static void FillDataTable(DataTable MyDataTable, string Sql, string ConnectionString, string DataProviderName)
        {
            DbProviderFactory Factory = null;
            DbConnection MyConnection = null;

            try
            {
                Factory = DbProviderFactories.GetFactory(DataProviderName);
                MyConnection = Factory.CreateConnection();
                MyConnection.ConnectionString = ConnectionString;
                MyConnection.Open();

                using (MyConnection)
                {
                    DbCommand MyCommand = MyConnection.CreateCommand();
                    MyCommand.CommandType = CommandType.Text;
                    MyCommand.CommandText = Sql;

                    DbDataAdapter MyDataAdapter = Factory.CreateDataAdapter();
                    MyDataAdapter.SelectCommand = MyCommand;
                    // A null table could not hand the filled data back to the caller, so it fails
                    // before the query runs.
                    if (MyDataTable == null) throw new ArgumentNullException("MyDataTable");
                    // Fill appends rows to MyDataTable and adds columns that are missing. Rows
                    // already in the table are kept.
                    MyDataAdapter.Fill(MyDataTable);
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (MyConnection != null)
                {
                    if (MyConnection.State == ConnectionState.Open) MyConnection.Close();
                }
            }

        }

        // END datatable related functions
    }
}
