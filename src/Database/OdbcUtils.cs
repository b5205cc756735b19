using System;
using System.Collections.Generic;

namespace ValdaRix.Database
{
    // Class for grouping functions needed for ODBC
    public class OdbcUtils
    {
        // BEGIN ODBC specific constants

        // ODBC connection parameter literals; the driver names are in OdbcDriverNames
        private const string _connectionParameterDriver = "Driver";
        private const string _connectionParameterServer = "Server";
        private const string _connectionParameterPort = "Port";
        private const string _connectionParameterDatabase = "Database";
        private const string _connectionParameterUser = "Uid";
        private const string _connectionParameterPassword = "Pwd";

        // END ODBC specific constants

        // BEGIN ODBC specific functions

        // Function for building an ODBC specific connection string
        // from well known ODBC connection parameters
        public static int BuildConnectionString(out string connectionString, string dbDriver, string dbServer, int dbPort, string dbUser, string dbPassword, string dbName)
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
                System.Console.WriteLine("ValdaRix.Database.OdbcUtils.BuildConnectionString <<< invalid dbUser is null or empty");
                status = -1; // connection as anonymous not allowed
            }
            else
            {
                // a value that holds a delimiter or a quote is quoted, so it can't add or override parameters
                dbServer = DbCommonUtils.QuoteConnectionStringValue(dbServer, true);
                dbName = DbCommonUtils.QuoteConnectionStringValue(dbName, true);
                dbUser = DbCommonUtils.QuoteConnectionStringValue(dbUser, true);
                dbPassword = DbCommonUtils.QuoteConnectionStringValue(dbPassword, true);
                // build connection string, with the port only when a custom one is given
                connectionString = string.Format("{0}={1};{2}={3};", _connectionParameterDriver, dbDriver, _connectionParameterServer, dbServer);
                if (dbPort != 0)
                {
                    connectionString += string.Format("{0}={1};", _connectionParameterPort, dbPort);
                }
                connectionString += string.Format("{0}={1};{2}={3};{4}={5};",
                                        _connectionParameterDatabase,
                                        dbName,
                                        _connectionParameterUser,
                                        dbUser,
                                        _connectionParameterPassword,
                                        dbPassword);
            }

            return status;
        }

        // Function for parsing an ODBC specific connection string
        // extracting its well known ODBC connection parameters
        public static int ParseConnectionString(string connectionString, out string dbDriver, out string dbServer, out int dbPort, out string dbUser, out string dbPassword, out string dbName)
        {
            int status = 0;
            Dictionary<string, string> connectionStringParameters = null;
            string value;

            // initialize out params
            dbDriver = string.Empty;
            dbServer = string.Empty;
            dbPort = 0;
            dbUser = string.Empty;
            dbPassword = string.Empty;
            dbName = string.Empty;

            // split connection string; a null or empty one fails there with -1
            status = DbCommonUtils.ParseConnectionStringParameters(connectionString, out connectionStringParameters);
            if (status != 0)
            {
                System.Console.WriteLine("ValdaRix.Database.OdbcUtils.ParseConnectionString <<< ParseConnectionStringParameters failed, status: {0}", status);
            }
            else if (connectionStringParameters.Count == 0)
            {
                System.Console.WriteLine("ValdaRix.Database.OdbcUtils.ParseConnectionString <<< invalid connectionStringParameters is empty");
                status = -1;
            }
            else
            {
                // keys are matched ignoring case; a port that is not valid reads as 0; the driver
                // keeps its braces, as the OdbcDriverNames do, and other values lose theirs
                if (connectionStringParameters.TryGetValue(_connectionParameterDriver, out value)) dbDriver = value;
                if (connectionStringParameters.TryGetValue(_connectionParameterServer, out value)) dbServer = DbCommonUtils.UnquoteConnectionStringValue(value, true);
                if (connectionStringParameters.TryGetValue(_connectionParameterPort, out value)) Int32.TryParse(value, out dbPort);
                if (connectionStringParameters.TryGetValue(_connectionParameterDatabase, out value)) dbName = DbCommonUtils.UnquoteConnectionStringValue(value, true);
                if (connectionStringParameters.TryGetValue(_connectionParameterUser, out value)) dbUser = DbCommonUtils.UnquoteConnectionStringValue(value, true);
                if (connectionStringParameters.TryGetValue(_connectionParameterPassword, out value)) dbPassword = DbCommonUtils.UnquoteConnectionStringValue(value, true);
            }

            return status;
        }

        // END ODBC specific functions
    }
}
