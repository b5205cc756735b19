namespace ValdaRix.Dicom.Definitions
{
    /// <summary>
    /// Each constant's value equals its two-letter DICOM value representation name.
    /// </summary>
    public struct VRTypes
    {
        // String Value Representations
        public const string SH = "SH";
        public const string LO = "LO";
        public const string LT = "LT";
        public const string PN = "PN";
        public const string ST = "ST";
        public const string UT = "UT";
        public const string CS = "CS";
        public const string AE = "AE";
        public const string AS = "AS";
        public const string UI = "UI";

        // Numeric Value Representations
        public const string AT = "AT";

        // Other Value Representations
        public const string OB = "OB";
        public const string OW = "OW";
        public const string UN = "UN";
        public const string SQ = "SQ";

        // Date/Time Value Representations
        public const string DA = "DA";
        public const string DT = "DT";
        public const string TM = "TM";

        // Decimal Value Representations
        public const string DS = "DS";

        // Integer Value Representations
        public const string IS = "IS";

        // Float Point Value Representations
        public const string FL = "FL";
        public const string FD = "FD";

        // Int binary Value Representations
        public const string SL = "SL";
        public const string SS = "SS";
        public const string UL = "UL";
        /// <summary>
        /// US here is the unsigned short representation, not the ultrasound modality.
        /// </summary>
        public const string US = "US";
    }
}
