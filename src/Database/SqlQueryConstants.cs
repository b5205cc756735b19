using System.Linq;

namespace ValdaRix.Database
{
	/// <summary>
	/// Contains various SQL parsing constants
	/// </summary>
	public class SqlQueryConstants
	{

		#region Public Constants

		/// <summary>
		/// Defines the number of clauses that can be broken down
		/// </summary>
		public const int ClauseTypeCount = 5;

		#endregion

		#region Public Enums

		/// <summary>
		/// Defines the types of query clauses
		/// </summary>
		public enum ClauseTypes : int
		{
			/// <summary>
			/// Each value's position matches the entry at the same position in ClauseLiterals and
			/// ClauseDelimiters, and ClauseTypeCount equals the number of values. Add or reorder
			/// all four together.
			/// </summary>
			SelectClause = 0,
			FromClause = 1,
			WhereClause = 2,
			OrderClause = 3,
			UpdateClause = 4
		}

		#endregion

		#region Public Constants

		/// <summary>
		/// Defines the literals used identify the different query clauses
		/// </summary>
		public static string[] ClauseLiterals = new string[] {
			"select",
			"from",
			"where",
			"order by",
			"update"
			};

		#endregion

		#region Public Constants

		/// <summary>
		/// Defines the literal for the select clause
		/// </summary>
		public const string SelectClauseLiteral = "select";
		/// <summary>
		/// Defines the characters that can be used to delimit the items in the select statement
		/// </summary>
		public static string[] SelectClauseDelimiters = new string[] { "," };

		#endregion

		#region Public Constants

		/// <summary>
		/// Defines the literal for the from clause
		/// </summary>
		public const string FromClauseLiteral = "from";
		/// <summary>
		/// Defines the characters that can be used to delimit the items in the from statement
		/// </summary>
		public static string[] FromClauseDelimiters = new string[] { "," };

		#endregion

		#region Public Constants

		/// <summary>
		/// Defines the literal for the where clause
		/// </summary>
		public const string WhereClauseLiteral = "where";
		/// <summary>
		/// Defines the characters that can be used to delimit the items in the where statement
		/// </summary>
		public static string[] WhereClauseDelimiters = new string[] { "and", "or", "AND", "OR", "And", "Or" };

		#endregion

		#region Public Constants

		/// <summary>
		/// Defines the literal for the order by clause
		/// </summary>
		public const string OrderClauseLiteral = "order by";
		/// <summary>
		/// Defines the characters that can be used to delimit the items in the order by statement
		/// </summary>
		public static string[] OrderClauseDelimiters = new string[] { "," };

		#endregion

		#region Public Constants

		/// <summary>
		/// Defines the literal for the update clause
		/// </summary>
		public const string UpdateClauseLiteral = "update";
		/// <summary>
		/// Defines the characters that can be used to delimit the items in the update statement
		/// </summary>
		public static string[] UpdateClauseDelimiters = new string[] { "," };

		#endregion

		#region Public Constants

		/// <summary>
		/// Defines the delimiters for each clause
		/// </summary>
		public static string[][] ClauseDelimiters = new string[][] {
			SelectClauseDelimiters,
			FromClauseDelimiters,
			WhereClauseDelimiters,
			OrderClauseDelimiters,
			UpdateClauseDelimiters
		};
		#endregion


	}
}
