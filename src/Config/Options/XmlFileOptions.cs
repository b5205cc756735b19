/*
 * Stores nothing despite taking a file path: Load leaves the path unused, TryGetOption always
 * answers false with a null value, and SetOption, Save, ExportToXml and ImportFromXml each throw
 * NotSupportedException.
 */
namespace ValdaRix.Config.Options
{
    public class XmlFileOptions : IOptionRepository
    {
        public XmlFileOptions(string filePath)
        {
            Load(filePath);
        }

        private void Load(string filePath)
        {
        }

        /// <summary>
        /// Always false, so through OptionService.GetOption any lookup ends in an
        /// ArgumentException.
        /// </summary>
        public bool TryGetOption(string sectionName, string optionName, out object optionValue)
        {
            optionValue = null;
            return false;
        }

        public void SetOption(string sectionName, string optionName, object optionValue)
        {
            throw new System.NotSupportedException();
        }

        public void ExportToXml(string filePath)
        {
            throw new System.NotSupportedException();
        }

        public void ImportFromXml(string filePath)
        {
            throw new System.NotSupportedException();
        }

        public void Save()
        {
            throw new System.NotSupportedException();
        }
    }
}
