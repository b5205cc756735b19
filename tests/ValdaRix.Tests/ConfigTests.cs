/*
 * Exercises the ValdaRix.Config option stores against a throwaway registry tree and a temp file.
 * xUnit builds a new instance for each test, so every test gets its own random product and section
 * names. The constructor writes a fixed set of values under LocalMachine. The test then reads,
 * changes, exports or saves them through RegistryOptions, OptionService, OptionsDictionary or
 * PrivateProfile, and Dispose deletes the tree and the file. The prefix-level and getter tests use
 * private OptionsDictionary instances, so their levels and loaded options stay apart from the
 * shared singleton.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using RegistryOptions = ValdaRix.Config.Options.RegistryOptions;
using ValdaRix.Config;
using ValdaRix.Config.Definitions;
using ValdaRix.Config.Definitions.OptionNames;
using ValdaRix.Config.Options;
using ValdaRix.Utilities;
using Xunit;

namespace ValdaRix.Tests
{
    // Registry and INI jobs. Under Mono the registry is the store that test.runsettings names, never the
    // machine's, and Mono gives key names back in lower case, so the keys made here are lower case.
    public class ConfigTests : IDisposable
    {
        /// <summary>
        /// Written as its 16 bytes in a Binary value. RegistryOptions hands it back as a Guid,
        /// while Data, a value of the same kind, stays a byte array.
        /// </summary>
        private static readonly Guid AppGuid = Guid.Parse("0f8fad5b-d9cb-469f-a165-70867728950e");
        /// <summary>
        /// The "N" format gives 32 lower-case hex digits without dashes, so these names match what
        /// Mono returns.
        /// </summary>
        private readonly string _product = "product" + Guid.NewGuid().ToString("N");
        private readonly string _section = "section" + Guid.NewGuid().ToString("N");
        private readonly string _productKey;
        /// <summary>
        /// GetTempFileName creates an empty file, which serves as both the XML export target and
        /// the INI file.
        /// </summary>
        private readonly string _file = Path.GetTempFileName();

        /// <summary>
        /// Lays out one value of each kind the stores convert: strings Host and Enabled, DWord
        /// Port, MultiString Names, and Binary Data and AppGUID, plus Version on the product key
        /// itself. CreateSubKey creates any missing parent keys on the way.
        /// </summary>
        public ConfigTests()
        {
            _productKey = @"SOFTWARE\ValdaRix\" + _product;
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(_productKey + @"\" + _section))
            {
                key.SetValue("Host", "db1");
                key.SetValue("Enabled", "True");
                key.SetValue("Port", 5432, RegistryValueKind.DWord);
                key.SetValue("Names", new[] { "a", "b" }, RegistryValueKind.MultiString);
                key.SetValue("Data", new byte[] { 1, 255 }, RegistryValueKind.Binary);
                key.SetValue("AppGUID", AppGuid.ToByteArray(), RegistryValueKind.Binary);
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(_productKey))
            {
                key.SetValue("Version", "1.0");
            }
        }

        public void Dispose()
        {
            // The false argument keeps a tree that is already gone from throwing.
            Registry.LocalMachine.DeleteSubKeyTree(_productKey, false);
            File.Delete(_file);
        }

        /// <summary>
        /// Fails with the option name when the lookup misses. The value comes back boxed, so the
        /// callers' Assert.Equal checks its type too: a Port returned as a long would not equal
        /// 5432.
        /// </summary>
        private static object Option(IOptionRepository options, string section, string name)
        {
            object value;
            Assert.True(options.TryGetOption(section, name, out value), name);
            return value;
        }

        /// <summary>
        /// The true argument lets Activator reach a constructor that isn't public. PrefixLevel is
        /// set before anything is loaded, because the singleton test shows that setting it after a
        /// load throws.
        /// </summary>
        private static OptionsDictionary NewDictionary(OptionsDictionary.PrefixLevelEnum level)
        {
            // GetSingleton has one instance a process; each test here loads a fresh one
            var dictionary = (OptionsDictionary)Activator.CreateInstance(typeof(OptionsDictionary), true);
            dictionary.PrefixLevel = level;
            return dictionary;
        }

        [Fact]
        public void RegistryOptionsLoadsSetsAndRoundTripsXml()
        {
            // Two keys under different parents share the last name "shared" plus the section, and
            // each Host holds its owner's name for the check after Save.
            string[] owners = { "one", "two" };
            foreach (string owner in owners)
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(_productKey + @"\" + owner + @"\shared" + _section))
                    key.SetValue("Host", owner);
            var options = new RegistryOptions();
            // The upper-cased section and the lower-case "host" still match, so lookups ignore
            // case. The string "True" reads as bool true and the DWord reads as an int.
            Assert.Equal("db1", Option(options, _section.ToUpper(), "host"));
            Assert.Equal(true, Option(options, _section, "Enabled"));
            Assert.Equal(5432, Option(options, _section, "Port"));
            Assert.Equal(AppGuid, Option(options, _section, "AppGUID"));

            options.SetOption(_section.ToUpper(), "Port", 5433);
            Assert.Equal(5433, Option(options, _section, "Port"));
            options.SetOption(_section, "Retries", 3);
            // A fresh instance sees Retries, so adding an option stores it where a new load finds
            // it.
            Assert.Equal(3, Option(new RegistryOptions(), _section, "Retries"));

            // The import overwrites both Host and Names, which were set before it, taking them
            // back to the exported values; Save then writes them.
            options.ExportToXml(_file);
            var other = new RegistryOptions();
            other.SetOption(_section, "Host", "changed");
            other.SetOption(_section, "Names", new[] { "changed" });
            other.ImportFromXml(_file);
            Assert.Equal("db1", Option(other, _section, "Host"));
            other.Save();

            // Each value keeps its kind through Save: Names stays a string array, Data stays
            // bytes, Enabled stays a bool and AppGUID stays a Guid.
            var reloaded = new RegistryOptions();
            Assert.Equal("db1", Option(reloaded, _section, "Host"));
            Assert.Equal(new[] { "a", "b" }, Option(reloaded, _section, "Names"));
            Assert.Equal(new byte[] { 1, 255 }, Option(reloaded, _section, "Data"));
            Assert.Equal(true, Option(reloaded, _section, "Enabled"));
            Assert.Equal(AppGuid, Option(reloaded, _section, "AppGUID"));

            object value;
            // The Query helpers take a key path under LocalMachine and a value name.
            // QueryValueNamesLocalMachine returns only the key's value names, as an ArrayList, and
            // not its subkeys.
            Assert.True(options.QueryValueLocalMachine(_productKey + @"\" + _section, "Host", out value));
            Assert.Equal("db1", value);
            // keys that share their last name keep their own values through Save
            foreach (string owner in owners)
            {
                Assert.True(options.QueryValueLocalMachine(_productKey + @"\" + owner + @"\shared" + _section, "Host", out value));
                Assert.Equal(owner, value);
            }
            Assert.True(options.QueryValueLocalMachine32(_productKey, "Version", out value));
            Assert.Equal("1.0", value);
            Assert.True(options.QueryValueNamesLocalMachine(_productKey, out value));
            Assert.Equal(new ArrayList { "Version" }, value);
        }

        [Fact]
        public void RegistryOptionsRejectsUnknownSectionTypeAndFile()
        {
            // An unknown option gives false. An unknown section, or a long given for Host, throws
            // ArgumentException. A missing XML file throws FileNotFoundException naming that path.
            var options = new RegistryOptions();
            object value;
            Assert.False(options.TryGetOption(_section, "Missing", out value));
            Assert.Throws<ArgumentException>(() => options.SetOption("no such section", "Host", "x"));
            Assert.Throws<ArgumentException>(() => options.SetOption(_section, "Host", 5L));
            Assert.Equal(_file + ".missing", Assert.Throws<FileNotFoundException>(() => options.ImportFromXml(_file + ".missing")).FileName);
        }

        [Fact]
        public void OptionServiceGetsFromItsRepository()
        {
            var service = new OptionService(new RegistryOptions());
            Assert.Equal("db1", service.GetOption(_section, "Host"));
            // GetOption throws ArgumentException in the case where TryGetOption returns false.
            Assert.Throws<ArgumentException>(() => service.GetOption(_section, "Missing"));

            service.SetOption(_section, "Host", "db2");
            object value;
            Assert.True(service.TryGetOption(_section, "Host", out value));
            Assert.Equal("db2", value);

            // Load swaps the repository. The XML store read from the still empty temp file has no
            // Host, and Save on it throws NotSupportedException.
            service.Load(new XmlFileOptions(_file));
            Assert.False(service.TryGetOption(_section, "Host", out value));
            Assert.Throws<NotSupportedException>(() => service.Save());
        }

        [Fact]
        public void OptionsDictionaryLoadsTypedOptions()
        {
            // The singleton keeps the default Full level: names are the key paths as the definitions write them
            string broker = "broker" + Guid.NewGuid().ToString("N");
            // A random broker host proves that the later read came from the registry; the value is
            // deleted again before the test ends.
            OptionsDictionary.WriteRegistry(Results.FULL_REG_KEY, PacsCubeOptionShortNames.BROKER_HOST, broker);
            OptionsDictionary options = OptionsDictionary.GetSingleton();
            // Under the Full level an option's name is its key path plus its value name, so the
            // getters below use full paths.
            options.LoadProduct("ValdaRix", _product);

            string settings = _productKey + @"\" + _section + @"\";
            Assert.Equal("1.0", options.GetString(_productKey + @"\Version"));
            Assert.True(options.GetBool(settings + "Enabled"));
            Assert.Equal(5432, options.GetInt32(settings + "Port"));
            Assert.Equal(new[] { "a", "b" }, options.GetStringArray(settings + "Names"));
            Assert.Equal(new byte[] { 1, 255 }, options[settings + "Data"]);
            // The SafeGet helpers return the default instead of throwing: Host holds "db1", which
            // isn't an int, and Missing doesn't exist.
            Assert.Equal(5432, OptionsDictionary.SafeGetOptionInt32(settings + "Port", -1));
            Assert.Equal(-1, OptionsDictionary.SafeGetOptionInt32(settings + "Host", -1));
            Assert.Equal("none", OptionsDictionary.SafeGetOptionString(settings + "Missing", "none"));

            // LoadCompany loads every key under the company, including the broker value written
            // above, so Results.BrokerHost finds it.
            options.LoadCompany("ValdaRix");
            Assert.Equal(broker, OptionsDictionary.SafeGetOptionString(Results.BrokerHost, "dflt"));
            OptionsDictionary.DeleteRegistryKeyValue(Results.FULL_REG_KEY, PacsCubeOptionShortNames.BROKER_HOST);

            // Assert.Throws matches the exact type, so this expects a plain Exception and not a
            // subclass.
            Assert.Throws<Exception>(() => options.PrefixLevel = OptionsDictionary.PrefixLevelEnum.Product);
        }

        [Theory]
        [InlineData(OptionsDictionary.PrefixLevelEnum.Full, @"SOFTWARE\ValdaRix\{0}\{1}\Port")]
        [InlineData(OptionsDictionary.PrefixLevelEnum.Company, @"ValdaRix\{0}\{1}\Port")]
        [InlineData(OptionsDictionary.PrefixLevelEnum.Product, @"{0}\{1}\Port")]
        [InlineData(OptionsDictionary.PrefixLevelEnum.Subkey, @"{1}\Port")]
        [InlineData(OptionsDictionary.PrefixLevelEnum.OptionNameOnly, @"Port")]
        public void PrefixLevelNamesTheOptions(OptionsDictionary.PrefixLevelEnum level, string expected)
        {
            // Each level drops more of the path. For example, Product names this test's Port as
            // product, section and Port joined by backslashes.
            expected = string.Format(expected, _product, _section);
            OptionsDictionary loaded = NewDictionary(level);
            // LoadCompany also loads the other products under ValdaRix, so the test searches the
            // list, ignoring case because Mono lowers key names.
            loaded.LoadCompany("ValdaRix");
            Assert.Contains(expected, loaded.GetKeyList().Cast<string>(), StringComparer.OrdinalIgnoreCase);

            OptionsDictionary single = NewDictionary(level);
            // Only the last segment of the name argument counts: any\Port reads Port from the
            // given key. The stored name comes from that key path, not from "any".
            Assert.Equal(5432, single.LoadSingleOption(_productKey + @"\" + _section, @"any\Port"));
            Assert.Equal(expected, (string)single.GetKeyList()[0], StringComparer.OrdinalIgnoreCase);
        }

        [Fact]
        public void OptionsDictionaryGettersSavingAndClearing()
        {
            OptionsDictionary options = NewDictionary(OptionsDictionary.PrefixLevelEnum.OptionNameOnly);
            options.LoadKey(_productKey + @"\" + _section);
            // Typed getters throw a plain Exception on a wrong type or a missing name, while the
            // string indexer gives null. The int indexer throws at Count, one past the last entry.
            Assert.Throws<Exception>(() => options.GetInt32("Host"));
            Assert.Throws<Exception>(() => options.GetBool("Missing"));
            Assert.Null(options["Missing"]);
            Assert.Equal("db1", options[options.GetKeyList().IndexOf("Host")]);
            Assert.Throws<Exception>(() => options[options.Count]);

            // The indexer changes only the dictionary, and SaveSingleOption writes one named
            // option to the given key. The assigned string "false" comes back as "False".
            options["Port"] = 6000;
            options["Enabled"] = "false";
            options.SaveSingleOption(_productKey + @"\" + _section, "Port");
            options.SaveSingleOption(_productKey + @"\" + _section, "Enabled");
            Assert.Equal(6000, OptionsDictionary.ReadRegistry(_productKey + @"\" + _section, "Port"));
            Assert.Equal("False", OptionsDictionary.ReadRegistry(_productKey + @"\" + _section, "Enabled"));

            options.Clear();
            Assert.Equal(0, options.Count);
        }

        [Fact]
        public void RegistryHelpersWriteReadListAndDelete()
        {
            string key = _productKey + @"\helpers";
            // Each type maps to a registry kind. A bool is stored as the string "True", a ushort
            // as a DWord that reads back as the int 7, a string array as a MultiString, and a
            // double reads back as the text of its ToString.
            OptionsDictionary.WriteRegistry(key, "Flag", true);
            OptionsDictionary.WriteRegistry(key, "Count", (ushort)7);
            OptionsDictionary.WriteRegistry(key, "List", new[] { "x", "y" });
            OptionsDictionary.WriteRegistry(key, "Ratio", 1.5);

            using (RegistryKey written = Registry.LocalMachine.OpenSubKey(key))
            {
                Assert.Equal(RegistryValueKind.String, written.GetValueKind("Flag"));
                Assert.Equal(RegistryValueKind.DWord, written.GetValueKind("Count"));
                Assert.Equal(RegistryValueKind.MultiString, written.GetValueKind("List"));
            }
            Assert.Equal("True", OptionsDictionary.ReadRegistry(key + @"\Flag", OptionsDictionary.RootKeyEnum.LocalMachine));
            Assert.Equal(7, OptionsDictionary.ReadRegistry(key, "Count"));
            Assert.Equal(1.5.ToString(), OptionsDictionary.ReadRegistry(key, "Ratio"));
            // A path without a backslash can't be split into key and value name, so it gives null.
            Assert.Null(OptionsDictionary.ReadRegistry("NoBackslash", OptionsDictionary.RootKeyEnum.LocalMachine));

            string[] names = OptionsDictionary.GetRegistryKeyNames(key);
            Array.Sort(names);
            Assert.Equal(new[] { "Count", "Flag", "List", "Ratio" }, names);

            // Deleting one value leaves the other three. Deleting all values leaves the key with
            // an empty list, while a key that doesn't exist gives null.
            OptionsDictionary.DeleteRegistryKeyValue(key, "Flag");
            Assert.Equal(3, OptionsDictionary.GetRegistryKeyNames(key).Length);
            OptionsDictionary.DeleteAllRegistryKeyValues(key);
            Assert.Empty(OptionsDictionary.GetRegistryKeyNames(key));
            Assert.Null(OptionsDictionary.GetRegistryKeyNames(key + @"\missing"));

            // The short name is the text after the last backslash, but a backslash at the very
            // start is kept, so \Timeout comes back whole.
            Assert.Equal("Timeout", OptionsDictionary.GetOptionShortName(@"Vendor\App\Timeout"));
            Assert.Equal(@"\Timeout", OptionsDictionary.GetOptionShortName(@"\Timeout"));
        }

        [Fact]
        public void IniValuesAreWrittenAndReadBack()
        {
            // WriteINIString returns a nonzero uint on success. Two sections can hold the same key
            // name without clashing.
            Assert.NotEqual(0u, PrivateProfile.WriteINIString(_file, "Server", "Host", "db1"));
            PrivateProfile.WriteINIString(_file, "Server", "Port", "5432");
            PrivateProfile.WriteINIString(_file, "Server", "Secure", "true");
            PrivateProfile.WriteINIString(_file, "Other", "Host", "db2");

            Assert.Equal("db1", PrivateProfile.GetINIString(_file, "Server", "Host", "none"));
            Assert.Equal("db2", PrivateProfile.GetINIString(_file, "Other", "Host", "none"));
            Assert.Equal(5432, PrivateProfile.GetINIInteger(_file, "Server", "Port", 0));
            bool missing;
            Assert.True(PrivateProfile.GetINIBool(_file, "Server", "Secure", false, out missing));
            Assert.False(missing);

            // A null value deletes that key, so the read gives the default true and reports it
            // missing.
            PrivateProfile.WriteINIString(_file, "Server", "Secure", null);
            Assert.True(PrivateProfile.GetINIBool(_file, "Server", "Secure", true, out missing));
            Assert.True(missing);
            // A null key deletes the whole Server section. Host then returns the default trimmed
            // and Port falls back to -1, while section Other is untouched.
            PrivateProfile.WriteINIString(_file, "Server", null, null);
            Assert.Equal("none", PrivateProfile.GetINIString(_file, "Server", "Host", " none "));
            Assert.Equal(-1, PrivateProfile.GetINIInteger(_file, "Server", "Port", -1));
            Assert.Equal("db2", PrivateProfile.GetINIString(_file, "Other", "Host", "none"));
        }

        [Fact]
        public void PathAppendJoinsWithOneBackslash()
        {
            Assert.Equal(@"SOFTWARE\ValdaRix", StringUtils.PathAppend("SOFTWARE", "ValdaRix"));
        }
    }
}
