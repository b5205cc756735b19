/*
 * Holds the fixed names, defaults and key paths that the rest of the program reads: short option
 * names for looking up settings, logger setting names, default local server values, display
 * strings and registry paths. Every value is a static readonly field on a struct with no instance
 * fields, so callers read each one through the type name and never need an instance. Because the
 * fields are readonly rather than const, their values are read at run time and are not copied into
 * calling code when it is compiled.
 */
namespace ValdaRix.Config.Definitions
{
    #region master constant
    /// <summary>
    /// Each value is the exact text of a setting name, so changing a string makes lookups that use
    /// it miss any setting stored under the old name.
    /// </summary>
    public struct AixOptionShortNames
    {
        public static readonly string ICAS_HOST = "iCasHost";
        public static readonly string ICAS_PORT = "iCasPort";
        public static readonly string ICAS_BITFILE_MESSAGING_HOST = "iCasBitfileMessagingHost";
        public static readonly string ICAS_BITFILE_MESSAGING_PORT = "iCasBitfileMessagingPort";
        public static readonly string ICAS_STUDY_UPLOAD_GROUPID = "iCasStudyUploadGroupID";
        public static readonly string ICAS_PACKAGE_GROUPID = "iCasPackageGroupID";
        public static readonly string ICAS_INBOX_GROUPID = "iCasInboxGroupID";
        public static readonly string ICAS_INBOX_GLOBAL_GROUPID = "iCasInboxGlobalGroupID";
        /// <summary>
        /// Retry settings come in count and delay pairs, one pair for transfers here and one for
        /// status checks below.
        /// </summary>
        public static readonly string ICAS_XFER_MAX_RETRIES = "iCasXferMaxRetries";
        public static readonly string ICAS_XFER_RETRY_DELAY = "iCasXferRetryDelay";
        public static readonly string ICBM_LAST_QUERY_DATE = "iCBMLastQueryDate";
        public static readonly string ICBM_MAX_MESSAGE_COUNT = "iCBMMaxMessageCount";
        public static readonly string ICAS_STATUS_MAX_RETRIES = "iCasStatusMaxRetries";
        public static readonly string ICAS_STATUS_RETRY_DELAY = "iCasStatusRetryDelay";
        public static readonly string ICAS_PING_TIMEOUT = "iCasPingTimeout";
    }

    public struct AixCommonShortNames
    {
        public static readonly string LOGGER_LOGFILELOCATION = "LogFileLocation";
        public static readonly string LOGGER_DEFAULT_LOGLEVEL = "DefaultLogLevel";
    }

    public struct eFilmConstants
    {
        public static readonly int DEFAULT_PORT = 4006;
        public static readonly string DEFAULT_AE_TITLE = "PACSCUBE_SCP";
        public static readonly string DEFAULT_SERVER_DESCRIPTION = "Local Host";

        // ~ The local server always has the same ID in the SQL database
        public static readonly int LOCAL_SERVER_DATABASE_ID = 0;
    }

    public struct ValdaRixConstants
    {
        public static readonly string CompanyShortName = "ValdaRix";
        public static readonly string CompanyLongName = "ValdaRix Systems, Inc.";
        public static readonly string CompanyBlurb = "MAKERS OF PACSCUBE & MAMMOSMART";

        // ~ Do not localize any of the strings below
        public static readonly string AIXBlurb = "<AIX_BLURB_SECRET>";
    }
    #endregion

    /// <summary>
    /// The paths are relative subkeys with no hive prefix, so the code that opens them decides
    /// which hive they fall under.
    /// </summary>
    public struct ValdaRixRegistryKeys
    {
        // ~ Common Keys
        public static readonly string VALDARIX_COMPANY_ROOT = @"SOFTWARE\ValdaRix";

        // ~ PacsCube Product
        public static readonly string PACSCUBE_PRODUCT_ROOT = @"SOFTWARE\ValdaRix\PacsCube";
        /// <summary>
        /// Each product path starts with the full text of VALDARIX_COMPANY_ROOT written out rather
        /// than built from that field, so renaming the root means editing every one of these
        /// strings.
        /// </summary>
        public static readonly string PACSCUBE_SETTINGS_ROOT = @"SOFTWARE\ValdaRix\PacsCube\Settings";
        public static readonly string QUERYMOVE_SETTINGS_ROOT = @"SOFTWARE\ValdaRix\QueryMove\Settings";
        public static readonly string SERVERMANAGER_SETTINGS_ROOT = @"SOFTWARE\ValdaRix\ServerManager\Settings";
        public static readonly string DCSVIEW_SETTINGS_ROOT = @"SOFTWARE\ValdaRix\DCSView\Settings";
        public static readonly string DCSSEND_SETTINGS_ROOT = @"SOFTWARE\ValdaRix\DCSSend\Settings";
        /// <summary>
        /// Unlike the other product paths, this one has no Settings subkey.
        /// </summary>
        public static readonly string AIX_SETTINGS_ROOT = @"SOFTWARE\ValdaRix\AIX";

        // ~ Shared Reporting Keys

        // ~ Keys used by multiple report/form tools
        public static readonly string VALDARIX_REPORTS_ROOT = @"SOFTWARE\ValdaRix\PacsCube\Settings\ValdaRix.Reports";
        /// <summary>
        /// This path must stay a child of VALDARIX_REPORTS_ROOT, which in turn sits under
        /// PACSCUBE_SETTINGS_ROOT, so moving a parent key moves these settings too.
        /// </summary>
        public static readonly string VALDARIX_REPORTS_TOKENS_ROOT = @"SOFTWARE\ValdaRix\PacsCube\Settings\ValdaRix.Reports\Tokens";
    }
}
