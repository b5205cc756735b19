using System;
using System.Collections.Generic;

namespace ValdaRix.Database
{
    // Class for grouping functions needed for SQL Server
    public class SqlServerUtils
    {
        // BEGIN SQL Server specific constants

        // SQL Server connection parameter literals; the port follows the server name after a comma
        private const string _connectionParameterServer = "Data Source";
        private const char _connectionParameterPortDelimiter = ',';
        private const string _connectionParameterDatabase = "Initial Catalog";
        private const string _connectionParameterUser = "User ID";
        private const string _connectionParameterPassword = "Password";
        private const string _connectionParameterConnectionTimeout = "Connect Timeout";

        // END SQL Server specific constants

        // BEGIN SQL Server specific functions

        // Function for building a SQL Server specific connection string
        // from well known SQL Server connection parameters
        public static int BuildConnectionString(out string connectionString, string dbServer, int dbPort, string dbUser, string dbPassword, string dbName, int dbConnectionTimeout)
        {
            int status = 0;

            // initialize out parameter
            connectionString = string.Empty;

            // an empty server name defaults to "localhost"
            if ((dbServer == null) || (dbServer == string.Empty))
            {
                dbServer = "localhost";
            }

            // check parameter dbUser
            if ((dbUser == null) || (dbUser == string.Empty))
            {
                System.Console.WriteLine("ValdaRix.Database.SqlServerUtils.BuildConnectionString <<< invalid dbUser is null or empty");
                status = -1; // connection as anonymous not allowed
            }
            else
            {
                // build connection string, with the port only when a custom one is given
                if (dbPort != 0)
                {
                    dbServer += _connectionParameterPortDelimiter + dbPort.ToString();
                }
                // a value that holds a delimiter or a quote is quoted, so it can't add or override parameters
                dbServer = DbCommonUtils.QuoteConnectionStringValue(dbServer);
                dbName = DbCommonUtils.QuoteConnectionStringValue(dbName);
                dbUser = DbCommonUtils.QuoteConnectionStringValue(dbUser);
                dbPassword = DbCommonUtils.QuoteConnectionStringValue(dbPassword);
                connectionString = string.Format("{0}={1};{2}={3};{4}={5};{6}={7};{8}={9};",
                                        _connectionParameterServer,
                                        dbServer,
                                        _connectionParameterDatabase,
                                        dbName,
                                        _connectionParameterUser,
                                        dbUser,
                                        _connectionParameterPassword,
                                        dbPassword,
                                        _connectionParameterConnectionTimeout,
                                        dbConnectionTimeout);
            }

            return status;
        }

        // Function for parsing a SQL Server specific connection string
        // extracting its well known SQL Server connection parameters
        public static int ParseConnectionString(string connectionString, out string dbServer, out int dbPort, out string dbUser, out string dbPassword, out string dbName, out int dbConnectionTimeout)
        {
            int status = 0;
            Dictionary<string, string> connectionStringParameters = null;
            string value;

            // initialize out params, with the timeout default of DbCommonUtils.BuildConnectionString
            dbServer = string.Empty;
            dbPort = 0;
            dbUser = string.Empty;
            dbPassword = string.Empty;
            dbName = string.Empty;
            dbConnectionTimeout = 30;

            // split connection string; a null or empty one fails there with -1
            status = DbCommonUtils.ParseConnectionStringParameters(connectionString, out connectionStringParameters);
            if (status != 0)
            {
                System.Console.WriteLine("ValdaRix.Database.SqlServerUtils.ParseConnectionString <<< ParseConnectionStringParameters failed, status: {0}", status);
            }
            else if (connectionStringParameters.Count == 0)
            {
                System.Console.WriteLine("ValdaRix.Database.SqlServerUtils.ParseConnectionString <<< invalid connectionStringParameters is empty");
                status = -1;
            }
            else
            {
                // keys are matched ignoring case; a number that is not valid reads as 0
                if (connectionStringParameters.TryGetValue(_connectionParameterServer, out value))
                {
                    string[] serverAndPort = value.Split(_connectionParameterPortDelimiter);
                    dbServer = serverAndPort[0];
                    if (serverAndPort.Length > 1) Int32.TryParse(serverAndPort[1], out dbPort);
                }
                if (connectionStringParameters.TryGetValue(_connectionParameterDatabase, out value)) dbName = value;
                if (connectionStringParameters.TryGetValue(_connectionParameterUser, out value)) dbUser = value;
                if (connectionStringParameters.TryGetValue(_connectionParameterPassword, out value)) dbPassword = value;
                if (connectionStringParameters.TryGetValue(_connectionParameterConnectionTimeout, out value)) Int32.TryParse(value, out dbConnectionTimeout);
            }

            return status;
        }

        // END SQL Server specific functions
    }
}
