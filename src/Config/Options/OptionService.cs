using System;
using System.Runtime.InteropServices;

using Microsoft.Win32;
using ValdaRix.Config.Definitions;
using ValdaRix.Utilities;

namespace ValdaRix.Config.Options
{
    /// <summary>
    /// A single option value together with its section, namespace and type.
    /// </summary>
    internal class Option
    {
        // Public Properties
        public string SectionName { get; set; }
        public string OptionName { get; set; }
        public string Namespace { get; set; }
        public object Value { get; set; }
        public Type Type { get; set; }
    }

    /// <summary>
    /// COM clients reach this wrapper through late-bound dispatch; every call is passed to the
    /// repository held in _repository, so a null repository fails on first use.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    public class OptionService : IOptionRepository
    {

        // Private Fields
        private IOptionRepository _repository;

        // Public Constructors
        public OptionService(IOptionRepository repository)
        {
            _repository = repository;
        }

        // Public Members
        [ComVisible(true)]
        public void Load(IOptionRepository repository)
        {
            // Replaces the backing repository; later calls read and write only the new one, with
            // nothing copied across.
            _repository = repository;
        }

        [ComVisible(true)]
        public object GetOption(string sectionName, string optionName)
        {
            object o;
            // Turns a missing option into an ArgumentException that names both the option and the
            // section, for callers that cannot test a bool result.
            if (!_repository.TryGetOption(sectionName, optionName, out o))
            {
                throw new ArgumentException(string.Format("Option {0} for product {1} not found.", optionName, sectionName));
            }
            return o;
        }

        [ComVisible(true)]
        public bool TryGetOption(string sectionName, string optionName, out object optionValue)
        {
            // Same lookup as GetOption, but a miss returns false and a null value instead of
            // throwing.
            return _repository.TryGetOption(sectionName, optionName, out optionValue);
        }


        [ComVisible(true)]
        public void SetOption(string sectionName, string optionName, object optionValue)
        {
            _repository.SetOption(sectionName, optionName, optionValue);
        }

        [ComVisible(true)]
        public void ExportToXml(string filePath)
        {
            _repository.ExportToXml(filePath);
        }

        [ComVisible(true)]
        public void ImportFromXml(string filePath)
        {
            _repository.ImportFromXml(filePath);
        }

        [ComVisible(true)]
        public void Save()
        {
            _repository.Save();
        }
    }
}
