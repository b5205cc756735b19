namespace ValdaRix.Dicom.Definitions
{
    /// <summary>
    /// eFilmServerTypes.azType values
    /// Transient.  Used by dynamic AE retrieval/verify objects like those based on
    /// file name template and DICOM query/retrieve.
    /// </summary>
    public struct eFilmServerTypes
    {
        /// <summary>
        /// These are string values, unrelated to the enum member InformationModelEnum.Unknown.
        /// </summary>
        public const string Server = "Server";
        public const string Worklist = "Worklist";
        public const string Unknown = "Unknown";
    }
}
