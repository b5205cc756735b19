/*
 * Builds SQL WHERE-clause fragments as plain text. Each fragment begins with " AND " so a caller
 * can append it to an existing condition. Identifiers are wrapped in backticks, optionally as
 * `table`.`column`. String values go inside single-quoted literals after EscapeStringValue.
 * Booleans and integers are written as bare numbers. A null or empty value list yields an empty
 * string, so the result can be appended without a check.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;


namespace ValdaRix.Database
{
    // Class implementing simple functions building SQL fragments
    public class SQLFragmentBuilder
    {
        // Function escaping a value placed inside a quoted SQL string literal
        private static string EscapeStringValue(string value)
        {
            // A null value comes back as null, and String.Format in the callers then writes it as
            // nothing, giving ''.
            if (value == null)
                return value;

            // For example it's\x becomes it''s\\x: each backslash is doubled and each single quote
            // is doubled.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        // Function for building a where condition for a boolean filter
        public static string BuildBooleanCondition(bool BoolVal, string ColumnName, string TableName)
        {
            string retval = "";

            // true on column Active of table t gives " AND `t`.`Active` = 1 ".
            int Val = (BoolVal) ? 1 : 0;

            if (!String.IsNullOrEmpty(TableName))
                retval = String.Format(" AND `{0}`.`{1}` = {2} ", TableName, ColumnName, Val);
            else
                retval = String.Format(" AND `{0}` = {1} ", ColumnName, Val);

            return retval;
        }

        // Function for building a where condition for a string filter
        public static string BuildExactMultiValueStringCondition(StringCollection col, string ColumnName, string TableName, bool IncludeValues)
        {
            string condition = "";
            string notOperator = "";

            // When values are included, notOperator stays empty, which leaves a double space
            // before IN.
            if (!IncludeValues)
                notOperator = "NOT";

            if ((col != null) && (col.Count > 0))
            {
                if (!String.IsNullOrEmpty(TableName))
                    condition = String.Format(" AND `{0}`.`{1}` {2} IN (", TableName, ColumnName, notOperator);
                else
                    condition = String.Format(" AND `{0}` {1} IN (", ColumnName, notOperator);

                int Count = col.Count;
                for (int i = 0; i < Count; i++)
                {
                    condition += String.Format("'{0}'", EscapeStringValue(col[i]));
                    // A comma follows every element except the last, so values a and b give
                    // ('a','b').
                    if (i != (Count - 1))
                        condition += ",";
                }

                condition += ") ";
            }

            return condition;
        }

        // Function for building a where condition for a text filter
        public static string BuildWildcardMultiValueStringCondition(StringCollection Values, string ColumnName, string TableName)
        {
            string condition = "";
            string TextCondition = "";

            if ( (Values != null) && (Values.Count > 0) )
            {
                if ( !String.IsNullOrEmpty(TableName) )
                    TextCondition = String.Format("`{0}`.`{1}`", TableName, ColumnName);
                else
                    TextCondition = String.Format("`{0}`", ColumnName);

                condition = " AND (";

                for (int i = 0; i < Values.Count; i++)
                {
                    // Each value is wrapped in % wildcards and the terms are joined with OR. For
                    // example, values x and y on column c give " AND ((`c` LIKE '%x%') OR (`c`
                    // LIKE '%y%') ) ".
                    condition += String.Format("({0} LIKE '%{1}%') ", TextCondition, EscapeStringValue(Values[i]));

                    if (i != (Values.Count - 1))
                        condition += "OR ";
                }

                condition += ") ";
            }

            return condition;
        }

        /// <summary>
        /// Builds an IN or NOT IN condition from integers written without quotes. For example,
        /// IncludeValues false with [3,7] on column id gives " AND `id` NOT IN (3,7) ".
        /// </summary>
        public static string BuildExactMultiValueIntegerCondition(List<int> IntegerList, string ColumnName, string TableName, bool IncludeValues)
        {
            string condition = "";
            string notOperator = "";

            if (!IncludeValues)
                notOperator = "NOT";

            if ((IntegerList != null) && (IntegerList.Count > 0))
            {
                if (!String.IsNullOrEmpty(TableName))
                    condition = String.Format(" AND `{0}`.`{1}` {2} IN (", TableName, ColumnName, notOperator);
                else
                    condition = String.Format(" AND `{0}` {1} IN (", ColumnName, notOperator);

                int Count = IntegerList.Count;
                for (int i = 0; i < Count; i++)
                {
                    condition += String.Format("{0}", IntegerList[i]) ;
                    if (i != (Count - 1))
                        condition += ",";
                }

                condition += ") ";
            }

            return condition;
        }
    }
}
