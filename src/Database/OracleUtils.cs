using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ValdaRix.Database
{
    // Class for grouping functions needed for Oracle SQL
    public class OracleUtils
    {
        // BEGIN Oracle specific constants

        // Oracle connection parameter literals
        private const string _connectionParameterServer = "HOST";
        /// <summary>
        /// The port is required on build: BuildConnectionString rejects any port below 1.
        /// </summary>
        private const string _connectionParameterPort = "PORT";
        private const string _connectionParameterDatabase = "SERVICE_NAME";
        /// <summary>
        /// This has the same value as _connectionParameterDatabase; only this constant is used to
        /// build and parse the service name.
        /// </summary>
        private const string _connectionParameterServiceName = "SERVICE_NAME";
        private const string _connectionParameterUser = "UID";
        private const string _connectionParameterPassword = "PWD";

        // TNSNames regex
        private const string _patternTNSNames = @"\s*=\s*\(
                    [^\(\)]*
                    (
                                (
                                            (?<Open>\()
                                            [^\(\)]*
                                )+
                                (
                                            (?<Settings-Open>\))
                                            [^\(\)]*
                                )+
                    )*
                    (?(Open)(?!))
                \)";

        // END Oracle specific constants

        // BEGIN Oracle specific functions

        // Function for building an Oracle specific connection string
        // from well known Oracle connection parameters
        public static int BuildConnectionString(out string connectionString, string dbServer, int dbPort, string dbUser, string dbPassword, string dbName)
        {
            // Status 0 means success; -1 means a missing user or a port below 1.
            int status = 0;

            // initialize out parameter
            connectionString = string.Empty;

            // check parameter dbServer
            // an empty server name defaults to "localhost"
            if ((dbServer == null) || (dbServer == string.Empty))
            {
                dbServer = "localhost";
            }

            // check parameter dbUser
            if ((dbUser == null) || (dbUser == string.Empty))
            {
                System.Console.WriteLine("ValdaRix.Database.OracleUtils.BuildConnectionString <<< invalid dbUser is null or empty");
                // The checks run in order, so a missing user is reported even when the port is
                // also invalid.
                status = -1;
            }
            else if (dbPort <= 0)
            {
                System.Console.WriteLine("ValdaRix.Database.OracleUtils.BuildConnectionString <<< invalid Port is less than 1");
                status = -1;
            }
            else
            {
                // build connection string
                string sectionServiceName = "";

                // With no dbName, the CONNECT_DATA section is left out and the descriptor has only
                // the address.
                if (!String.IsNullOrEmpty(dbName))
                    sectionServiceName = string.Format("(CONNECT_DATA=(SERVER=DEDICATED)({0}={1}))", OracleUtils._connectionParameterServiceName, dbName);

                // Example: server "db1", port 1521, name "ORCL" gives
                // "SERVER=(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST=db1)(PORT=1521))(CONNECT_DATA=(SERVER=DEDICATED)(SERVICE_NAME=ORCL)));".
                string sectionServer = string.Format("SERVER=(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)({0}={1})({2}={3})){4});",
                    OracleUtils._connectionParameterServer,
                    dbServer,
                    OracleUtils._connectionParameterPort,
                    dbPort,
                    sectionServiceName
                    );

                string sectionAuthenticationParam = null;
                // a value that holds a delimiter or a quote is quoted, so it can't add or override parameters
                dbUser = DbCommonUtils.QuoteConnectionStringValue(dbUser);
                dbPassword = DbCommonUtils.QuoteConnectionStringValue(dbPassword);
                // Only this branch is reachable, because an empty dbUser already failed above, so
                // the UID/PWD pair is always added.
                if (!String.IsNullOrEmpty(dbUser))
                    sectionAuthenticationParam = string.Format("{0}={1};{2}={3};",
                    OracleUtils._connectionParameterUser,
                    dbUser,
                    OracleUtils._connectionParameterPassword,
                    dbPassword);

                connectionString = String.Format("{0}{1}", sectionServer, sectionAuthenticationParam);
            }

            return status;
        }

        // Function returning the Oracle specific connection string
        // from well known Oracle connection parameters
        public static string GetConnectionString(string dbServer, int dbPort, string dbUser, string dbPassword, string dbName)
        {
            string connectionString = string.Empty;
            int status = 0;

            status = BuildConnectionString(out connectionString, dbServer, dbPort, dbUser, dbPassword, dbName);
            if (status != 0)
            {
                System.Console.WriteLine("ValdaRix.Database.OracleUtils.GetConnectionString <<< BuildConnectionString failed, status: {0}", status);
                connectionString = string.Empty;
            }

            return connectionString;
        }

        // Internal function for parsing an Oracle / Odbc connection string
        // extracting parameters --> key, value pairs in a dictionary
        internal static int ParseConnectionStringParameters(string connectionString, out Dictionary<string, string> connectionParameters)
        {
            // This differs from DbCommonUtils.ParseConnectionStringParameters: a section whose
            // value starts with '(' goes to the TNS regex instead of being kept as one pair.
            char[] delimiterParams = { '=' };
            int status = 0;
            Dictionary<string, string> connParams = null;
            string[] splittedSections = null;
            string[] splittedParams = null;

            // check arguments
            if ((connectionString == null) || (connectionString == string.Empty))
            {
                System.Console.WriteLine("ValdaRix.Database.OracleUtils.ParseConnectionStringParameters <<< invalid connectionString is null or empty");
                status = -1;
            }
            else
            {
                // try parsing
                try
                {
                    splittedSections = DbCommonUtils.SplitConnectionString(connectionString);

                    // keys ignore case, as Oracle's own keys do
                    connParams = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

                    foreach (string section in splittedSections)
                    {
                        if ((section != null) && (section != string.Empty))
                        {
                            splittedParams = section.Split(delimiterParams, 2);
                            // A plain "KEY=VALUE" section becomes one entry, its value taken whole
                            // and unquoted. A repeated key makes Add throw, and the catch below
                            // turns that into status -2.
                            if (splittedParams.Length == 2 && !splittedParams[1].TrimStart().StartsWith("("))
                            {
                                connParams.Add(splittedParams[0], DbCommonUtils.UnquoteConnectionStringValue(splittedParams[1]));
                            }
                            else if (splittedParams.Length == 2)
                            {
                                // The balancing groups push "Open" on each '(' and pop it into
                                // "Settings" on each ')'. Each Settings capture is the text
                                // between a matched pair of parentheses, and the (?(Open)(?!))
                                // part rejects a match with parentheses left unbalanced.
                                Regex tnsParser = new Regex(_patternTNSNames, RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
                                MatchCollection matches = tnsParser.Matches(section);

                                foreach (Match match in matches)
                                {
                                    foreach (Capture set in match.Groups["Settings"].Captures)
                                    {
                                        // A capture with nothing after its '=' reads as an empty value.
                                        var split = set.Value.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                                        string left = split[0].Trim();
                                        string right = split.Length > 1 ? split[1].Trim() : string.Empty;

                                        // Captures that still hold nested parentheses, such as
                                        // ADDRESS=(...), are skipped, so only leaf settings like
                                        // HOST=db1 or PORT=1521 are kept; of a repeated one, such
                                        // as the HOST of each address in a list, the first.
                                        if (!right.Contains("(") && !connParams.ContainsKey(left))
                                        {
                                            connParams.Add(left, right);
                                        }
                                    }
                                }

                            }

                        }
                    }
                }
                catch (Exception e)
                {
                    // The message names DbCommonUtils even though this is the Oracle parser.
                    System.Console.WriteLine("ValdaRix.Database.DbCommonUtils.ParseConnectionStringParameters <<< exception during parsing: {0}", e.Message);
                    status = -2;
                }
            }

            // On status -1 or -2 the caller gets either null or a partly filled dictionary.
            connectionParameters = connParams;
            return status;
        }

        // Function for parsing an Oracle specific connection string
        // extracting its well known Oracle connection parameters
        public static int ParseConnectionString(string connectionString, out string dbServer, out int dbPort, out string dbUser, out string dbPassword, out string dbName)
        {
            int status = 0;
            int parseStatus = 0;
            Dictionary<string, string> connectionStringParameters = null;

            // initialize out params
            dbServer = string.Empty;
            dbPort = 0;
            dbUser = string.Empty;
            dbPassword = string.Empty;
            dbName = string.Empty;

            // check input params
            if ((connectionString == null) || (connectionString == string.Empty))
            {
                System.Console.WriteLine("ValdaRix.Database.OracleUtils.ParseConnectionString <<< invalid connectionString is null or empty");
                status = -1;
            }
            else
            {
                // split connection string
                parseStatus = ParseConnectionStringParameters(connectionString, out connectionStringParameters);
                if (parseStatus != 0)
                {
                    System.Console.WriteLine("ValdaRix.Database.OracleUtils.ParseConnectionString <<< ParseConnectionStringParameters failed, status: {0}", parseStatus);
                    status = parseStatus;
                }
                else
                {
                    // a string that gives no parameters fails
                    if ((connectionStringParameters == null) || (connectionStringParameters.Count == 0))
                    {
                        System.Console.WriteLine("ValdaRix.Database.OracleUtils.ParseConnectionString <<< invalid connectionStringParameters is null or empty");
                        status = -1;
                    }
                    else
                    {
                        // extract DB server name
                        if (connectionStringParameters.ContainsKey(OracleUtils._connectionParameterServer))
                        {
                            // The keys HOST, PORT and SERVICE_NAME come from the leaf settings
                            // inside the SERVER=(DESCRIPTION=...) section. UID and PWD come from
                            // plain sections.
                            dbServer = connectionStringParameters[OracleUtils._connectionParameterServer];
                        }

                        // extract DB server port
                        if (connectionStringParameters.ContainsKey(OracleUtils._connectionParameterPort))
                        {
                            // A port that can't be parsed leaves dbPort at 0 and the status still
                            // says success.
                            Int32.TryParse(connectionStringParameters[OracleUtils._connectionParameterPort], out dbPort);
                        }

                        // extract DB catalog
                        if (connectionStringParameters.ContainsKey(OracleUtils._connectionParameterServiceName))
                        {
                            dbName = connectionStringParameters[OracleUtils._connectionParameterServiceName];
                        }

                        // extract DB user
                        if (connectionStringParameters.ContainsKey(OracleUtils._connectionParameterUser))
                        {
                            dbUser = connectionStringParameters[OracleUtils._connectionParameterUser];
                        }

                        // extract DB password
                        if (connectionStringParameters.ContainsKey(OracleUtils._connectionParameterPassword))
                        {
                            dbPassword = connectionStringParameters[OracleUtils._connectionParameterPassword];
                        }

                    }
                }
            }

            return status;
        }

        // END Oracle specific functions
    }
}
