/*
 * Joins two paths through the Windows shell function and compares strings without regard to case.
 * Any failure in the join gives back an empty string instead of throwing.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace ValdaRix.Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// The shell function edits the buffer in place and returns nonzero on success.
        /// </summary>
        [DllImport("shlwapi.dll ", EntryPoint = "PathAppend")]
        private static extern uint _PathAppend(System.Text.StringBuilder pszPath, string pszMore);

        /// <summary>
        /// Joins the paths through the Windows shell API; under Mono, through the stand-in in stubs/.
        /// </summary>
        public static string PathAppend(string Path1, string Path2)
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder(Path1, 256);
                // The buffer starts as Path1 and receives the joined result, so "C:\data" plus
                // "file.dcm" becomes "C:\data\file.dcm".
                uint result = _PathAppend(sb, Path2);
                if (0 != result)
                {
                    return sb.ToString();
                }
                else
                {
                    return "";
                }

            }
            catch (Exception e)
            {
                Trace.WriteLine("Exception in ValdaRix.Utilities.PathAppend(): \n" + e.Message);
                // Exceptions, including a failure to load the library, are traced and turned into
                // the same empty result as a zero return.
                return "";
            }
        }

        /// <summary>
        /// Extension method, so it also works on a null receiver; ordinal comparison, and two nulls
        /// compare as equal.
        /// </summary>
        public static bool EqualsIgnoreCase(this string s1, string s2)
        {
            return String.Equals(s1, s2, StringComparison.OrdinalIgnoreCase);
        }

    }
}
