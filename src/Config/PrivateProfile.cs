/*
 * Wraps the Win32 private profile (INI file) functions imported from kernel32. Static helpers take
 * the filename first and pass filename, section and key on in the order the imported functions
 * expect. Strings are read into a fixed-size buffer and trimmed, and GetINIBool builds on
 * GetINIString.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace ValdaRix.Config
{
	public class PrivateProfile
	{
		/// <summary>
		/// Capacity passed to GetPrivateProfileString in GetINIString; longer values come back cut
		/// to fit this buffer.
		/// </summary>
		public const int INI_BUFFER_SIZE = 256;

		[DllImport("kernel32.dll")]
		protected static extern uint WritePrivateProfileString(string lpSectionName,
			string lpKeyName, string lpString, string lpFileName );
		
		[DllImport("kernel32.dll")]
		protected static extern uint GetPrivateProfileString( string lpSectionName,
			string lpKeyName,string lpDefault, StringBuilder lpReturnedString,
			uint nSize,string lpFileName);
		
		[DllImport("kernel32.dll")]
		protected static extern int GetPrivateProfileInt(string lpSectionName,
			string lpKeyName, int nDefault, string lpFileName);

		public PrivateProfile()
		{
			
		}

		public static uint WriteINIString(string sFilename,string sSection,string sKey,string sValue)
		{
			return WritePrivateProfileString (sSection, sKey, sValue, sFilename);
		}

		public static int GetINIInteger(string sFilename,string sSection,string sKey,int nDefault)
		{
			return GetPrivateProfileInt(sSection, // points to section name  
				sKey,																					// points to key name 
				nDefault,																					// returns default value 
				sFilename														// points to initialization filename 
				);
		}
		
		public static string GetINIString(string sFilename, string sSection, string sKey, string sDefault)
		{
			StringBuilder sTempString = new StringBuilder (INI_BUFFER_SIZE);

			GetPrivateProfileString(sSection,							// points to section name  
				sKey,									// points to key name  
				sDefault,						// points to default string  
				sTempString,	// points to destination buffer  
				INI_BUFFER_SIZE,											// size of destination buffer  
				sFilename							// points to initialization filename  
				);
			return sTempString.ToString().Trim();
		}

		public static bool GetINIBool(string sFilename, string sSection, string sKey, bool bDefault, out bool bMissing)
		{
			bool bReturn = bDefault;

			string sReturn;

			bMissing = false;
			// An empty default makes a missing key and an empty value both read as "", so either
			// case sets bMissing and returns bDefault.
			sReturn = GetINIString(sFilename,sSection,sKey,"");
			if (sReturn.Length == 0) 
			{
				bMissing = true;
			} 
			else if (sReturn.ToUpper().CompareTo("TRUE") == 0) 
			{
				bReturn = true;
			} 
			else 
			{
				// Any other non-empty text, such as "yes" or "1", gives false rather than
				// bDefault.
				bReturn = false;
			}
			return bReturn;

		}
	}
}
