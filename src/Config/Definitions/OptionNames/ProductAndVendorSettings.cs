/*
 * Builds full setting path strings by joining a root path, a backslash and a short option name,
 * with one static readonly string per option, grouped by product. Each group exposes FULL_REG_KEY
 * and derives every other path in the group from it, so changing a root moves the whole group.
 * Static initialisers in a type run in textual order, so FULL_REG_KEY, and ClassName where
 * present, must stay above the fields that read them. Otherwise those fields would concatenate a
 * null, which C# treats as empty, and lose the root. Roots and short names come from other types;
 * this code only concatenates strings.
 */
using System;

using ValdaRix.Config.Definitions;

namespace ValdaRix.Config.Definitions.OptionNames
{
	/// <summary>
	/// Contains definitions for ServiceControl settings
	/// </summary>
    public class ServiceControlSettings
	{
		/// <summary>
		/// Read by the FULL_REG_KEY initialiser below, so it has to stay declared above it to be
		/// set when that initialiser runs.
		/// </summary>
		public static readonly string ClassName = "ServiceControl";


		/// <summary>
		/// Inserts a fixed DCSTask segment between the root and ClassName, giving
		/// PACSCUBE_SETTINGS_ROOT, then DCSTask, then ServiceControl, joined by backslashes; every
		/// option path in this class hangs under that.
		/// </summary>
		public static readonly string FULL_REG_KEY = ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\DCSTask" + @"\" + ServiceControlSettings.ClassName;


		/// <summary>
		/// Each option path here is FULL_REG_KEY, a backslash, then one PacsCubeOptionShortNames
		/// entry, so Active ends in the ACTIVE short name one level below ServiceControl.
		/// </summary>
		public static readonly string Active = ServiceControlSettings.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ACTIVE;

		public static readonly string MaxServiceRequestAttempts = ServiceControlSettings.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MAX_SERVICE_REQUEST_ATTEMPTS;

		public static readonly string ServiceRequestTimeout = ServiceControlSettings.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SERVICE_REQUEST_TIMEOUT;

		public static readonly string SleepInterval = ServiceControlSettings.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SLEEP_INTERVAL;

		public static readonly string TimerInterval = ServiceControlSettings.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.TIMER_INTERVAL;

	}


    /// <summary>
    /// Contains definitions for AixCommon settings
    /// </summary>
    public class AixCommon
    {
        /// <summary>
        /// Becomes the last segment of FULL_REG_KEY under AIX_SETTINGS_ROOT; unlike
        /// ServiceControlSettings, no middle segment is added.
        /// </summary>
        public static readonly string ClassName = "Common";


        public static readonly string FULL_REG_KEY = ValdaRixRegistryKeys.AIX_SETTINGS_ROOT + @"\" + AixCommon.ClassName;


        /// <summary>
        /// The short names for this group come from AixCommonShortNames rather than
        /// PacsCubeOptionShortNames, so the two groups can use different names for the same idea.
        /// </summary>
        public static readonly string LogFileLocation = AixCommon.FULL_REG_KEY + @"\" + AixCommonShortNames.LOGGER_LOGFILELOCATION;

        public static readonly string DefaultLogLevel = AixCommon.FULL_REG_KEY + @"\" + AixCommonShortNames.LOGGER_DEFAULT_LOGLEVEL;

    }


	/// <summary>
	/// Contains definitions for QueryMove settings
	/// </summary>
	public struct QueryMove
	{
		/// <summary>
		/// FULL_REG_KEY is the root itself, with no class-name segment, so Version resolves to
		/// QUERYMOVE_SETTINGS_ROOT plus a backslash plus VERSION. The struct has only static
		/// members, so an instance carries no data.
		/// </summary>
		public static readonly string FULL_REG_KEY = ValdaRixRegistryKeys.QUERYMOVE_SETTINGS_ROOT;


		public static readonly string Version = QueryMove.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.VERSION;

		public static readonly string ApplicationFolder = QueryMove.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.APPLICATION_FOLDER;

		public static readonly string DestinationAET = QueryMove.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DESTINATION_AET;

		public static readonly string DestinationPort = QueryMove.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DESTINATION_PORT;

		public static readonly string DicomDumpPath = QueryMove.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DICOM_DUMP_PATH;

		public static readonly string HostAET = QueryMove.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.HOST_AET;

		public static readonly string HostName = QueryMove.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.HOST_NAME;

		public static readonly string HostPort = QueryMove.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.HOST_PORT;

		public static readonly string LogLevel = QueryMove.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_LEVEL;

		public static readonly string QueryAET = QueryMove.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.QUERY_AET;

		public static readonly string RemoveBadPrivateTags = QueryMove.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.REMOVE_BAD_PRIVATE_TAGS;

		public static readonly string SaveLogOnExit = QueryMove.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SAVE_LOG_ON_EXIT;

		public static readonly string SendThrottle = QueryMove.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SEND_THROTTLE;

		public static readonly string ShowProposedSyntax = QueryMove.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SHOW_PROPOSED_SYNTAX;

		/// <summary>
		/// The short-name constant is spelt REMOVEICONIMAGESEQUENCE, without underscores, and has
		/// to be referenced under exactly that spelling.
		/// </summary>
		public static readonly string RemoveIconImageSequence = QueryMove.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.REMOVEICONIMAGESEQUENCE;

	}


	/// <summary>
	/// Contains definitions for DicomObjects settings
	/// </summary>
	public struct DicomObjects
	{
		/// <summary>
		/// Rooted under MedicalConnectionsRegistryKeys rather than ValdaRixRegistryKeys, so these
		/// paths sit outside this product's own settings tree.
		/// </summary>
		public static readonly string FULL_REG_KEY = MedicalConnectionsRegistryKeys.DICOMOBJECTS_SETTINGS_ROOT;


		/// <summary>
		/// Both the root and these value names come from the MedicalConnections types, so none of
		/// the PacsCube short names are used in this group.
		/// </summary>
		public static readonly string LogLocation = DicomObjects.FULL_REG_KEY + @"\" + MedicalConnectionsOptionShortNames.DICOM_OBJECTS_LOG_LOCATION;

		public static readonly string LogLevel = DicomObjects.FULL_REG_KEY + @"\" + MedicalConnectionsOptionShortNames.DICOM_OBJECTS_LOG_LEVEL;

		public static readonly string ImplementationName = DicomObjects.FULL_REG_KEY + @"\" + MedicalConnectionsOptionShortNames.DICOM_OBJECTS_IMPLEMENTATION_NAME;

		public static readonly string ImplementationUID = DicomObjects.FULL_REG_KEY + @"\" + MedicalConnectionsOptionShortNames.DICOM_OBJECTS_IMPLEMENTATION_UID;

	}

	/// <summary>
	/// Contains definitions for eFilm settings
	/// </summary>
	public struct eFilm
	{
		/// <summary>
		/// Follows the same root-only pattern as QueryMove, with both the root and the short names
		/// taken from the eFilm types.
		/// </summary>
		public static readonly string FULL_REG_KEY = eFilmRegistryKeys.EFILM_SETTINGS_ROOT;


		public static readonly string AETitle = eFilm.FULL_REG_KEY + @"\" + eFilmOptionShortNames.AE_TITLE;

		public static readonly string Port = eFilm.FULL_REG_KEY + @"\" + eFilmOptionShortNames.PORT;

		public static readonly string StorageDir = eFilm.FULL_REG_KEY + @"\" + eFilmOptionShortNames.STORAGE_DIR;

		public static readonly string DatabaseDir = eFilm.FULL_REG_KEY + @"\" + eFilmOptionShortNames.DATABASE_DIR;

	}


	/// <summary>
	/// Contains definitions for ValdaRixReports settings
	/// </summary>
    public class ValdaRixReports
	{
		/// <summary>
		/// Root-only pattern again. The first eleven paths take their last segment from
		/// PacsCubeOptionShortNames, and the iSite paths that follow spell theirs out as literals.
		/// </summary>
		public static readonly string FULL_REG_KEY = ValdaRixRegistryKeys.VALDARIX_REPORTS_ROOT;


		/// <summary>
		/// Example: DCSLogLevel is VALDARIX_REPORTS_ROOT, a backslash, then the DCS_LOG_LEVEL short
		/// name.
		/// </summary>
		public static readonly string DCSLogLevel = ValdaRixReports.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DCS_LOG_LEVEL;

		public static readonly string DCSLogPath = ValdaRixReports.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DCS_LOG_PATH;

		public static readonly string RemoteConnectionString = ValdaRixReports.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.REMOTE_CONNECTION_STRING;

		public static readonly string ReportConnectionString = ValdaRixReports.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.REPORT_CONNECTION_STRING;

		public static readonly string RemoteDataProvider = ValdaRixReports.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.REMOTE_DATA_PROVIDER;

		public static readonly string ReportDataProvider = ValdaRixReports.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.REPORT_DATA_PROVIDER;

		public static readonly string RemoteTokenSQL = ValdaRixReports.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.REMOTE_TOKEN_SQL;

		public static readonly string TokenMapping = ValdaRixReports.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.TOKEN_MAPPING;

		public static readonly string ReportSqlStatement = ValdaRixReports.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.REPORT_SQL_STATEMENT;

		public static readonly string ConvertBlobsToText = ValdaRixReports.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CONVERT_BLOBS_TO_TEXT;

		public static readonly string TrimReportsTable = ValdaRixReports.FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.TRIM_REPORTS_TABLE;


		/// <summary>
		/// From here on, the last segment is written into the string itself. Renaming a field
		/// leaves the path unchanged, while editing the literal changes the path that the field
		/// yields.
		/// </summary>
		public static readonly string iSiteProgID = ValdaRixReports.FULL_REG_KEY + @"\iSiteProgID";

		public static readonly string iSiteiSyntaxServerIP = ValdaRixReports.FULL_REG_KEY + @"\iSiteiSyntaxServerIP";

		public static readonly string iSiteiSyntaxServerPort = ValdaRixReports.FULL_REG_KEY + @"\iSiteiSyntaxServerPort";

		public static readonly string iSiteImageSuiteURL = ValdaRixReports.FULL_REG_KEY + @"\iSiteImageSuiteURL";

		public static readonly string iSiteImageSuiteDSN = ValdaRixReports.FULL_REG_KEY + @"\iSiteImageSuiteDSN";

		public static readonly string iSiteUsername = ValdaRixReports.FULL_REG_KEY + @"\iSiteUsername";

		/// <summary>
		/// The value name is used exactly as written. For example, this resolves to
		/// VALDARIX_REPORTS_ROOT + "\iSitePassword".
		/// </summary>
		public static readonly string iSitePassword = ValdaRixReports.FULL_REG_KEY + @"\iSitePassword";

		public static readonly string iSiteQueryType = ValdaRixReports.FULL_REG_KEY + @"\iSiteQueryType";

		public static readonly string iSiteMaxResults = ValdaRixReports.FULL_REG_KEY + @"\iSiteMaxResults";

		public static readonly string iSiteOrganization = ValdaRixReports.FULL_REG_KEY + @"\iSiteOrganization";

		public static readonly string iSiteAuthSource = ValdaRixReports.FULL_REG_KEY + @"\iSiteAuthSource";

		public static readonly string iSiteCacheSizeMB = ValdaRixReports.FULL_REG_KEY + @"\iSiteCacheSizeMB";

		public static readonly string iSiteScriptFile = ValdaRixReports.FULL_REG_KEY + @"\iSiteScriptFile";

		public static readonly string iSiteUseScript = ValdaRixReports.FULL_REG_KEY + @"\iSiteUseScript";

		/// <summary>
		/// The literal is iSiteFailoveriSyntaxServerIP, a separate value from iSiteiSyntaxServerIP
		/// above, though both sit under the same root.
		/// </summary>
		public static readonly string iSiteFailoveriSyntaxServerIP = ValdaRixReports.FULL_REG_KEY + @"\iSiteFailoveriSyntaxServerIP";

		public static readonly string iSiteOptions = ValdaRixReports.FULL_REG_KEY + @"\iSiteOptions";

		public static readonly string iSiteWorkstationLocation = ValdaRixReports.FULL_REG_KEY + @"\iSiteWorkstationLocation";


	}


	/// <summary>
	/// Contains definitions for tokens in ValdaRixReports settings
	/// </summary>
    public class ValdaRixReportsTokens
	{
		/// <summary>
		/// Holds only a root; this type derives no option paths from it.
		/// </summary>
		public static readonly string FULL_REG_KEY = ValdaRixRegistryKeys.VALDARIX_REPORTS_TOKENS_ROOT;

	}

}
