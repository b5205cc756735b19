using System;

namespace ValdaRix.Database
{
	/// <summary>
	/// Contains constants defining the supported database communication providers
	/// </summary>
    public class DataProviderNames
	{
		/// <summary>
		/// The MySQL native provider name
		/// </summary>
		/// <remarks>MySql.Data.MySqlClient</remarks>
        public const string MySql = "MySql.Data.MySqlClient";

		/// <summary>
		/// THe ODBC provider name
		/// </summary>
		/// <remarks>System.Data.Odbc</remarks>
        public const string Odbc = "System.Data.Odbc";

		/// <summary>
		/// The MSSQL Native provider name
		/// </summary>
		/// <remarks>System.Data.SqlClient</remarks>
        public const string SqlClient = "System.Data.SqlClient";

		/// <summary>
		/// The PostgreSql provider name
		/// </summary>
		/// <remarks>Npgsql</remarks>
        public const string PostgreSql = "Npgsql";

		/// <summary>
		/// The Oracle native provider name
		/// </summary>
		/// <remarks>System.Data.OracleClient</remarks>
        public const string Oracle = "System.Data.OracleClient";

	}


	/// <summary>
	/// Contains constants which define the Odbc driver names
	/// </summary>
	public class OdbcDriverNames
	{
		/// <summary>
		/// MySQL 5.1 driver
		/// </summary>
		public const string MySql_51 = "{MySQL ODBC 5.1 Driver}";
		/// <summary>
		/// MySQL 5.1 Ansi driver
		/// </summary>
		public const string MySql_51_Ansi = "{MySQL ODBC 5.1a Driver}";
		/// <summary>
		/// MySQL 5.1 Unicode driver
		/// </summary>
		public const string MySql_51_Unicode = "{MySQL ODBC 5.1w Driver}";

		/// <summary>
		/// MySQL 5.2 driver
		/// </summary>
		public const string MySql_52 = "{MySQL ODBC 5.2 Driver}";
		/// <summary>
		/// MySQL 5.2 ANSI driver
		/// </summary>
		public const string MySql_52_Ansi = "{MySQL ODBC 5.2 ANSI Driver}";
		/// <summary>
		/// MySQL 5.2 Unicode driver
		/// </summary>
		public const string MySql_52_Unicode = "{MySQL ODBC 5.2 UNICODE Driver}";


		/// <summary>
		/// Microsoft SQL Server ODBC driver
		/// </summary>
		/// <remarks>{SQL Server}</remarks>
		public const string MSSqlServer = "{SQL Server}";

		/// <summary>
		/// Microsoft SQL Native Client ODBC driver
		/// </summary>
		/// <remarks>{SQL Server Native Client 10.0}</remarks>
		public const string MSSqlNative_10 = "{SQL Server Native Client 10.0}";

		/// <summary>
		/// Microsoft SQL Native Client ODBC driver
		/// </summary>
		/// <remarks>{SQL Server Native Client 11.0}</remarks>
		public const string MSSqlNative_11 = "{SQL Server Native Client 11.0}";


		/// <summary>
		/// Provides a simple listing of the textual driver names in one location (easier maintenance if new drivers are added)
		/// </summary>
		public static readonly string[] DriverNames = new string[] {
			OdbcDriverNames.MySql_51,
			OdbcDriverNames.MySql_51_Ansi,
			OdbcDriverNames.MySql_51_Unicode,
			OdbcDriverNames.MySql_52,
			OdbcDriverNames.MySql_52_Ansi,
			OdbcDriverNames.MySql_52_Unicode,
			OdbcDriverNames.MSSqlServer,
			OdbcDriverNames.MSSqlNative_10,
			OdbcDriverNames.MSSqlNative_11
			};
	}


	public class MySQLConstants
	{
		/// <summary>
		/// Format for writing DateTime values as MySQL literals. For example, 5 Mar 2021 14:07:09
		/// becomes 2021-03-05 14:07:09 (24-hour clock, zero-padded fields).
		/// </summary>
		public static readonly string MySQLDateTimeFormat = "yyyy-MM-dd HH:mm:ss";

		/// <summary>
		/// Makes a string safe to use in MySQL queries
		/// </summary>
		public static string MakeSafeDataString(string sql)
		{
			// A null input is returned as null rather than turned into an empty string.
			string newSql = sql;

			if (sql != null)
			{
				// Doubles single quotes so they stay inside a quoted literal. For example, O'Brien
				// becomes O''Brien.
				newSql = newSql.Replace("'", "''");
				// Doubles backslashes, because MySQL treats a backslash as an escape character
				// inside string literals by default. For example, C:\dir becomes C:\\dir.
				newSql = newSql.Replace("\\", "\\\\");
			}

			return newSql;
		}
	}
}
