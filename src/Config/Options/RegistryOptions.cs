/*
 * Reads every value beneath a fixed company key in the 64-bit local-machine registry into an
 * in-memory list when constructed, recording for each its key path, the last path segment as
 * section, a dotted namespace, an inferred type and a converted value. TryGetOption answers from
 * that list alone, while SetOption writes one value to the registry and then updates or extends
 * the list, and Save replays every listed option through SetOption. ExportToXml writes the list to
 * an XML file grouped by section, and ImportFromXml merges such a file back into the list without
 * touching the registry until Save runs. The three Query methods skip the list and read the
 * registry directly on each call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using ValdaRix.Utilities;
using Microsoft.Win32;

using ValdaRix.Config.Definitions;
using System.IO;

using System.Xml;
using System.Xml.Linq;

namespace ValdaRix.Config.Options
{

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class RegistryOptions : IOptionRepository
    {
        /// <summary>
        /// Separator placed between string-array elements in exported XML and split on again by
        /// GetMultiStringArrayFromString when reading them back.
        /// </summary>
        private const string MultiStringDelimiter = "|";

        /// <summary>
        /// Adds the key path the value was read from or will be written to; loaded options store it
        /// without the hive prefix, options created by ImportFromXml store it with
        /// HKEY_LOCAL_MACHINE\ in front, and SetOption strips that prefix in both cases.
        /// </summary>
        private class RegistryOption : Option
        {
            public string RegistryKey
            {
                get; set;
            }
        }

        /// <summary>
        /// Cache in load order, with a child key's values before its parent's and later additions
        /// appended at the end; lookups take the first match, so this order decides which entry
        /// wins when names repeat.
        /// </summary>
        private readonly List<RegistryOption> _options;

        /// <summary>
        /// Loading happens in the constructor, so building an instance reads the whole subtree and
        /// any load failure surfaces here.
        /// </summary>
        public RegistryOptions()
        {
            _options = new List<RegistryOption>();
            Load();
        }

        /// <summary>
        /// Prints each cached option's index, key path and value name to the console.
        /// </summary>
        private void DumpKeyList()
        {
            Console.WriteLine("--- Dumping Key List ---");
            for (int i = 0; i < _options.Count; i++)
            {
                Console.WriteLine("Option {0}: {1}\\{2}", i, _options[i].RegistryKey, _options[i].OptionName);
            }
        }

        /// <summary>
        /// CreateSubKey opens the root key for writing and creates it when absent, which needs
        /// write access; when that is refused the same key is opened read-only instead, which is
        /// enough because loading only reads.
        /// </summary>
        private void Load()
        {
            // Failures other than that access refusal propagate to the constructor's caller, so a
            // failed load never returns an instance.
            try
            {
                try
                {
                    using (var rootKey = GetRootLocalMachineRegistryKey().CreateSubKey(ValdaRixRegistryKeys.VALDARIX_COMPANY_ROOT))
                    {
                        RecursiveLoadRegistryKeys(rootKey);
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    // no write access, open the existing key read-only
                    using (var rootKey = GetRootLocalMachineRegistryKey().OpenSubKey(ValdaRixRegistryKeys.VALDARIX_COMPANY_ROOT))
                    {
                        RecursiveLoadRegistryKeys(rootKey);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void RecursiveLoadRegistryKeys(RegistryKey key)
        {
            // key.Name starts with the hive name; removing it gives a path relative to the base
            // key, e.g. HKEY_LOCAL_MACHINE\Software\A\B becomes Software\A\B, which can be
            // reopened from GetRootLocalMachineRegistryKey and is stored as the option's
            // RegistryKey.
            string keyPath = key.Name.Replace("HKEY_LOCAL_MACHINE\\", "");
            string subKeyPath;
            // Subkeys are loaded first, so a child key's values land in the cache before this
            // key's own values.
            foreach (string subKeyName in key.GetSubKeyNames())
            {
                subKeyPath = keyPath + "\\" + subKeyName;
                // Each subkey is opened read-only from the base key by its full relative path and
                // closed once its subtree is loaded.
                using (var subKey = GetRootLocalMachineRegistryKey().OpenSubKey(subKeyPath))
                    RecursiveLoadRegistryKeys(subKey);
            }

            RegistryOption option;
            foreach (string valueName in key.GetValueNames())
            {
                // The section is the last path segment, e.g. Software\A\B gives B, so keys at
                // different depths with the same last name share a section name. Type and value
                // are derived separately from the same registry value by matching rules.
                option = new RegistryOption
                             {
                                 Namespace = GetNamespaceFromRegistryKey(key),
                                 OptionName = valueName,
                                 SectionName = keyPath.Substring(keyPath.LastIndexOf("\\", StringComparison.Ordinal) + 1),
                                 Type = GetTypeFromRegistryValue(key, valueName),
                                 Value = GetValueFromRegistryValue(key, valueName),
                                 RegistryKey = keyPath
                             };
                _options.Add(option);
            }
        }

        /// <summary>
        /// Reads value names fresh from the 64-bit view rather than from the cache. optionNames is
        /// always an ArrayList; a missing key gives true and an empty list, and false means an
        /// exception was thrown while opening or reading.
        /// </summary>
        public bool QueryValueNamesLocalMachine(string keyPath, out object optionNames)
        {
            RegistryKey key = null;
            RegistryKey hklm = null;

            optionNames = new ArrayList();
            bool success;

            try
            {
                hklm = RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, RegistryView.Registry64);
                key = hklm.OpenSubKey(keyPath);

                if (key != null)
                {
                    string[] keys = key.GetValueNames();
                    foreach (var opt in keys)
                    {
                        ((ArrayList)optionNames).Add(opt);
                    }
                }

                success = true;
            }
            catch (Exception)
            {
                success = false;
            }
            finally
            {
                // Both keys are closed whether or not the read succeeded.
                if (key != null)
                    key.Close();
                if (hklm != null)
                    hklm.Close();
            }

            return success;
        }
        
        /// <summary>
        /// Returns true with a null value both when the key is missing and when the value is
        /// absent, so only false signals an error. The value is whatever GetValue returns, without
        /// the bool and Guid conversions the cache applies.
        /// </summary>
        public bool QueryValueLocalMachine(string keyPath, string optionName, out object optionValue)
        {
            RegistryKey key = null;
            RegistryKey hklm = null;

            try
            {
                optionValue = null;

                hklm = RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, RegistryView.Registry64);
                key = hklm.OpenSubKey(keyPath);

                if (key != null)
                {
                    optionValue = key.GetValue(optionName);
                }

                return true;
            }
            catch (Exception)
            {
                optionValue = null;
                return false;
            }
            finally
            {
                if (key != null)
                    key.Close();
                if (hklm != null)
                    hklm.Close();
            }
        }
        
        /// <summary>
        /// Same as QueryValueLocalMachine but through the 32-bit registry view, which on 64-bit
        /// Windows reaches the redirected 32-bit copy of Software keys rather than the keys the
        /// cache was loaded from.
        /// </summary>
        public bool QueryValueLocalMachine32(string keyPath, string optionName, out object optionValue)
        {
            RegistryKey key = null;
            RegistryKey hklm = null;

            try
            {
                optionValue = null;

                hklm = RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, RegistryView.Registry32);
                key = hklm.OpenSubKey(keyPath);

                if (key != null)
                {
                    optionValue = key.GetValue(optionName);
                }

                return true;
            }
            catch (Exception)
            {
                optionValue = null;
                return false;
            }
            finally
            {
                if (key != null)
                    key.Close();
                if (hklm != null)
                    hklm.Close();
            }
        }

        public bool TryGetOption(string sectionName, string optionName, out object optionValue)
        {
            // Matches on section name and value name only, not on the full key path, so when two
            // keys share a last segment the entry earlier in the cache is returned. The value
            // comes from the cache as converted at load or last set, not from a fresh registry
            // read.
            IEnumerable<RegistryOption> r = from regOption in _options
                                            where regOption.SectionName.EqualsIgnoreCase(sectionName)
                                                  && regOption.OptionName.EqualsIgnoreCase(optionName)
                                            select regOption;

            RegistryOption option;
            try
            {
                // First throws when nothing matches; that case becomes a false result with a null
                // value.
                option = r.First();
            }
            catch (Exception)
            {
                optionValue = null;
                return false;
            }
            optionValue = option.Value;
            return true;
        }

        /// <summary>
        /// sectionName may be a section name or a cached key path, and Save passes the path.
        /// optionValue must not be null, since its runtime type picks the registry value kind.
        /// </summary>
        public void SetOption(string sectionName, string optionName, object optionValue)
        {
            string regKey;
            try
            {
                // The target key is the first cached option of this section, or of the key whose
                // path is given, so the section must already exist; a new option can only be
                // added to a known section.
                regKey = _options.First(o => o.SectionName.EqualsIgnoreCase(sectionName) || o.RegistryKey == sectionName).RegistryKey;
            }
            catch (InvalidOperationException)
            {
                throw new ArgumentException("Section name " + sectionName + " not found.");
            }

            var optionType = optionValue.GetType();
            // Removing the hive prefix makes both stored path forms relative to the base key;
            // CreateSubKey opens the key writable and recreates it if it no longer exists.
            var r = GetRootLocalMachineRegistryKey().CreateSubKey(regKey.Replace("HKEY_LOCAL_MACHINE\\", ""));
            try
            {
                // Booleans are stored as the strings True or False, which
                // GetValueFromRegistryValue reads back as bool because it compares ignoring case.
                if (optionType == typeof(string) || optionType == typeof(bool))
                {
                    r.SetValue(optionName, optionValue.ToString(), Microsoft.Win32.RegistryValueKind.String);
                }
                else if (optionType == typeof(int))
                {
                    r.SetValue(optionName, optionValue, RegistryValueKind.DWord);
                }
                else if (optionType == typeof(string[]))
                {
                    r.SetValue(optionName, optionValue, RegistryValueKind.MultiString);
                }
                else if (optionType == typeof(Guid))
                {
                    // A Guid is stored as its 16 bytes; it reads back as a Guid only if the value
                    // name contains GUID in capitals, and otherwise comes back as byte[].
                    r.SetValue(optionName, new Guid(optionValue.ToString()).ToByteArray(), RegistryValueKind.Binary);
                }
                else if (optionType == typeof(byte[]))
                {
                    r.SetValue(optionName, optionValue, RegistryValueKind.Binary);
                }
                else
                {
                    // Any other runtime type, such as long or double, is refused.
                    throw new ArgumentException("Mismatching type specified.");
                }

                // keep the cache in sync
                if (_options.Exists(o => o.RegistryKey == regKey && o.OptionName.EqualsIgnoreCase(optionName)))
                {
                    // The match uses the resolved key path, so the entry updated is the one for
                    // this exact key even when other keys share the section name; the cached Type
                    // stays as it was.
                    var option = _options.First(o => o.RegistryKey == regKey && o.OptionName.EqualsIgnoreCase(optionName));
                    option.Value = optionValue;
                }
                else
                {
                    // A value name new to this key is appended with the type of the value passed
                    // and a namespace built from the opened key's full name.
                    var option = new RegistryOption { SectionName = sectionName, OptionName = optionName, Type = optionType, Value = optionValue, Namespace = GetNamespaceFromRegistryKey(r), RegistryKey = regKey};
                    _options.Add(option);
                }
            }
            finally
            {
                if (r != null)
                    r.Dispose();
            }
        }

        /// <summary>
        /// Each option passes its own key path, so SetOption resolves to that key and finds the
        /// entry itself, updating it in place rather than appending to the list being iterated.
        /// </summary>
        public void Save()
        {
            foreach (var option in _options)
            {
                // Writes every cached option back to its own key, including values added by
                // ImportFromXml that exist only in memory.
                SetOption(option.RegistryKey, option.OptionName, option.Value);
            }
        }
        
        // namespace structure follows a pattern of ValdaRix.(section).(property/option name)
        // xml document roughly reflects the section/item hierarchy
        // < valdarix >
        //      < options >
        //            < section namespace="valdarix.engineAssembly" >
        //                  < option >
        //                        < name > Priority </ name >
        //                        < value type="int" > 0 </ value >
        //                  </ option >
        //             </ section >
        public void ExportToXml(string filePath)
        {
            var doc = new XDocument();
            doc.Declaration = new XDeclaration("1.0", "utf-8", "yes");

            //            <valdarix>
            //                <options>


            var sectionNamespaces = (from o in _options
                                       select new { o.SectionName, o.Namespace }).Distinct();

            // Section and namespace pairs are deduplicated by value, since anonymous types compare
            // field by field, so each distinct pair becomes one section element holding all
            // options that share both.
            var valdaRixNode = new XElement("valdarix");
            var optionsNode = new XElement("options");
            foreach (var section in sectionNamespaces)
            {
                var sectionNode = new XElement("section", new XAttribute("name", section.SectionName),
                                                          new XAttribute("namespace", section.Namespace));
                var currentNamespaceSection = section;
                var itemElements = from option in _options
                                   where string.Equals(option.Namespace, currentNamespaceSection.Namespace)
                                         && string.Equals(option.SectionName, currentNamespaceSection.SectionName)
                                   select option;

                foreach (var item in itemElements)
                {
                    // Example: an int option Priority set to 0 becomes a value element with type
                    // Int32 and text 0, because the attribute holds the Type's short name.
                    var value = SerializeOptionValue(item);
                    sectionNode.Add(new XElement("option",
                                                 new XElement("name", item.OptionName),
                                                 new XElement("value", new XAttribute("type", item.Type.Name), value)));
                }

                //                        <section namespace="valdarix.engineAssembly">
                optionsNode.Add(sectionNode);
            }
            //                    </section>  <- outside foreach
            valdaRixNode.Add(optionsNode);
            //                </options>
            //            </valdarix>
            doc.Add(valdaRixNode);
            // The file at filePath is created or overwritten; disposing in the finally closes it
            // even when writing fails.
            var writer = new XmlTextWriter(filePath, Encoding.UTF8);
            try
            {
                writer.Formatting = Formatting.Indented;
                doc.WriteTo(writer);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Merges into the cache only; the registry changes when Save or SetOption runs.
        /// </summary>
        public void ImportFromXml(string filePath)
        {
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException("XML file not found.", filePath);
            }

            // Documents containing a DTD are rejected, and no external resources are resolved
            // while reading.
            var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            using (var stream = File.OpenText(filePath))
            using (var reader = XmlReader.Create(stream, readerSettings))
            {
                // A file with no valdarix or options element throws a NullReferenceException here.
                var optionsElement = XDocument.Load(reader).Element("valdarix").Element("options");

                // loop over the <section> elements
                foreach (var section in optionsElement.Elements())
                {
                    var sectionName = section.Attribute("name").Value;
                    var nameSpace = section.Attribute("namespace").Value;

                    // loop over the <option> elements
                    foreach (var settingsElement in section.Elements())
                    {

                        var optionName = settingsElement.Element("name").Value;
                        var valueText = settingsElement.Element("value").Value;
                        // The type attribute holds the short name written by ExportToXml, so
                        // System. is put in front to resolve it, e.g. Int32 to System.Int32 or
                        // String[] to System.String[].
                        var valueType = settingsElement.Element("value").Attribute("type").Value;
                        // The namespace names the option's own key, as it does for a new option below
                        if (_options.Exists(o => o.Namespace.EqualsIgnoreCase(nameSpace) && o.OptionName.EqualsIgnoreCase(optionName)))
                        {
                            // Only the value is replaced; the existing entry keeps its type,
                            // section and key path.
                            var option = _options.First(r => r.Namespace.EqualsIgnoreCase(nameSpace) && r.OptionName.EqualsIgnoreCase(optionName));
                            option.Value = DeserializeOptionValue(valueText, Type.GetType("System." + valueType));
                        }
                        else
                        {
                            // A new entry takes its key path from the namespace, so it is written
                            // to that key on the next Save.
                            var option = new RegistryOption
                                                {
                                                    SectionName = sectionName,
                                                    OptionName = optionName,
                                                    Value = DeserializeOptionValue(valueText, Type.GetType("System." + valueType)),
                                                    Type = Type.GetType("System." + valueType),
                                                    Namespace = nameSpace,
                                                    RegistryKey = GetRegKeyFromNamespace(nameSpace)
                                                };
                            _options.Add(option);
                        }
                    }
                }
            }
        }

        #region Private static functions
        /// <summary>
        /// Inverse of GetNamespaceFromRegistryKey, except that it adds the hive prefix that loaded
        /// options' paths lack.
        /// </summary>
        private string GetRegKeyFromNamespace(string sectionNamespace)
        {
            var regKey = new StringBuilder(sectionNamespace);
            regKey.Insert(0,"HKEY_LOCAL_MACHINE\\");
            // Every dot becomes a separator; "Software.ValdaRix.Engine" becomes
            // HKEY_LOCAL_MACHINE\Software\ValdaRix\Engine, so a key name that contains a dot does
            // not round-trip.
            regKey.Replace('.', '\\');
            return regKey.ToString();
        }

        // assumes regKey is valid
        private static string GetNamespaceFromRegistryKey(RegistryKey regKey)
        {
            // Example: HKEY_LOCAL_MACHINE\Software\A\B becomes Software.A.B.
            var nameSpace = new StringBuilder(regKey.Name);
            nameSpace.Replace("HKEY_LOCAL_MACHINE\\", "");
            nameSpace.Replace('\\', '.');
            return nameSpace.ToString();
        }

        /// <summary>
        /// Must agree case by case with GetTypeFromRegistryValue, since the cache stores both
        /// results for each value.
        /// </summary>
        private static object GetValueFromRegistryValue(RegistryKey regKey, string valueName)
        {
            var value = regKey.GetValue(valueName);

            switch (regKey.GetValueKind(valueName))
            {
                case RegistryValueKind.Binary:
                    // Contains is case-sensitive, so a 16-byte value named ServerGUID becomes a
                    // Guid while one named ServerGuid stays byte[].
                    if (value.GetType() == typeof(byte[]) && valueName.Contains("GUID") && ((byte[])regKey.GetValue(valueName)).Length == 16)
                    {
                        value = new Guid((byte[])value);
                    }
                    break;
                case RegistryValueKind.DWord:
                    value = Convert.ToInt32(value);
                    break;
                case RegistryValueKind.MultiString:
                    break;
                case RegistryValueKind.String:
                    // Only true or false in any letter case become booleans; other strings, such
                    // as 1 or yes, stay strings.
                    var regValue = regKey.GetValue(valueName) as string;
                    if (String.Equals(regValue, "true", StringComparison.OrdinalIgnoreCase))
                        value = true;
                    if (String.Equals(regValue, "false", StringComparison.OrdinalIgnoreCase))
                        value = false;
                    break;
            }
            // Kinds not listed, such as expandable strings or 64-bit numbers, are returned as
            // GetValue gives them.
            return value;
        }
        private static Type GetTypeFromRegistryValue(RegistryKey regKey, string valueName)
        {
            // Kinds not listed in the switch leave the type as object, which ExportToXml writes as
            // Object.
            var type = typeof(object);
            switch (regKey.GetValueKind(valueName))
            {
                case RegistryValueKind.Binary:
                    if (valueName.Contains("GUID") && ((byte[])regKey.GetValue(valueName)).Length == 16)
                    {
                        type = typeof(Guid);
                    }
                    else
                    {
                        type = typeof(byte[]);
                    }
                    break;
                case RegistryValueKind.DWord:
                    type = typeof(int);
                    break;
                case RegistryValueKind.MultiString:
                    type = typeof(String[]);
                    break;
                case RegistryValueKind.String:
                    var regValue = regKey.GetValue(valueName) as string;
                    if (String.Equals(regValue, "true", StringComparison.OrdinalIgnoreCase) || String.Equals(regValue, "false", StringComparison.OrdinalIgnoreCase))
                    {
                        type = typeof(bool);
                    }
                    else
                    {
                        type = typeof(string);
                    }
                    break;
            }
            return type;
        }

        /// <summary>
        /// Arrays need their own text form for XML; any other value is handed to the XElement as it
        /// is and turned into text there.
        /// </summary>
        private static object SerializeOptionValue(Option o)
        {
            if (o.Type == typeof(string[]))
            {
                // need to serialize a string array specially to separate with pipe ('|')
                return GetStringFromMultiStringArray((string[])o.Value);
            }
            if (o.Type == typeof(byte[]))
            {
                // we'll serialize a byte array specially to separate bytes with spaces
                var byteValue = (byte[])o.Value;
                // Bytes are written in decimal, e.g. 1 and 255 become "1 255".
                return string.Join(" ", byteValue);
            }

            return o.Value;
        }

        /// <summary>
        /// o is the element text and type the resolved type; string arrays, byte arrays and Guids
        /// get their own parsing, and everything else goes through Convert.ChangeType.
        /// </summary>
        private static object DeserializeOptionValue(object o, Type type)
        {
            if (type == typeof(string[]))
            {
                // need to serialize a string array specially to separate with pipe ('|')
                return GetMultiStringArrayFromString(o.ToString());
            }
            if (type == typeof(byte[]))
            {
                // we'll serialize a byte array specially to separate bytes with spaces
                var byteArray = o.ToString().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                var newByteArray = new byte[byteArray.Length];
                for (int i = 0; i < byteArray.Length; i++)
                {
                    newByteArray[i] = byte.Parse(byteArray[i]);
                }
                return newByteArray;
            }
            if (type == typeof(Guid))
                return new Guid(o.ToString());

            return Convert.ChangeType(o, type);
        }

        /// <summary>
        /// Example: "a||b" gives a, an empty string and b; "a|" gives just a, because the loop
        /// stops once the remainder is empty; "" gives one empty string, since the body runs once
        /// before the check.
        /// </summary>
        private static string[] GetMultiStringArrayFromString(string multiString)
        {
            var stringList = new List<string>();
            do
            {
                var findIndex = multiString.IndexOf(MultiStringDelimiter, StringComparison.Ordinal);
                string optionString;
                if (findIndex < 0)
                {
                    optionString = multiString;
                    multiString = null;
                }
                else
                {
                    optionString = multiString.Substring(0, findIndex);
                    multiString = multiString.Substring(findIndex + MultiStringDelimiter.Length);
                }
                stringList.Add(optionString);
            } while (!String.IsNullOrEmpty(multiString));
            return stringList.ToArray();
        }

        private static string GetStringFromMultiStringArray(IEnumerable<string> multiString)
        {
            return String.Join(MultiStringDelimiter, multiString);
        }

        /// <summary>
        /// Opens the 64-bit view so the same keys are read whatever the process bitness; on 32-bit
        /// Windows that request yields the 32-bit view.
        /// </summary>
        private static RegistryKey GetRootLocalMachineRegistryKey()
        {
            return RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, RegistryView.Registry64);
        }
        #endregion

    }
}
