using System;
using System.Collections;
using System.Diagnostics;
using ValdaRix.Utilities;
using Microsoft.Win32;

namespace ValdaRix.Config
{
	/// <summary>
	/// Process-wide cache of registry options, keyed by a name built from the key path (per
	/// PrefixLevel) plus the value name. Load, save, read, write and delete failures are traced and
	/// kept in LastException rather than thrown.
	/// </summary>
	public class OptionsDictionary
	{
		//-------------------------------------------------------------------------
		// Constants and Enums
		//-------------------------------------------------------------------------
		private const string SUBKEY_SOFTWARE = "SOFTWARE";

		/// <summary>
		/// How much of a key path is kept in front of each value name in the dictionary;
		/// GetKeyPrefix has an example of each level.
		/// </summary>
		public enum PrefixLevelEnum
		{
			Full,
			Company,
			Product,
			Subkey,
			OptionNameOnly
		}

		public enum RootKeyEnum
		{
			LocalMachine,
			CurrentUser
		}

		//-------------------------------------------------------------------------
		// Member Variables  
		//-------------------------------------------------------------------------
		private static OptionsDictionary _OptionsDictionary = null;
		/// <summary>
		/// Static and shared by every call. Each failure overwrites it, and it is never cleared on
		/// success, so it can describe an earlier call.
		/// </summary>
		private static Exception _LastException = null;
		private static Object _ClassLock = typeof(OptionsDictionary);
		private SortedList m_Options;
		private bool m_DataLoaded;
		private PrefixLevelEnum m_PrefixLevel;

		//-------------------------------------------------------------------------
		// Construction                                                     
		//-------------------------------------------------------------------------
		private OptionsDictionary()
		{
			try
			{
				m_Options = new SortedList(StringComparer.OrdinalIgnoreCase);
				m_PrefixLevel = PrefixLevelEnum.Full;
				m_DataLoaded = false;
			}
			catch (Exception ex)
			{
				_LastException = ex;
			}
		}

		//-------------------------------------------------------------------------
		// Returns the one and only instance of this class.
        // This is thread safe.
		//-------------------------------------------------------------------------
		public static OptionsDictionary GetSingleton()
		{
			// The lock makes first creation happen once when several threads call together.
			lock (_ClassLock)
			{
				if (_OptionsDictionary == null)
				{
					_OptionsDictionary = new OptionsDictionary();
				}
				return _OptionsDictionary;
			}
		}

		//-------------------------------------------------------------------------
		// Properties                                                       
		//-------------------------------------------------------------------------
		public Exception LastException
		{
			get
			{
				return _LastException;
			}
		}

		public PrefixLevelEnum PrefixLevel
		{
			get
			{
				return m_PrefixLevel;
			}
			set
			{
				// Names already cached were built with the current level, so changing it
				// afterwards would mix two naming schemes. LoadKey sets the flag even when the key
				// is missing, and Clear does not reset it.
				if (!m_DataLoaded)
				{
					m_PrefixLevel = value;
				}
				else
				{
					throw new Exception("PrefixLevel cannot be set after a data load has occured.");
				}
			}
		}

		//---------------------------------------------------------------------
		// Returns the number of items available in the dictionary.
		//---------------------------------------------------------------------
		public int Count
		{
			get
			{
				return m_Options.Count;
			}
		}

		//---------------------------------------------------------------------
		// GetKeyList - Returns a list of all keys in the dictionary.
		//---------------------------------------------------------------------
		public IList GetKeyList()
		{
			return m_Options.GetKeyList();
		}

		//---------------------------------------------------------------------
		// Default indexer, OptionFullName = the name of the value as 
		// stored in the dictionary. May include the registry path also.
		//---------------------------------------------------------------------
		public object this[string OptionFullName]
		{
			get
			{
				// Returns null for an unknown name, unlike the typed getters, which throw.
				if (m_Options.Contains(OptionFullName))
				{
					return m_Options[OptionFullName];
				}
				return null;
			}
			set
			{
				AddOptionToDictionary(OptionFullName, value);
			}
		}

		//---------------------------------------------------------------------
		// Default indexer, OptionIndex = index of value within the
		// SortedList
		//---------------------------------------------------------------------
		public object this[int OptionIndex]
		{
			get
			{
				// Only the upper bound is checked; a negative index reaches GetByIndex, which
				// throws ArgumentOutOfRangeException.
				if (OptionIndex < m_Options.Count)
				{
					return m_Options.GetByIndex(OptionIndex);
				}
				string msg = string.Format("Index {0} is out of range. Maximum index is {1}.", OptionIndex, m_Options.Count - 1);
				throw new Exception(msg);
			}
			set
			{
				//Not much use for this function.
			}
		}

		//-------------------------------------------------------------------------
		// Gets option value, converted to a string type 
		//-------------------------------------------------------------------------
		public String GetString(String OptionFullName)
		{
			if (m_Options.Contains(OptionFullName))
			{
				return m_Options[OptionFullName].ToString();
			}
			else
			{
				string msg = string.Format("Option '{0}' does not exist.", OptionFullName);
				throw new Exception(msg);
			}
		}

		//---------------------------------------------------------------------
		// Gets the option value, converted to string[] 
		//---------------------------------------------------------------------
		public String[] GetStringArray(String OptionFullName)
		{
			String[] sVal = null;
			if (m_Options.Contains(OptionFullName))
			{
				// The cast is not wrapped, so an entry of another type throws InvalidCastException
				// directly.
				sVal = (String[])m_Options[OptionFullName];
			}
			else
			{
				string msg = string.Format("Option '{0}' does not exist.", OptionFullName);
				throw new Exception(msg);
			}
			return sVal;
		}

		//---------------------------------------------------------------------
		// Gets the option value, converted from a binary data type to byte[].
		//---------------------------------------------------------------------
		public byte[] GetByteArray(String OptionFullName)
		{
			if (m_Options.Contains(OptionFullName))
			{
				return (byte[])m_Options[OptionFullName];
			}
			else
			{
				string msg = string.Format("Option '{0}' does not exist.", OptionFullName);
				throw new Exception(msg);
			}
		}

		//---------------------------------------------------------------------
		// Gets the option value, converted from a REG_DWORD to Int32
		//---------------------------------------------------------------------
		public Int32 GetInt32(String OptionFullName)
		{
			Int32 val = -1;
			if (m_Options.Contains(OptionFullName))
			{
				try
				{
					// Succeeds only for entries stored as Int32, that is, loaded from REG_DWORD or
					// set as int; text such as "5" fails the cast.
					val = (Int32)m_Options[OptionFullName];
				}
				catch (Exception ex)
				{
					string sMsg = string.Format("Cannot convert to Int32 type. Item '{0}' = '{1}'. ", OptionFullName, m_Options[OptionFullName].ToString());
					throw new Exception(sMsg, ex);
				}
			}
			else
			{
				string sMsg = string.Format("Item '{0}' does not exist.", OptionFullName);
				throw new Exception(sMsg);
			}
			return val;
		}

		//---------------------------------------------------------------------
		// Gets the option value, converted from a string value to bool
		//---------------------------------------------------------------------
		public bool GetBool(String OptionFullName)
		{
			bool val;
			if (m_Options.Contains(OptionFullName))
			{
				try
				{
					// Succeeds only for entries stored as bool, that is, text TRUE or FALSE in any
					// case; "1" or "yes" fail the cast.
					val = (bool)m_Options[OptionFullName];
				}
				catch (Exception ex)
				{
					string sMsg = string.Format("Cannot convert to Boolean type. Item '{0}' = '{1}'. ", OptionFullName, m_Options[OptionFullName].ToString());
					throw new Exception(sMsg, ex);
				}
			}
			else
			{
				string sMsg = string.Format("Item '{0}' does not exist.", OptionFullName);
				throw new Exception(sMsg);
			}
			return val;
		}

		//-------------------------------------------------------------------------
		// Loads the specified registry company into the
		// dictionary. This automatically traverses sub keys.
		//-------------------------------------------------------------------------
		public void LoadCompany(string CompanyName)
		{
			LoadCompany(CompanyName, RootKeyEnum.LocalMachine);
		}

		/// <summary>
		/// Loads merge into what is already cached; nothing is cleared first.
		/// </summary>
		public void LoadCompany(string CompanyName, RootKeyEnum MyRootKey)
		{
			string sKeyPath;
			sKeyPath = StringUtils.PathAppend(SUBKEY_SOFTWARE, CompanyName);
			LoadKey(sKeyPath, MyRootKey);
		}

		//-------------------------------------------------------------------------
		// Loads the specific registry key into the dictionary
		//-------------------------------------------------------------------------
		public void LoadProduct(string CompanyName, string ProductName)
		{
			LoadProduct(CompanyName, ProductName, RootKeyEnum.LocalMachine);
		}
		
		public void LoadProduct(string CompanyName, string ProductName, RootKeyEnum MyRootKey)
		{
			string sKeyPath;
			sKeyPath = StringUtils.PathAppend(SUBKEY_SOFTWARE, CompanyName + "\\" + ProductName);
			LoadKey(sKeyPath, MyRootKey);
		}

		//-------------------------------------------------------------------------
		// Loads the specified registry key into the dictionary.
		// This automatically traverses sub keys.
		//-------------------------------------------------------------------------
		public void LoadKey(string MyKeyPath)
		{
			LoadKey(MyKeyPath, RootKeyEnum.LocalMachine);
		}

		public void LoadKey(string MyKeyPath, RootKeyEnum MyRootKey)
		{
			try
			{
				RegistryKey MyBaseKey = null;
				RegistryKey MyMainKey = null;
				if (MyRootKey == RootKeyEnum.LocalMachine)
				{
					// Registry64 reads the 64-bit view even from a 32-bit process, so WOW6432Node
					// redirection does not apply. On a 32-bit OS this view falls back to the
					// 32-bit registry. Every method here uses the same view, so reads and writes
					// meet the same keys.
					MyBaseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
					MyMainKey = MyBaseKey.OpenSubKey(MyKeyPath);
				}
				else // CurrentUser
				{
					MyBaseKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
					MyMainKey = MyBaseKey.OpenSubKey(MyKeyPath);
				}

				// A missing key is only traced, not recorded in LastException, and still sets
				// m_DataLoaded below.
				if (MyMainKey != null)
				{
					RecursiveLoadKey(MyMainKey);
					MyMainKey.Close();
				}
				else
				{
					Trace.WriteLine("ERROR! Main Registry key " + MyKeyPath + " not found");
				}
				m_DataLoaded = true;
			}
			catch (Exception ex)
			{
				Trace.WriteLine("ERROR! loading Registry values: " + ex.Message);
				_LastException = ex;
			}
		}

		//-------------------------------------------------------------------------
		// LoadSingleOption - Loads a single registry value from the component
		// parts, i.e. KeyPath and value name.
		//-------------------------------------------------------------------------
		public object LoadSingleOption(string FullKeyPath, string OptionName, RootKeyEnum MyRootKey)
		{
			object oVal = null;
			// Only the last segment of OptionName is used as the registry value name; any path in
			// it is ignored.
			string sValueName = GetOptionShortName(OptionName);
			RegistryKey MyBaseKey = null;
			RegistryKey MyMainKey = null;
			try
			{
				if (MyRootKey == RootKeyEnum.LocalMachine)
				{
					MyBaseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
					MyMainKey = MyBaseKey.OpenSubKey(FullKeyPath);
				}
				else // CurrentUser
				{
					MyBaseKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
					MyMainKey = MyBaseKey.OpenSubKey(FullKeyPath);
				}
				if (MyMainKey != null)
				{
					// The dictionary name is rebuilt from the opened key and PrefixLevel, so it
					// matches what LoadKey would store for the same value. A missing value reads
					// as null, and the add then throws into the catch, so nothing is cached.
					string sPrefix = GetKeyPrefix(MyMainKey);

					//Replace the option name and prefix with the new prefix determined
					//by the user defined m_PrefixLevel setting.
					string sFinalOptionName = StringUtils.PathAppend(sPrefix, sValueName);

					//read the value
					oVal = MyMainKey.GetValue(sValueName);

					//Setup the custom property bag
					AddOptionToDictionary(sFinalOptionName, oVal);

					// Set only when the key exists, unlike in LoadKey.
					m_DataLoaded = true;
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine("Error reading Registry. Key = '" + FullKeyPath + "', Option = '" + sValueName + "'. " + ex.Message);
				_LastException = ex;
			}
			finally
			{
				if (MyMainKey != null)
				{
					MyMainKey.Close();
					MyMainKey = null;
				}
			}
			// Returns the raw registry value, for example the text "True" rather than the cached
			// bool. It is null if the key or value is missing or the add failed.
			return oVal;
		}

		public object LoadSingleOption(string FullKeyPath, string OptionName)
		{
			return LoadSingleOption(FullKeyPath, OptionName, RootKeyEnum.LocalMachine);
		}

		//------------------------------------------------------------------------------
		// SaveSingleOption - Saves a single value to the registry from the in-memory
		// dictionary. Only the single option is saved. The name of the value must
		// exist in the Dictionary.
		// OptionFullName = OptionName = FullKeyPath. Usually the same, but the 
		// the OptionName may include prefix characters depending on the Prefix setting
		// chosen at application startup. FullKeyPath is the actual path for saving
		// the option.
		//------------------------------------------------------------------------------
		public void SaveSingleOption(string FullKeyPath, string OptionName, RootKeyEnum MyRootKey)
		{
			// OptionName is looked up as the full dictionary name, but only its last segment is
			// written, under FullKeyPath.
			string sValueName = GetOptionShortName(OptionName);
			try
			{
				//value must exist and only the
				//specific name.
				if (m_Options.Contains(OptionName))
				{
					WriteRegistry(FullKeyPath, sValueName, m_Options[OptionName], MyRootKey);
				}
				else
				{
					// Thrown only to reach the catch below; callers learn of it through
					// LastException alone.
					throw new Exception("Option not found in the Dictionary.");
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine("Error saving option '" + OptionName + "'. " + ex.Message);
				_LastException = ex;
			}
		}

		public void SaveSingleOption(string FullKeyPath, string OptionName)
		{
			SaveSingleOption(FullKeyPath, OptionName, RootKeyEnum.LocalMachine);
		}

		//------------------------------------------------------------------------------
		// Clear the dictionary out
		//------------------------------------------------------------------------------
		public void Clear()
		{
			lock (_ClassLock)
			{
				try
				{
					// m_DataLoaded is left set, so PrefixLevel stays locked after a clear.
					m_Options.Clear();
				}
				catch (Exception ex)
				{
					Trace.WriteLine("Error clearing dictionary contents. " + ex.Message);
					_LastException = ex;
				}
			}
		}

		//------------------------------------------------------------------------------
		// ---------------------- Static Functions --------------------------------------
		//------------------------------------------------------------------------------
		//------------------------------------------------------------------------------
		// OpenKeyFromPath - Opens the key ending at the end of path
		//------------------------------------------------------------------------------
		private static RegistryKey OpenKeyFromPath(String path, RootKeyEnum MyRootKey)
		{
			RegistryKey rkBase = null;
			if (MyRootKey == RootKeyEnum.CurrentUser)
			{
				rkBase = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
				return rkBase.OpenSubKey(path);
			}
			else
			{
				rkBase = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
				return rkBase.OpenSubKey(path);
			}
		}

		//------------------------------------------------------------------------------
		// ReadRegistry - Read a single value from the registry. The path includes
		// the option name at the end.
		//------------------------------------------------------------------------------
		public static object ReadRegistry(String OptionPath, RootKeyEnum MyRootKey)
		{
			object oVal = null;
			String sKey = "";
			String sName = "";
			RegistryKey sk = null;
			try
			{
				String RegPath = OptionPath.Trim();
				// First try to open the complete path as a key.
				sk = OpenKeyFromPath(RegPath, MyRootKey);
				// If a key and a value share this path, the key wins and its default value is
				// returned. A key without a default value gives null, and the value lookup is not
				// tried.
				if (sk != null)
				{
					// If successful it was a key, so need a name and /or value
					oVal = sk.GetValue("");
					sk.Close();
				}
				else
				{
					// OK wasn't a key. Maybe it was a name and value in a key;
					// Find the path leading to the key
					int p = RegPath.LastIndexOf('\\');
					// With no backslash, p is -1 and Substring throws; the catch returns null. For
					// example, "SOFTWARE\Vendor\Timeout" splits into key "SOFTWARE\Vendor" and
					// name "Timeout".
					sKey = RegPath.Substring(0, p);
					// Find the final name in the key
					sName = RegPath.Substring(p + 1);
					// Open the base key
					sk = OpenKeyFromPath(sKey, MyRootKey);
					if (sk != null)
					{
						// Read the requested value
						oVal = sk.GetValue(sName);
						sk.Close();
					}
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine("Error reading Registry. Key = '" + sKey + "', Name = '" + sName + "'. " + ex.Message);
				_LastException = ex;
			}
			return oVal;
		}

		//------------------------------------------------------------------------------
		// ReadRegistry - Reads a value from the registry
		//------------------------------------------------------------------------------
		public static object ReadRegistry(String Key, String Name, RootKeyEnum MyRootKey)
		{
			object oVal = null;
			try
			{
				RegistryKey rkBase = null;
				RegistryKey sk = null;
				if (MyRootKey == RootKeyEnum.LocalMachine)
				{
					rkBase = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
					sk = rkBase.OpenSubKey(Key);
				}
				else
				{
					rkBase = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
					sk = rkBase.OpenSubKey(Key);
				}
				if (sk != null)
				{
					oVal = sk.GetValue(Name);
					sk.Close();
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine("Error reading Registry. Key = '" + Key + "', Name = '" + Name + "'. " + ex.Message);
				_LastException = ex;
			}
			return oVal;
		}

		public static object ReadRegistry(String Key, String Name)
		{
			return ReadRegistry(Key, Name, RootKeyEnum.LocalMachine);
		}

		//------------------------------------------------------------------------------
		// GetRegistryKeyNames - Returns the names of all values at a registry location.
		//------------------------------------------------------------------------------
		public static string[] GetRegistryKeyNames(String Key, RootKeyEnum MyRootKey)
		{
			string[] returnValue = null;
			RegistryKey rkBase = null;
			RegistryKey sk = null;
			try
			{
				if (MyRootKey == RootKeyEnum.LocalMachine)
				{
					rkBase = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
					sk = rkBase.OpenSubKey(Key);
				}
				else
				{
					rkBase = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
					sk = rkBase.OpenSubKey(Key);
				}
				if (sk != null)
				{
					// These are value names, not sub key names; the default value appears as ""
					// when set. The result is null when the key is missing or unreadable.
					returnValue = sk.GetValueNames();
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine("Error enumerating Registry key value names. Key = '" + Key + "'. " + ex.Message);
				_LastException = ex;
			}
			finally
			{
				if (sk != null)
				{
					sk.Close();
					sk = null;
				}
			}
			return returnValue;
		}

		public static string[] GetRegistryKeyNames(String Key)
		{
			return GetRegistryKeyNames(Key, RootKeyEnum.LocalMachine);
		}

		//------------------------------------------------------------------------------
		// DeleteRegistryKeyValue - Deletes the single value from the registry location
		//------------------------------------------------------------------------------
		public static void DeleteRegistryKeyValue(String Key, String Name, RootKeyEnum MyRootKey)
		{
			RegistryKey rkBase = null;
			RegistryKey sk = null;
			try
			{
				if (MyRootKey == RootKeyEnum.LocalMachine)
				{
					rkBase = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
					// Opened writable; without write access to the hive, OpenSubKey throws and the
					// catch records it.
					sk = rkBase.OpenSubKey(Key, true);
				}
				else
				{
					rkBase = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
					sk = rkBase.OpenSubKey(Key, true);
				}
				if (sk != null)
				{
					// DeleteValue throws ArgumentException when the name is absent; the catch
					// keeps it in LastException.
					sk.DeleteValue(Name);
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine("Error deleting Registry key value names. Key = '" + Key + "' Name = '" + Name + "'. " + ex.Message);
				_LastException = ex;
			}
			finally
			{
				if (sk != null)
				{
					sk.Close();
					sk = null;
				}
			}
		}

		public static void DeleteRegistryKeyValue(String Key, String Name)
		{
			DeleteRegistryKeyValue(Key, Name, RootKeyEnum.LocalMachine);
		}

		//------------------------------------------------------------------------------
		// DeleteAllRegistryKeyValues - Deletes all values at a registry location
		//------------------------------------------------------------------------------
		public static void DeleteAllRegistryKeyValues(String Key, RootKeyEnum MyRootKey)
		{
			RegistryKey rkBase = null;
			RegistryKey sk = null;
			string[] Names = null;
			try
			{
				if (MyRootKey == RootKeyEnum.LocalMachine)
				{
					rkBase = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
					sk = rkBase.OpenSubKey(Key, true);
				}
				else
				{
					rkBase = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
					sk = rkBase.OpenSubKey(Key, true);
				}
				if (sk != null)
				{
					// Names are taken before deleting, and only values are removed; sub keys
					// remain. The first failing delete ends the loop and leaves the rest.
					Names = sk.GetValueNames();
					foreach (string s in Names)
					{
						sk.DeleteValue(s);
					}
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine("Error deleting Registry key value names. Key = '" + Key + "'. " + ex.Message);
				_LastException = ex;
			}
			finally
			{
				if (sk != null)
				{
					sk.Close();
					sk = null;
				}
			}
		}

		public static void DeleteAllRegistryKeyValues(String Key)
		{
			DeleteAllRegistryKeyValues(Key, RootKeyEnum.LocalMachine);
		}

		//------------------------------------------------------------------------------
		// WriteRegistry - Writes a value to the registry
		//------------------------------------------------------------------------------
		public static void WriteRegistry(string Key, string Name, object Value, RootKeyEnum MyRootKey)
		{
			RegistryKey rkBase = null;
			RegistryKey sk = null;
			try
			{
				if (MyRootKey == RootKeyEnum.LocalMachine)
				{
					rkBase = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
					// CreateSubKey builds any missing keys on the path and opens the key writable.
					// Under LocalMachine this needs administrator rights; otherwise the exception
					// is caught.
					sk = rkBase.CreateSubKey(Key);
				}
				else
				{
					rkBase = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
					sk = rkBase.CreateSubKey(Key);
				}
				if (sk != null)
				{
					// A null Value throws here and is caught, so nothing is written, although the
					// key has already been created.
					Type t = Value.GetType();
					// Booleans go out as the text "True" or "False", which AddOptionToDictionary
					// turns back into bool on load.
					if (t == typeof(bool))
					{
						//Note - read as a string and convert.
						sk.SetValue(Name, Value.ToString());
					}
					else if (t == typeof(int) || t == typeof(short) || t == typeof(long) || t == typeof(uint) || t == typeof(ushort) || t == typeof(ulong))
					{
						// All integer types become REG_DWORD via Convert.ToInt32. A value outside
						// the Int32 range, for example uint 3000000000, throws OverflowException
						// and nothing is written.
						sk.SetValue(Name, Convert.ToInt32(Value));
					}
					else if (t == typeof(string[]) || t == typeof(byte[]))
					{
						// SetValue picks REG_MULTI_SZ for string[] and REG_BINARY for byte[] from
						// the runtime type.
						sk.SetValue(Name, Value);
					}
					else  // Must be - string
					{
						// Any other type, for example double or DateTime, is written as REG_SZ
						// text and loads back as a string.
						sk.SetValue(Name, Value.ToString());
					}
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine("Error writing to Registry. Key = '" + Key + "', Name = '" + Name + "'. " + ex.Message);
				_LastException = ex;
			}
			finally
			{
				if (sk != null)
				{
					sk.Close();
					sk = null;
				}
			}

		}

		public static void WriteRegistry(string Key, string Name, object Value)
		{
			WriteRegistry(Key, Name, Value, RootKeyEnum.LocalMachine);
		}

		//------------------------------------------------------------------------------
		// GetOptionShortName - Returns the short name of the option as used in the
		// registry, i.e. the name of the value in a registry key.
		//------------------------------------------------------------------------------
		public static string GetOptionShortName(string OptionPath)
		{
			int pos = OptionPath.LastIndexOf('\\');
			string sShortName = OptionPath;
			// pos > 0 leaves a name whose only backslash is at the start unchanged, so "\Timeout"
			// stays as is. "Vendor\App\Timeout" gives "Timeout".
			if (pos > 0)
			{
				sShortName = OptionPath.Substring(pos + 1);
			}
			return sShortName;
		}

		//------------------------------------------------------------------------------
		// GetSubKeyShortName - This returns the name of the sub key at the end of
		// the path.
		//------------------------------------------------------------------------------
		private static string GetSubKeyShortName(RegistryKey MyKey)
		{
			string s = "";
			string sKeyName = MyKey.Name;
			if ((sKeyName != null) && (sKeyName.Length > 0))
			{
				int pos = sKeyName.LastIndexOf('\\');
				// A root key name such as HKEY_LOCAL_MACHINE has no backslash, so the result is
				// "".
				if (pos > 0)
				{
					s = sKeyName.Substring(pos + 1);
				}
			}
			return s;
		}
	
		//------------------------------------------------------------------------------
		// GetFullPrefix - Returns the full prefix path from the start of the
		// registry key.
		//------------------------------------------------------------------------------
		private static string GetFullPrefix(RegistryKey MyKey)
		{
			string s = MyKey.Name;
			if ((s != null) && (s.Length > 0))
			{
				int pos = s.IndexOf('\\');
				if (pos > 0)
				{
					s = s.Substring(pos + 1);
				}
			}
			return s;
		}

		//------------------------------------------------------------------------------
		// GetCompanyPrefix - Returns the registry prefix for this company, i.e
		//                    everything within the SOFTWARE key up to the PROGRAM
		//                    name.
		//------------------------------------------------------------------------------
		private static string GetCompanyPrefix(RegistryKey MyKey)
		{
			string s = MyKey.Name;
			if ((s != null) && (s.Length > 0))
			{
				int pos = s.IndexOf('\\');	// Root prefix, i.e. HKEY_LOCAL_MACHINE
				if (pos > 0)
				{
					s = s.Substring(pos + 1);
				}
				pos = s.IndexOf('\\');		// SOFTWARE
				if (pos > 0)
				{
					s = s.Substring(pos + 1);
				}
			}
			return s;
		}

		//------------------------------------------------------------------------------
		// GetProductPrefix - Returns the registry prefix for this product. i.e.
		//                    everything within the SOFTWARE key down to the last
		//                    sub key holding only values and no sub keys.
		//------------------------------------------------------------------------------
		private static string GetProductPrefix(RegistryKey MyKey)
		{
			string s = MyKey.Name;
			if ((s != null) && (s.Length > 0))
			{
				int pos = s.IndexOf('\\');	// Root prefix, i.e. HKEY_LOCAL_MACHINE
				if (pos > 0)
				{
					s = s.Substring(pos + 1);
				}
				pos = s.IndexOf('\\');		// SOFTWARE
				if (pos > 0)
				{
					s = s.Substring(pos + 1);
				}
				// Each strip happens only while a backslash remains, so a shallower key keeps its
				// last segment. For example, HKEY_LOCAL_MACHINE\SOFTWARE\Vendor gives Vendor.
				pos = s.IndexOf('\\');		// COMPANY.
				if (pos > 0)
				{
					s = s.Substring(pos + 1);
				}

			}
			return s;
		}

		//------------------------------------------------------------------------------
		// GetKeyPrefix - Returns the registry prefix for the specified key based on the
		//                user specified PrefixLevel. 
		//------------------------------------------------------------------------------
		private string GetKeyPrefix(RegistryKey MyKey)
		{
			string sPrefix = null;
			// For key HKEY_LOCAL_MACHINE\SOFTWARE\Vendor\App\Sub, Full gives
			// SOFTWARE\Vendor\App\Sub, Company gives Vendor\App\Sub, Product gives App\Sub, Subkey
			// gives Sub, and OptionNameOnly gives null.
			switch (m_PrefixLevel)
			{
				case PrefixLevelEnum.Subkey:
					sPrefix = GetSubKeyShortName(MyKey);
					break;
				case PrefixLevelEnum.Company:
					sPrefix = GetCompanyPrefix(MyKey);
					break;
				case PrefixLevelEnum.Product:
					sPrefix = GetProductPrefix(MyKey);
					break;
				case PrefixLevelEnum.OptionNameOnly:
					sPrefix = null;
					break;
				default:
					//Full
					sPrefix = GetFullPrefix(MyKey);
					break;
			}
			return sPrefix;
		}

		//---------------------------------------------------------------------
		// IsStringArray - This is used to determine if a registry value is
		// a string table type.
		//---------------------------------------------------------------------
		private Boolean IsStringArray(System.Object val)
		{
			bool bRetVal = false;
			string sValType = val.GetType().ToString();
			if (sValType == "System.String[]")
			{
				bRetVal = true;
			}
			return bRetVal;
		}

		//---------------------------------------------------------------------
		// IsBinary - This is used to determine if a registry value is
		// a binary type.
		//---------------------------------------------------------------------
		private Boolean IsBinary(System.Object val)
		{
			bool bRetVal = false;
			string sValType = val.GetType().ToString();
			if (sValType == "System.Byte[]")
			{
				bRetVal = true;
			}
			return bRetVal;
		}

		//---------------------------------------------------------------------
		// AddOptionToDictionary - Sets the dictionary entry to the specified
		// value. This function takes care of type conversions. All booleans
		// are stored as a Boolean, not text as in the native registry. DWORDS
		// are stored as an Int32.
		//---------------------------------------------------------------------
		private void AddOptionToDictionary(string OptionName, Object OptionValue)
		{
			string sValType = "";
			if(OptionValue != null)
			{
				sValType = OptionValue.GetType().Name;
			}

			// REG_DWORD values arrive as Int32 and are kept as numbers. This test runs before the
			// text check, so a number is never read as a Boolean.
			lock (_ClassLock)
			{
				// An existing entry is replaced, so a later load of the same name overwrites the
				// earlier value.
				bool bOptionExists = m_Options.Contains(OptionName);

				//---------------------------------------------------------------------------
				// May have multiple trues so check for DWORD
				//---------------------------------------------------------------------------
				if (sValType == typeof(Int32).Name)
				{
					Int32 nVal = (Int32)OptionValue;
					if (bOptionExists)
					{
						m_Options[OptionName] = nVal;
					}
					else
					{
						m_Options.Add(OptionName, nVal);
					}
					return;
				}
				else
				{
					bool b = false;
					// Any value whose text is TRUE or FALSE, after trimming and upper-casing,
					// becomes a bool. So " true " read as REG_SZ and a bool passed through the
					// indexer both end up as bool. A null value has no text and throws here; the
					// loaders catch it.
					string sVal = OptionValue.ToString().ToUpper().Trim();
					if ((0 == String.Compare(sVal, "TRUE")) || (0 == String.Compare(sVal, "FALSE")))
					{
						if (0 == String.Compare(sVal, "TRUE")) b = true;
						if (bOptionExists)
						{
							m_Options[OptionName] = b;
						}
						else
						{
							m_Options.Add(OptionName, b);
						}
					}
					else if (IsStringArray(OptionValue) || IsBinary(OptionValue))
					{
						//store the string array as is
						if (bOptionExists)
						{
							m_Options[OptionName] = OptionValue;
						}
						else
						{
							m_Options.Add(OptionName, OptionValue);
						}
					}
					else
					{
						// Everything else is stored as its text, including REG_QWORD values that
						// GetValue returns as long, so GetInt32 on those fails.
						if (bOptionExists)
						{
							m_Options[OptionName] = OptionValue.ToString();
						}
						else
						{
							m_Options.Add(OptionName, OptionValue.ToString());
						}
					}
				}
			}
		}

		//---------------------------------------------------------------------
		// LoadSingleKeyOptions - Loads the options for a single registry key.
		//---------------------------------------------------------------------
		private void LoadSingleKeyOptions(RegistryKey CurrentKey)
		{
			Object oVal;
			try
			{
				string sPrefix = GetKeyPrefix(CurrentKey);

				//get the option value names within the key.
				String[] sNames = CurrentKey.GetValueNames();

				for (int n = 0; n <= sNames.GetUpperBound(0); n++)
				{
					// With a null prefix (OptionNameOnly), values of the same name in different
					// keys share one entry, and the one loaded last wins. The same happens with
					// Subkey for sub keys of the same name.
					string sBaseOptionName = "";
					//Consturct the option name with any prefix.
					if(sPrefix != null)
					{
						sBaseOptionName = StringUtils.PathAppend(sPrefix, sNames[n]);
					}
					else
					{
						sBaseOptionName = sNames[n];							
					}

					//read the value
					oVal = CurrentKey.GetValue(sNames[n]);

					AddOptionToDictionary(sBaseOptionName, oVal);

				}
			}
			catch (Exception ex)
			{
				// A failure stops this key's remaining values; values already added stay cached.
				Trace.WriteLine("ERROR! loading values for key " + CurrentKey.Name + ". " + ex.Message);
				_LastException = ex;
			}
		} //---------------------------------------------------------------------
		// RecursiveLoadKey - Recursively loads all sub keys and values in
		// SortedList.
		//---------------------------------------------------------------------
		private void RecursiveLoadKey(RegistryKey MyKey)
		{
			//Start by reading any data from the current key.
			LoadSingleKeyOptions(MyKey);

			//now do all sub keys.
			try
			{
				// Depth-first: a key's values are cached before those of its sub keys, so with a
				// short prefix a child's value overwrites a parent's value of the same name. A
				// failure opening a sub key ends the loop for its remaining siblings.
				string[] SubKeys = MyKey.GetSubKeyNames();
				for (int j = 0; j <= SubKeys.GetUpperBound(0); j++)
				{
					RegistryKey NewKey = MyKey.OpenSubKey(SubKeys[j]);
					RecursiveLoadKey(NewKey);
					NewKey.Close();
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine("ERROR! loading sub keys for " + MyKey.Name + ". " + ex.Message);
				_LastException = ex;
			}
		}

		//---------------------------------------------------------------------
		// TraceContents - Displays the contents of the dictionary
		//---------------------------------------------------------------------
		public void TraceContents()
		{
			Trace.WriteLine("Options contents: ");
			IList lKeys = m_Options.GetKeyList();
			IList lValues = m_Options.GetValueList();
			for (int n = 0; n < m_Options.Count; n++)
			{
				Trace.WriteLine("  " + lKeys[n] + " = " + lValues[n]);
			}
		}

		//-------------------------------------------------------------------------
		// Safe Get Functions
		//-------------------------------------------------------------------------
		public static String SafeGetOptionString(String OptionName, String DefaultValue)
		{
			// Each Safe getter turns any failure, a missing name or a wrong stored type, into
			// DefaultValue. They load nothing, so they return the default until a load has filled
			// the singleton.
			try
			{
				return GetSingleton().GetString(OptionName);
			}
			catch(Exception)
			{
				return DefaultValue;
			}
		}

		public static Int32 SafeGetOptionInt32(String OptionName, Int32 DefaultValue)
		{
			try
			{
				return GetSingleton().GetInt32(OptionName);
			}
			catch(Exception)
			{
				return DefaultValue;
			}
		}

		public static String[] SafeGetOptionStringArray(String OptionName, String[] DefaultValue)
		{
			try
			{
				return GetSingleton().GetStringArray(OptionName);
			}
			catch(Exception)
			{
				return DefaultValue;
			}
		}

		public static Byte[] SafeGetOptionByteArray(String OptionName, Byte[] DefaultValue)
		{
			try
			{
				return GetSingleton().GetByteArray(OptionName);
			}
			catch(Exception)
			{
				return DefaultValue;
			}
		}

		public static bool SafeGetOptionBool(String OptionName, bool DefaultValue)
		{
			try
			{
				return GetSingleton().GetBool(OptionName);
			}
			catch(Exception)
			{
				return DefaultValue;
			}
		}

	}	//---------------------------------------------------------------------
}	//---------------------------------------------------------------------
