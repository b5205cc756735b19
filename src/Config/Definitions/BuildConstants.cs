/*
 * Groups fixed strings and numbers into small static-only structs and classes, so callers can
 * refer to file names, registry paths and value names, publisher names, result formats and media
 * sizes by name. Every field is static readonly rather than const, so code in other assemblies
 * reads each value at run time instead of copying it in at compile time. The only logic is
 * GetLabelFileExtension, which maps a publisher name to its label file extension.
 */
namespace ValdaRix.Config.Definitions
{
    

    /// <summary>
    /// Raw Win32 values for three predefined hive handles, two registry error codes and two key
    /// access rights, as unsigned numbers in the form the native registry functions use;
    /// RegistryOptions works through the managed RegistryKey API and does not read them.
    /// </summary>
    public struct LegacyRegistryConstants
    {
        public static readonly uint HKEY_CLASSES_ROOT = 0x80000000;
        public static readonly uint HKEY_CURRENT_USER = 0x80000001;
        public static readonly uint HKEY_LOCAL_MACHINE = 0x80000002;

        public static readonly uint ERROR_NONE = 0;
        public static readonly uint ERROR_NO_MORE_ITEMS = 259;

        public static readonly uint KEY_QUERY_VALUE = 1;
        public static readonly uint KEY_ENUMERATE_SUB_KEYS = 8;
    }

    public struct BooleanStrings
    {
        public static readonly string TRUE = "TRUE";
        public static readonly string FALSE = "FALSE";
    }

    /// <summary>
    /// Same TRUE and FALSE text as BooleanStrings plus a third DISABLED state, so a value read as
    /// one of these cannot always be parsed as a plain boolean.
    /// </summary>
    public struct TriStateStrings
    {
        public static readonly string TRUE = "TRUE";
        public static readonly string FALSE = "FALSE";
        public static readonly string DISABLED = "DISABLED";
    }

    /// <summary>
    /// Bare file names with extension and no directory part.
    /// </summary>
    public struct PacsCubeFiles
    {
        public static readonly string PACSCUBE_INI_FILENAME = "PACSCUBE.INI";
        public static readonly string TEMPLATE_DB_FILENAME = "MEDIADB.MDB";
        public static readonly string DICOM_DB_FILENAME = "EFILMDB.MDB";
        public static readonly string COMMAND_FILENAME = "COMMAND.TXT";
        public static readonly string SPLASH_EXE_FILENAME = "DCSSTART.EXE";
    }

    public class DCSPublisherNames
    {
        public static readonly string RimagePublisher = "NETWORKPUBLISHER";
        public static readonly string EpsonPublisher = "EPSONPUBLISHER";
        public static readonly string PrimeraPublisher = "PRIMERAPUBLISHER";
        /// <summary>
        /// Compares ignoring case and falls back to the first extension for any name that matches
        /// neither of the other two, including null or empty, since string.Compare never returns 0
        /// for null against a non-null name. Example: a name equal to EpsonPublisher apart from
        /// case yields TDD, while NETWORKPUBLISHER or an unknown name yields BTW.
        /// </summary>
        public static string GetLabelFileExtension(string MyPublisherName)
        {
            string ext = LabelFileExtensions.Rimage;

            if (string.Compare(MyPublisherName, EpsonPublisher, true) == 0) {
                ext = LabelFileExtensions.Epson;
            } else if (string.Compare(MyPublisherName, PrimeraPublisher, true) == 0) {
                ext = LabelFileExtensions.Primera;
            }

            return ext;
        }

        /// <summary>
        /// Extensions without a leading dot, one per publisher name above.
        /// </summary>
        public struct LabelFileExtensions
        {
            public static readonly string Rimage = "BTW";
            public static readonly string Epson = "TDD";
            public static readonly string Primera = "STD";
        }
    }

    /// <summary>
    /// Dotted names pairing a library name with a class name; they are plain strings, and nothing
    /// here checks that they resolve to anything.
    /// </summary>
    public struct ResultsObjectNames
    {
        public static readonly string MitraReports = "DCSMitra.MITRAReports";
        public static readonly string ALIReports = "DCSALI.ALIReports";
        public static readonly string HL7Reports = "DCSHL7.BroadcastReports";
        public static readonly string SimpleParser = "DCSParse.SimpleParser";
        public static readonly string SimpleMunger = "DCSParse.SimpleMunger";
        public static readonly string HttpReports = "ValdaRixHttpReports.PlainTextReport";
    }

    public struct ResultsTextFormats
    {
        public static readonly string PlainText = "TEXT";
        public static readonly string AutoDetect = "AUTO";
        public static readonly string RichTextFormat = "RTF";
    }

    /// <summary>
    /// Tokens naming a line ending, not the line-ending characters themselves.
    /// </summary>
    public struct ResultsEOLSequences
    {
        public static readonly string CarriageReturnLineFeed = "CRLF";
        public static readonly string CarriageReturnOnly = "CR";
        public static readonly string LineFeedOnly = "LF";
    }

    public struct MoveLogicObjectNames
    {
        public static readonly string DCSMove = "DCSMove.MoveLogic";
        public static readonly string DCSSiemens = "DCSSiemens.MoveLogic";
    }

    public struct CDFolderTreeType
    {
        public static readonly string Series = "SERIES";
        public static readonly string Study = "STUDY";
        public static readonly string Root = "ROOT";
    }

    public struct CDRequestor
    {
        public static readonly string Patient = "PATIENT";
        public static readonly string Doctor = "DOCTOR";
        /// <summary>
        /// Unlike the other values, this one contains a space.
        /// </summary>
        public static readonly string LegalSubpoena = "LEGAL SUBPOENA";
    }

    /// <summary>
    /// Each media type keeps its capacity in megabytes and in kilobytes as two separately written
    /// constants; neither is computed from the other, so changing one leaves the other as it is.
    /// </summary>
    public struct PacsCubeMediaTypes
    {
        public struct StandardCD
        {
            public static readonly string NAME = "Standard CD";
            public static readonly string TYPE = "CDR";
            public static readonly int SIZE_MEGABYTES = 650;
            public static readonly int SIZE_KILOBYTES = 665000;
        }

        public struct StandardDVD
        {
            public static readonly string NAME = "Standard DVD";
            public static readonly string TYPE = "DVDR";
            public static readonly int SIZE_MEGABYTES = 4158;
            public static readonly int SIZE_KILOBYTES = 4257900;
        }
    }

    public struct DICOMServerTypes
    {
        public static readonly string eFilm = "EFILM";
        public static readonly string ValdaRix = "VALDARIX";
    }

    /// <summary>
    /// Relative key paths with no hive prefix; the verbatim strings keep each backslash as a single
    /// separator. The product and settings roots hold the same path.
    /// </summary>
    public struct MedicalConnectionsRegistryKeys
    {
        public static readonly string DICOMOBJECTS_COMPANY_ROOT = @"Software\Medical Connections";
        public static readonly string DICOMOBJECTS_PRODUCT_ROOT = @"Software\Medical Connections\DicomObjects";
        public static readonly string DICOMOBJECTS_SETTINGS_ROOT = @"Software\Medical Connections\DicomObjects";
    }

    public struct MedicalConnectionsOptionShortNames
    {
        public static readonly string DICOM_OBJECTS_LOG_LOCATION = "LogLocation";
        public static readonly string DICOM_OBJECTS_LOG_LEVEL = "LogLevel";
        public static readonly string DICOM_OBJECTS_IMPLEMENTATION_NAME = "ImplementationName";
        public static readonly string DICOM_OBJECTS_IMPLEMENTATION_UID = "ImplementationUID";
    }

    /// <summary>
    /// Paths nest from company to product to settings, each one extending the one before it.
    /// </summary>
    public struct eFilmRegistryKeys
    {
        public static readonly string EFILM_COMPANY_ROOT = @"Software\eFilm Medical";
        public static readonly string EFILM_PRODUCT_ROOT = @"Software\eFilm Medical\eFilm";
        public static readonly string EFILM_SETTINGS_ROOT = @"Software\eFilm Medical\eFilm\Settings";
    }

    /// <summary>
    /// Value names as plain strings, several with embedded spaces.
    /// </summary>
    public struct eFilmOptionShortNames
    {
        public static readonly string AE_TITLE = "AE Title";
        public static readonly string PORT = "Port";
        public static readonly string DATABASE_DIR = "Database Dir";
        public static readonly string STORAGE_DIR = "Storage Dir";
        public static readonly string VERSION = "Version";
        public static readonly string MAXIMUM_CONNECTIONS = "Maximum Connections";
    }
}
