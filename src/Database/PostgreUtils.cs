using System;
using System.Collections.Generic;

namespace ValdaRix.Database
{
    // Class for grouping functions needed for Posgre SQL
    public class PostgreUtils
    {
        // BEGIN PostgreSQL specific constants

        // PostgreSQL connection parameter literals
        private const string _connectionParameterServer = "Server";
        /// <summary>
        /// Port is written only when a non-zero port is passed to BuildConnectionString, so a
        /// parsed string may lack it and leave dbPort at 0.
        /// </summary>
        private const string _connectionParameterPort = "Port";
        private const string _connectionParameterDatabase = "Database";
        private const string _connectionParameterUser = "User Id";
        private const string _connectionParameterPassword = "Password";
        /// <summary>
        /// This key is never written by BuildConnectionString nor read by ParseConnectionString
        /// below.
        /// </summary>
        private const string _connectionParameterConnectionTimeout = "Connect Timeout";

        // END PostgreSQL specific constants

        // BEGIN PostgreSQL specific functions

        // Function for building a PostgreSQL specific connection string
        // from well known PostgreSQL connection parameters
        public static int BuildConnectionString(out string connectionString, string dbServer, int dbPort, string dbUser, string dbPassword, string dbName)
        {
            // Status 0 means success; -1 means a missing user, in which case connectionString
            // stays empty.
            int status = 0;

            // initialize out parameter
            connectionString = string.Empty;

            // check parameter dbServer
            // an empty server name defaults to "localhost"
            if ((dbServer == null) || (dbServer == string.Empty))
            {
                // Only the local copy of the argument changes; the caller's value stays as it was.
                dbServer = "localhost";
            }

            // check parameter dbUser
            if ((dbUser == null) || (dbUser == string.Empty))
            {
                System.Console.WriteLine("ValdaRix.Database.PostgreUtils.BuildConnectionString <<< invalid dbUser is null or empty");
                // The check for a missing user runs after the server default, so a missing user
                // always fails whatever the server is. A null or empty password or database name
                // is not checked and is written as an empty value.
                status = -1; // connection as anonymous not allowed
            }
            else
            {
                // a value that holds a delimiter or a quote is quoted, so it can't add or override parameters
                dbServer = DbCommonUtils.QuoteConnectionStringValue(dbServer);
                dbName = DbCommonUtils.QuoteConnectionStringValue(dbName);
                dbUser = DbCommonUtils.QuoteConnectionStringValue(dbUser);
                dbPassword = DbCommonUtils.QuoteConnectionStringValue(dbPassword);
                // build connection string
                if (dbPort == 0)
                {
                    // default server port
                    connectionString = string.Format("{0}={1};{2}={3};{4}={5};{6}={7};",
                                            _connectionParameterServer,
                                            dbServer,
                                            _connectionParameterDatabase,
                                            dbName,
                                            _connectionParameterUser,
                                            dbUser,
                                            _connectionParameterPassword,
                                            dbPassword);
                }
                else
                {
                    // custom server port
                    connectionString = string.Format("{0}={1};{2}={3};{4}={5};{6}={7};{8}={9};",
                                            _connectionParameterServer,
                                            dbServer,
                                            _connectionParameterPort,
                                            dbPort,
                                            _connectionParameterDatabase,
                                            dbName,
                                            _connectionParameterUser,
                                            dbUser,
                                            _connectionParameterPassword,
                                            dbPassword);
                }

            }

            return status;
        }

        // Function returning the PostgreSQL specific connection string
        // from well known PostgreSQL connection parameters
        public static string GetConnectionString(string dbServer, int dbPort, string dbUser, string dbPassword, string dbName)
        {
            string connectionString = string.Empty;
            int status = 0;

            // Any non-zero status turns into an empty string, so callers of this overload can't
            // tell a missing user from a valid string.
            status =  BuildConnectionString(out connectionString, dbServer, dbPort, dbUser, dbPassword, dbName);
            if (status != 0)
            {
                System.Console.WriteLine("ValdaRix.Database.PostgreUtils.GetConnectionString <<< BuildConnectionString failed, status: {0}", status);
                connectionString = string.Empty;

            }

            return connectionString;
        }

        // Function for parsing a PostgreSQL specific connection string
        // extracting its well known PostgreSQL connection parameters
        public static int ParseConnectionString(string connectionString, out string dbServer, out int dbPort, out string dbUser, out string dbPassword, out string dbName)
        {
            int status = 0;
            int parseStatus = 0;
            Dictionary<string, string> connectionStringParameters = null;

            // initialize out params
            dbServer = string.Empty;
            // Zero here means "no port given", the same value BuildConnectionString treats as "use
            // the default port".
            dbPort = 0;
            dbUser = string.Empty;
            dbPassword = string.Empty;
            dbName = string.Empty;

            // check input params
            if ((connectionString == null) || (connectionString == string.Empty))
            {
                System.Console.WriteLine("ValdaRix.Database.PostgreUtils.ParseConnectionString <<< invalid connectionString is null or empty");
                status = -1;
            }
            else
            {
                // split connection string
                parseStatus = DbCommonUtils.ParseConnectionStringParameters(connectionString, out connectionStringParameters);
                if (parseStatus != 0)
                {
                    System.Console.WriteLine("ValdaRix.Database.PostgreUtils.ParseConnectionString <<< ParseConnectionStringParameters failed, status: {0}", parseStatus);
                    status = parseStatus;
                }
                else
                {
                    // a string that gives no key/value pairs fails
                    if ((connectionStringParameters == null) || (connectionStringParameters.Count == 0))
                    {
                        System.Console.WriteLine("ValdaRix.Database.PostgreUtils.ParseConnectionString <<< invalid connectionStringParameters is null or empty");
                        status = -1;
                    }
                    else
                    {
                        // extract DB server name
                        if (connectionStringParameters.ContainsKey(PostgreUtils._connectionParameterServer))
                        {
                            // Keys are matched ignoring case but with spaces kept, so " Server="
                            // would not be found.
                            dbServer = connectionStringParameters[PostgreUtils._connectionParameterServer];
                        }

                        // extract DB server port
                        if (connectionStringParameters.ContainsKey(PostgreUtils._connectionParameterPort))
                        {
                            // A port that is not a valid integer leaves dbPort at 0, because
                            // TryParse writes 0 when it fails; the result of TryParse is ignored.
                            Int32.TryParse(connectionStringParameters[PostgreUtils._connectionParameterPort], out dbPort);
                        }

                        // extract DB catalog
                        if (connectionStringParameters.ContainsKey(PostgreUtils._connectionParameterDatabase))
                        {
                            dbName = connectionStringParameters[PostgreUtils._connectionParameterDatabase];
                        }

                        // extract DB user
                        if (connectionStringParameters.ContainsKey(PostgreUtils._connectionParameterUser))
                        {
                            dbUser = connectionStringParameters[PostgreUtils._connectionParameterUser];
                        }

                        // extract DB password
                        if (connectionStringParameters.ContainsKey(PostgreUtils._connectionParameterPassword))
                        {
                            dbPassword = connectionStringParameters[PostgreUtils._connectionParameterPassword];
                        }

                    }
                }
            }

	        return status;
        }

        // END PostgreSQL specific functions
    }
}
