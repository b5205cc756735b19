/*
 * Runs the library once from end to end and prints each result. It builds a PostgreSQL connection
 * string and parses it back through out parameters. It splits a SELECT statement into its clauses,
 * writes and rereads a registry option and an INI value in a temp file, and prints a job status
 * with its description.
 */
using System;
using System.IO;
using ValdaRix.Config;
using ValdaRix.Database;
using ValdaRix.WorkEngine.Definitions;

namespace ValdaRix.Example
{
    // Calls the library as a caller would and prints what it computed.
    class Program
    {
        static void Main()
        {
            string connectionString = DbCommonUtils.GetConnectionString(DataProviderNames.PostgreSql, dbServer: "localhost", dbPort: 5432,
                                                                        dbUser: "cube", dbPassword: "secret", dbName: "pacs");
            Console.WriteLine("Connection string: " + connectionString);

            string driver, server, user, password, name;
            int port, minPool, maxPool, timeout;
            DbCommonUtils.ParseConnectionString(connectionString, DataProviderNames.PostgreSql, out driver, out server, out port,
                                                out user, out password, out name, out minPool, out maxPool, out timeout);
            Console.WriteLine("Parsed back: server {0}, port {1}, user {2}, database {3}", server, port, user, name);

            string[] select, from, where, order;
            DbCommonUtils.SimpleParseSelectStatement("SELECT id, name FROM CubeLog WHERE stat = 'New' AND cpys > 1 ORDER BY id",
                                                     out select, out from, out where, out order);
            Console.WriteLine("WHERE conditions: " + string.Join(" | ", where));

            // WriteRegistry writes under LocalMachine; the tests open the keys they write with it
            // from there.
            OptionsDictionary.WriteRegistry(@"SOFTWARE\ValdaRix\Example", "Port", 5432);
            // This overload splits its single path at the last backslash into key and value name,
            // so it reads Port from the key written just above.
            Console.WriteLine("Registry option Port: {0}", OptionsDictionary.ReadRegistry(@"SOFTWARE\ValdaRix\Example\Port", OptionsDictionary.RootKeyEnum.LocalMachine));

            string iniFile = Path.Combine(Path.GetTempPath(), "valdarix-example.ini");
            PrivateProfile.WriteINIString(iniFile, "Server", "Host", "db1");
            Console.WriteLine("INI value Server/Host: {0}", PrivateProfile.GetINIString(iniFile, "Server", "Host", "(missing)"));

            Console.WriteLine("Job status {0}: {1}", PacsCubeJobStatus.SRMoving, PacsCubeJobStatus.GetJobStatusDescription(PacsCubeJobStatus.SRMoving));
        }
    }
}
