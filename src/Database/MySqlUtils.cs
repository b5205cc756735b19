using System;
using System.Collections.Generic;

namespace ValdaRix.Database
{
    // Class for grouping functions needed for MySQL
    public class MySqlUtils
    {
        // BEGIN MySQL specific constants

        // MySQL connection parameter literals
        private const string _connectionParameterServer = "Server";
        private const string _connectionParameterPort = "Port";
        private const string _connectionParameterDatabase = "Database";
        private const string _connectionParameterUser = "Uid";
        private const string _connectionParameterPassword = "Pwd";
        private const string _connectionParameterMinPoolSize = "Min Pool Size";
        private const string _connectionParameterMaxPoolSize = "Max Pool Size";
        private const string _connectionParameterConnectionTimeout = "Connection Timeout";

        // END MySQL specific constants

        // BEGIN MySQL specific functions

        // Function for building a MySQL specific connection string
        // from well known MySQL connection parameters
        public static int BuildConnectionString(out string connectionString, string dbServer, int dbPort, string dbUser, string dbPassword, string dbName,
                                                int dbMinPoolSize, int dbMaxPoolSize, int dbConnectionTimeout)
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
                System.Console.WriteLine("ValdaRix.Database.MySqlUtils.BuildConnectionString <<< invalid dbUser is null or empty");
                status = -1; // connection as anonymous not allowed
            }
            else
            {
                // a value that holds a delimiter or a quote is quoted, so it can't add or override parameters
                dbServer = DbCommonUtils.QuoteConnectionStringValue(dbServer);
                dbName = DbCommonUtils.QuoteConnectionStringValue(dbName);
                dbUser = DbCommonUtils.QuoteConnectionStringValue(dbUser);
                dbPassword = DbCommonUtils.QuoteConnectionStringValue(dbPassword);
                // build connection string, with the port only when a custom one is given
                connectionString = string.Format("{0}={1};", _connectionParameterServer, dbServer);
                if (dbPort != 0)
                {
                    connectionString += string.Format("{0}={1};", _connectionParameterPort, dbPort);
                }
                connectionString += string.Format("{0}={1};{2}={3};{4}={5};{6}={7};{8}={9};{10}={11};",
                                        _connectionParameterDatabase,
                                        dbName,
                                        _connectionParameterUser,
                                        dbUser,
                                        _connectionParameterPassword,
                                        dbPassword,
                                        _connectionParameterMinPoolSize,
                                        dbMinPoolSize,
                                        _connectionParameterMaxPoolSize,
                                        dbMaxPoolSize,
                                        _connectionParameterConnectionTimeout,
                                        dbConnectionTimeout);
            }

            return status;
        }

        // Function for parsing a MySQL specific connection string
        // extracting its well known MySQL connection parameters
        public static int ParseConnectionString(string connectionString, out string dbServer, out int dbPort, out string dbUser, out string dbPassword, out string dbName,
                                                out int dbMinPoolSize, out int dbMaxPoolSize, out int dbConnectionTimeout)
        {
            int status = 0;
            Dictionary<string, string> connectionStringParameters = null;
            string value;

            // initialize out params, with the defaults of DbCommonUtils.BuildConnectionString
            dbServer = string.Empty;
            dbPort = 0;
            dbUser = string.Empty;
            dbPassword = string.Empty;
            dbName = string.Empty;
            dbMinPoolSize = 0;
            dbMaxPoolSize = 400;
            dbConnectionTimeout = 30;

            // split connection string; a null or empty one fails there with -1
            status = DbCommonUtils.ParseConnectionStringParameters(connectionString, out connectionStringParameters);
            if (status != 0)
            {
                System.Console.WriteLine("ValdaRix.Database.MySqlUtils.ParseConnectionString <<< ParseConnectionStringParameters failed, status: {0}", status);
            }
            else if (connectionStringParameters.Count == 0)
            {
                System.Console.WriteLine("ValdaRix.Database.MySqlUtils.ParseConnectionString <<< invalid connectionStringParameters is empty");
                status = -1;
            }
            else
            {
                // keys are matched ignoring case; a number that is not valid reads as 0
                if (connectionStringParameters.TryGetValue(_connectionParameterServer, out value)) dbServer = value;
                if (connectionStringParameters.TryGetValue(_connectionParameterPort, out value)) Int32.TryParse(value, out dbPort);
                if (connectionStringParameters.TryGetValue(_connectionParameterDatabase, out value)) dbName = value;
                if (connectionStringParameters.TryGetValue(_connectionParameterUser, out value)) dbUser = value;
                if (connectionStringParameters.TryGetValue(_connectionParameterPassword, out value)) dbPassword = value;
                if (connectionStringParameters.TryGetValue(_connectionParameterMinPoolSize, out value)) Int32.TryParse(value, out dbMinPoolSize);
                if (connectionStringParameters.TryGetValue(_connectionParameterMaxPoolSize, out value)) Int32.TryParse(value, out dbMaxPoolSize);
                if (connectionStringParameters.TryGetValue(_connectionParameterConnectionTimeout, out value)) Int32.TryParse(value, out dbConnectionTimeout);
            }

            return status;
        }

        // END MySQL specific functions
    }
}
