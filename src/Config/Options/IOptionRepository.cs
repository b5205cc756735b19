namespace ValdaRix.Config.Options
{
    /// <summary>
    /// All serialized name-value pairs will be stored as *strings*.  The rationale for
    /// this involves keeping the classes that need to write configuration data as simple
    /// as possible (i.e. they don't need to know XML).
    /// 
    /// The classes that *take* the config data must be prepared to handle incorrectly-
    /// typed data with the appropriate TryParse() methods.
    /// </summary>

    public interface IOptionRepository
    {
        /// <param name="sectionName"></param>
        /// <param name="optionName"></param>
        /// <param name="optionValue">Option value, or string.Empty if the value requested is not found.  If the XML document
        /// cannot be opened, a ConfigurationException is thrown.</param>
        bool TryGetOption(string sectionName, string optionName, out object optionValue);
        /// <summary>
        /// Takes any object, but values are kept as strings, so they should round-trip through
        /// their string form. A missing option also reads back as string.Empty, so check the bool
        /// result.
        /// </summary>
        void SetOption(string sectionName, string optionName, object optionValue);
        void ExportToXml(string filePath);
        void ImportFromXml(string filePath);
        void Save();
    }
}
