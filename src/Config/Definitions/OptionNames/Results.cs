/*
 * Groups configuration option names into static types, one per component, where each field holds a
 * full backslash-separated key path instead of a short name. Each type first builds FULL_REG_KEY
 * from a root in ValdaRixRegistryKeys, sometimes adding a subkey. Each option field then appends a
 * backslash and a short name from PacsCubeOptionShortNames or AixOptionShortNames to that key. The
 * same short name, such as LOG_TO_FILE, appears in several types but gives distinct paths because
 * the roots differ. Nothing here reads or writes settings; the types only expose strings fixed
 * when each type is initialized.
 */
namespace ValdaRix.Config.Definitions.OptionNames
{
    /// <summary>
    /// Every member is static, so the struct is used only as a named container for the Results
    /// paths. Those paths sit under PACSCUBE_SETTINGS_ROOT followed by the ClassName subkey.
    /// </summary>
    public struct Results
    {
        /// <summary>
        /// ClassName supplies the subkey text, so changing this string moves every Results path to
        /// a different key while the type name stays Results.
        /// </summary>
        public static readonly string ClassName = "Results";
        /// <summary>
        /// FULL_REG_KEY must stay declared above the option fields because static initializers run
        /// in textual order. If it were still null when they ran, string concatenation would treat
        /// it as empty, and each option path would become a lone backslash plus the short name,
        /// with no root.
        /// </summary>
        public static readonly string FULL_REG_KEY =
            ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\" + ClassName;
        
        /// <summary>
        /// Worked example: with a root written as R, BrokerAETitle becomes R\Results\ followed by
        /// the BROKER_AE_TITLE short name. Every field below follows that pattern with its own
        /// short name.
        /// </summary>
        public static readonly string BrokerAETitle = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.BROKER_AE_TITLE;
        public static readonly string BrokerHost = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.BROKER_HOST;
        public static readonly string BrokerPort = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.BROKER_PORT;
        public static readonly string BrokerQRLevel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.BROKER_QR_LEVEL;
        public static readonly string BrokerQueryTags = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.BROKER_QUERY_TAGS;
        public static readonly string BrokerSOPClassUID = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.BROKER_SOP_CLASS_UID;
        /// <summary>
        /// The two boolean-looking flags here and the folder, size and expiration entries below are
        /// each a separate path under the same Results key. No link between their stored values is
        /// enforced in this type.
        /// </summary>
        public static readonly string FetchStructuredReports = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.FETCH_STRUCTURED_REPORTS;
        public static readonly string IncludePreliminaryResults = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.INCLUDE_PRELIMINARY_RESULTS;
        public static readonly string ListStyleSheet = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LIST_STYLE_SHEET;
        public static readonly string ResultsCDFolder = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_CD_FOLDER;
        public static readonly string ResultsFileSize = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_FILE_SIZE;
        public static readonly string ResultsImportFilesExpiration = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_IMPORT_FILES_EXPIRATION;
        public static readonly string ResultsImportFolder = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_IMPORT_FOLDER;
        public static readonly string ResultsLocalLookupTag = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_LOCAL_LOOKUP_TAG;
        /// <summary>
        /// The four munger entries share the RESULTS_MUNGER prefix in their short names, but each
        /// resolves to an independent path under Results.
        /// </summary>
        public static readonly string ResultsMungerAction = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_MUNGER_ACTION;
        public static readonly string ResultsMungerLength = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_MUNGER_LENGTH;
        public static readonly string ResultsMungerName = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_MUNGER_NAME;
        public static readonly string ResultsMungerString = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_MUNGER_STRING;
        public static readonly string ResultsObjectName = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_OBJECT_NAME;
        public static readonly string ResultsOriginalEOL = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_ORIGINAL_EOL;
        public static readonly string ResultsOriginalFormat = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_ORIGINAL_FORMAT;
        /// <summary>
        /// The three parser entries likewise share a RESULTS_PARSER prefix and resolve to separate
        /// paths. Renaming one short name moves only that field's path.
        /// </summary>
        public static readonly string ResultsParserIllegalChars = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_PARSER_ILLEGAL_CHARS;
        public static readonly string ResultsParserName = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_PARSER_NAME;
        public static readonly string ResultsParserSpecialTags = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_PARSER_SPECIAL_TAGS;
        public static readonly string ResultsRemoveOldOnNew = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_REMOVE_OLD_ON_NEW;
        public static readonly string ResultsSaveImportFiles = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_SAVE_IMPORT_FILES;
        public static readonly string ResultsServerLookupTag = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_SERVER_LOOKUP_TAG;
        public static readonly string ResultsSortFields = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_SORT_FIELDS;
        public static readonly string ResultsStyleSheet = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RESULTS_STYLE_SHEET;
        public static readonly string TransformStyleSheet = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.TRANSFORM_STYLE_SHEET;
    }

    /// <summary>
    /// Unlike Results, the subkey "PacsCubeLite" is a literal inside the FULL_REG_KEY expression
    /// rather than a ClassName field. Nothing in code ties the type name to the key text.
    /// </summary>
    public struct PacsCubeLite
    {
        /// <summary>
        /// Declared first for the same ordering reason as Results.FULL_REG_KEY: the fields below
        /// read it during static initialization.
        /// </summary>
        public static readonly string FULL_REG_KEY =
            ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\PacsCubeLite";

        /// <summary>
        /// DicomObjectsLogPath recurs in PacsCubeSR, DICOMServer, DCSViewer and DCSSendTask with
        /// the same short name. Across the five types, only the root part of the path tells them
        /// apart.
        /// </summary>
        public static readonly string DicomObjectsLogPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DICOM_OBJECTS_LOG_PATH;
        public static readonly string DicomObjectsLogLevel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DICOM_OBJECTS_LOG_LEVEL;
        public static readonly string StartupLanguage = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.STARTUP_LANGUAGE;
        public static readonly string ModalitiesInStudy = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MODALITIES_IN_STUDY;
        public static readonly string AllowLogging = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ALLOW_LOGGING;
        public static readonly string DefaultUser = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DEFAULT_USER;
    }

    /// <summary>
    /// The subkey "PacsCubeSR" is again a literal under PACSCUBE_SETTINGS_ROOT. These paths
    /// therefore sit beside those of Results and PacsCubeLite.
    /// </summary>
    public struct PacsCubeSR
    {
        /// <summary>
        /// Must precede the option fields so that they see a non-null root when they concatenate.
        /// </summary>
        public static readonly string FULL_REG_KEY = 
            ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\PacsCubeSR";

        /// <summary>
        /// The address, AE title and port entries are separate strings. Pairing them into one
        /// connection setting is left to whatever reads these paths.
        /// </summary>
        public static readonly string CalledAddress = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CALLED_ADDRESS;
        public static readonly string CalledAETitle = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CALLED_AE_TITLE;
        public static readonly string CallingAETitle = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CALLING_AE_TITLE;
        public static readonly string CMOVEWaitTime = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CMOVE_WAIT_TIME;
        public static readonly string DestinationAE = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DESTINATION_AE;
        public static readonly string IDXUIDMunge = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IDX_UID_MUNGE;
        public static readonly string QRPort = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.QR_PORT;
        public static readonly string ReportRepositoryPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.REPORT_REPOSITORY_PATH;
        public static readonly string SleepInterval = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SLEEP_INTERVAL;
        public static readonly string SRObjectName = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SR_OBJECT_NAME;
        public static readonly string SRPort = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SR_PORT;
        public static readonly string Verbose = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.VERBOSE;

        /// <summary>
        /// This logging group uses the same four short names as ValdaRixTask and AIXTask, so the
        /// final segments match across the three types and only the parent key differs.
        /// </summary>
        public static readonly string LogToNT = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_TO_NT;
        public static readonly string LogToFile = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_TO_FILE;
        /// <summary>
        /// The field is named LogPath but takes the LOG_FILE_PATH short name, the one that
        /// ServerManager, ValdaRixTask and AIXTask expose as LogFilePath. Code looking for this
        /// entry must use LogPath.
        /// </summary>
        public static readonly string LogPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_FILE_PATH;
        public static readonly string LogLevel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_LEVEL;
        public static readonly string DicomObjectsLogLevel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DICOM_OBJECTS_LOG_LEVEL;
        public static readonly string DicomObjectsLogPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DICOM_OBJECTS_LOG_PATH;
    }

    /// <summary>
    /// The subkey text is "DICOM Server", with a space, unlike the type name. Code that builds this
    /// path by hand must include the space to reach the same key.
    /// </summary>
    public struct DICOMServer
    {
        public static readonly string FULL_REG_KEY = 
            ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\DICOM Server";

        public static readonly string ActiveTimeOut = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ACTIVE_TIMEOUT;
        public static readonly string BatchRowMax = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.BATCH_ROW_MAX;
        public static readonly string ConvertToRGB = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CONVERT_TO_RGB;
        /// <summary>
        /// DCSLogLevel and DCSLogPath use the DCS_ prefixed short names and are distinct from the
        /// LogLevel entry further down.
        /// </summary>
        public static readonly string DCSLogLevel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DCS_LOG_LEVEL;
        public static readonly string DCSLogPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DCS_LOG_PATH;
        public static readonly string DicomObjectsLogPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DICOM_OBJECTS_LOG_PATH;
        
        public static readonly string DiskCheckInterval = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DISK_CHECK_INTERVAL;
        public static readonly string EnableStorageCommit = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ENABLE_STORAGE_COMMIT;
        /// <summary>
        /// HighWater and LowWater are independent strings; this type enforces no ordering between
        /// the values stored at the two paths.
        /// </summary>
        public static readonly string HighWater = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.HIGH_WATER;
        public static readonly string ImageRepositoryPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IMAGE_REPOSITORY_PATH;
        public static readonly string ImageTableName = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IMAGE_TABLE_NAME;
        /// <summary>
        /// LogLevel and DCSLogLevel both live under this key but use different short names,
        /// LOG_LEVEL and DCS_LOG_LEVEL, so they name two separate entries.
        /// </summary>
        public static readonly string LogLevel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_LEVEL;
        public static readonly string LogToFile = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_TO_FILE;
        public static readonly string LogToNT = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_TO_NT;
        public static readonly string LowWater = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOW_WATER;
        public static readonly string MaximumConnections = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MAXIMUM_CONNECTIONS;
        public static readonly string MyAET = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MY_AET;
        public static readonly string OverwriteDuplicates = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.OVERWRITE_DUPLICATES;
        public static readonly string PatientTableName = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PATIENT_TABLE_NAME;
        public static readonly string Port = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PORT;
        public static readonly string ReceivedTS = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RECEIVED_TS;
        public static readonly string RemoveBadPrivateTags = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.REMOVE_BAD_PRIVATE_TAGS;
        public static readonly string RemovalTimeout = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.REMOVAL_TIMEOUT;
        public static readonly string RogueConnectionTimeout = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ROGUE_CONNECTION_TIMEOUT;
        public static readonly string RowFlushInterval = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ROW_FLUSH_INTERVAL;
        /// <summary>
        /// SaveTransferSyntax, SaveWithReceivedTS and ReceivedTS above are three separate paths,
        /// each with its own short name.
        /// </summary>
        public static readonly string SaveTransferSyntax = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SAVE_TRANSFER_SYNTAX;
        public static readonly string SaveWithReceivedTS = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SAVE_WITH_RECEIVED_TS;
        public static readonly string SeriesTableName = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SERIES_TABLE_NAME;
        public static readonly string StudyTableName = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.STUDY_TABLE_NAME;
        public static readonly string ExcludedSOPClasses = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.EXCLUDED_SOP_CLASSES;
        public static readonly string FilterSOPClasses = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.FILTER_SOP_CLASSES;
        /// <summary>
        /// Over_ride uses the OVERRIDE short name, which DCSViewer and DCSSendTask expose as
        /// Override. All three paths end in the same segment under different roots.
        /// </summary>
        public static readonly string Over_ride = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.OVERRIDE;
        public static readonly string Unrestricted = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.UNRESTRICTED;
        public static readonly string EnableStudyMerge = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ENABLE_STUDY_MERGE;
        public static readonly string RemoveIconImageSequence = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.REMOVEICONIMAGESEQUENCE;
    }

    /// <summary>
    /// FULL_REG_KEY is SERVERMANAGER_SETTINGS_ROOT itself with no subkey appended. These paths
    /// therefore sit directly under that root, not under PACSCUBE_SETTINGS_ROOT like most types
    /// here.
    /// </summary>
    public struct ServerManager
    {
        public static readonly string FULL_REG_KEY = ValdaRixRegistryKeys.SERVERMANAGER_SETTINGS_ROOT;
        
        public static readonly string BaseService = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.BASE_SERVICE;
        public static readonly string LogFilePath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_FILE_PATH;
        public static readonly string LogToFile = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_TO_FILE;
        public static readonly string LogToNT = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_TO_NT;
        public static readonly string NetworkQueuePath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.NETWORK_QUEUE_PATH;
        /// <summary>
        /// The field is named Services but builds its path from the SERVER_MANAGER_SERVICES short
        /// name.
        /// </summary>
        public static readonly string Services = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SERVER_MANAGER_SERVICES;
        public static readonly string UserManagement = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.USER_MANAGEMENT;
    }

    public struct DCSViewer
    {
        /// <summary>
        /// The viewer's root comes directly from ValdaRixRegistryKeys, so where it sits relative to
        /// the other roots is decided there.
        /// </summary>
        public static readonly string FULL_REG_KEY = ValdaRixRegistryKeys.DCSVIEW_SETTINGS_ROOT;

        /// <summary>
        /// These seven logging and override paths match DCSSendTask's field for field, in both
        /// field name and short name; only the root differs.
        /// </summary>
        public static readonly string LogToFile = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_TO_FILE;
        public static readonly string LogToNT = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_TO_NT;
        public static readonly string DCSLogLevel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DCS_LOG_LEVEL;
        public static readonly string DCSLogPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DCS_LOG_PATH;
        public static readonly string DicomObjectsLogLevel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DICOM_OBJECTS_LOG_LEVEL;
        public static readonly string DicomObjectsLogPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DICOM_OBJECTS_LOG_PATH;
        public static readonly string Override = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.OVERRIDE;

        /// <summary>
        /// FileSystemMode is the one entry in DCSViewer with no counterpart in DCSSendTask.
        /// </summary>
        public static readonly string FileSystemMode = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.FILE_SYSTEM_MODE;
    }

    /// <summary>
    /// As in DCSViewer, the root is taken as is from ValdaRixRegistryKeys, here
    /// DCSSEND_SETTINGS_ROOT, with no subkey appended.
    /// </summary>
    public struct DCSSendTask
    {
        public static readonly string FULL_REG_KEY = ValdaRixRegistryKeys.DCSSEND_SETTINGS_ROOT;

        public static readonly string LogToFile = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_TO_FILE;
        public static readonly string LogToNT = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_TO_NT;
        public static readonly string DCSLogLevel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DCS_LOG_LEVEL;
        public static readonly string DCSLogPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DCS_LOG_PATH;
        public static readonly string DicomObjectsLogLevel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DICOM_OBJECTS_LOG_LEVEL;
        public static readonly string DicomObjectsLogPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DICOM_OBJECTS_LOG_PATH;
        public static readonly string Override = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.OVERRIDE;

        /// <summary>
        /// These three entries are the only ones that set DCSSendTask apart from the DCSViewer
        /// field set.
        /// </summary>
        public static readonly string MaxRunningThreads = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MAX_RUNNING_THREADS;
        public static readonly string SchedulerTimingInterval = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SCHEDULER_TIMING_INTERVAL;
        public static readonly string RemoveGEPrivateTags = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.REMOVE_GE_PRIVATE_TAGS;

    }

    /// <summary>
    /// The type is named ValdaRixTask, but its ClassName is "DCSTask", so its four logging paths
    /// sit under PACSCUBE_SETTINGS_ROOT followed by DCSTask.
    /// </summary>
    public class ValdaRixTask
    {
        /// <summary>
        /// Changing this string moves only this type's paths. AutoBatchSettings,
        /// DatabaseMonitorSettings, ConfigBackupSettings, JobRestartSettings and
        /// UserAccountSyncSettings write "DCSTask" themselves and would no longer share its parent
        /// key.
        /// </summary>
        public static readonly string ClassName = "DCSTask";
        public static readonly string FULL_REG_KEY =
            ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\" + ClassName;
        
        public static readonly string LogLevel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_LEVEL;
        public static readonly string LogFilePath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_FILE_PATH;
        public static readonly string LogToFile = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_TO_FILE;
        public static readonly string LogToNT = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_TO_NT;
    }

    /// <summary>
    /// Paths here start from AIX_SETTINGS_ROOT rather than PACSCUBE_SETTINGS_ROOT, under the subkey
    /// "AixTask", whose casing differs from the type name.
    /// </summary>
    public class AIXTask
    {
        public static readonly string ClassName = "AixTask";
        /// <summary>
        /// Built from ClassName, so renaming ClassName moves all four logging paths of this type
        /// together.
        /// </summary>
        public static readonly string FULL_REG_KEY =
            ValdaRixRegistryKeys.AIX_SETTINGS_ROOT + @"\" + ClassName;

        public static readonly string LogLevel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_LEVEL;
        public static readonly string LogFilePath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_FILE_PATH;
        public static readonly string LogToFile = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_TO_FILE;
        public static readonly string LogToNT = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_TO_NT;
    }

    /// <summary>
    /// AIXClient is the only type here that takes its short names from AixOptionShortNames. Its
    /// "AixClient" subkey sits beside AIXTask's under the same AIX root.
    /// </summary>
    public class AIXClient
    {
        public static readonly string ClassName = "AixClient";
        public static readonly string FULL_REG_KEY =
            ValdaRixRegistryKeys.AIX_SETTINGS_ROOT + @"\" + ClassName;

        /// <summary>
        /// Each host and port pair becomes two separate paths. The bitfile messaging pair below
        /// uses its own short names, so it resolves independently of the first pair.
        /// </summary>
        public static readonly string iCasHost = FULL_REG_KEY + @"\" + AixOptionShortNames.ICAS_HOST;
        public static readonly string iCasPort = FULL_REG_KEY + @"\" + AixOptionShortNames.ICAS_PORT;
        public static readonly string iCasBitfileMessagingHost = FULL_REG_KEY + @"\" + AixOptionShortNames.ICAS_BITFILE_MESSAGING_HOST;
        public static readonly string iCasBitfileMessagingPort = FULL_REG_KEY + @"\" + AixOptionShortNames.ICAS_BITFILE_MESSAGING_PORT;

        /// <summary>
        /// Four group ID entries, each with its own short name and therefore its own path under
        /// AixClient.
        /// </summary>
        public static readonly string iCasStudyUploadGroupID = FULL_REG_KEY + @"\" + AixOptionShortNames.ICAS_STUDY_UPLOAD_GROUPID;
        public static readonly string iCasPackageGroupID = FULL_REG_KEY + @"\" + AixOptionShortNames.ICAS_PACKAGE_GROUPID;
       public static readonly string iCasInboxGroupID = FULL_REG_KEY + @"\" + AixOptionShortNames.ICAS_INBOX_GROUPID;
        public static readonly string iCasInboxGlobalGroupID = FULL_REG_KEY + @"\" + AixOptionShortNames.ICAS_INBOX_GLOBAL_GROUPID;

        /// <summary>
        /// The transfer retry count and delay are separate paths from the status retry pair further
        /// down, even though the field names look alike.
        /// </summary>
        public static readonly string iCasXferMaxRetries = FULL_REG_KEY + @"\" + AixOptionShortNames.ICAS_XFER_MAX_RETRIES;
        public static readonly string iCasXferRetryDelay = FULL_REG_KEY + @"\" + AixOptionShortNames.ICAS_XFER_RETRY_DELAY;

        /// <summary>
        /// Both iCBM entries use their own ICBM_ prefixed short names under the same AixClient key.
        /// </summary>
        public static readonly string iCBMLastQueryDate = FULL_REG_KEY + @"\" + AixOptionShortNames.ICBM_LAST_QUERY_DATE;
        public static readonly string iCBMMaxMessageCount = FULL_REG_KEY + @"\" + AixOptionShortNames.ICBM_MAX_MESSAGE_COUNT;

        /// <summary>
        /// Status retry settings resolve to paths distinct from the iCasXfer pair above because
        /// their short names differ.
        /// </summary>
        public static readonly string iCasStatusMaxRetries = FULL_REG_KEY + @"\" + AixOptionShortNames.ICAS_STATUS_MAX_RETRIES;
        public static readonly string iCasStatusRetryDelay = FULL_REG_KEY + @"\" + AixOptionShortNames.ICAS_STATUS_RETRY_DELAY;

        public static readonly string iCasPingTimeout = FULL_REG_KEY + @"\" + AixOptionShortNames.ICAS_PING_TIMEOUT;
    }

    public class AutoBatchSettings
    {
        public static readonly string ClassName = "AutoBatch";
        /// <summary>
        /// The path is PacsCube root, then DCSTask, then AutoBatch. It builds "DCSTask" from a
        /// literal instead of ValdaRixTask.ClassName, so it stays a child of that key only while the
        /// two strings match.
        /// </summary>
        public static readonly string FULL_REG_KEY =
            ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\DCSTask" + @"\" + ClassName;
        
        public static readonly string Active = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ACTIVE;
        public static readonly string BatchProcessingEnabled = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.BATCH_PROCESSING_ENABLED;
        public static readonly string BatchProcessingRunTime = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.BATCH_PROCESSING_RUN_TIME;
        public static readonly string DefaultMediaType = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DEFAULT_MEDIA_TYPE;
        public static readonly string SleepInterval = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SLEEP_INTERVAL;
        public static readonly string TimerInterval = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.TIMER_INTERVAL;
    }

    /// <summary>
    /// Nests under the literal "DCSTask" subkey in the same way as AutoBatchSettings, so it depends
    /// on that literal matching ValdaRixTask.ClassName to share its parent.
    /// </summary>
    public class DatabaseMonitorSettings
    {
        public static readonly string ClassName = "DatabaseMonitor";
        public static readonly string FULL_REG_KEY =
            ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\DCSTask" + @"\" + ClassName;

        /// <summary>
        /// The single option of this type. Its path is root, DCSTask, DatabaseMonitor, then the
        /// SLEEPING_CONNECTION_TIMEOUT short name.
        /// </summary>
        public static readonly string SleepingConnectionTimeout = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SLEEPING_CONNECTION_TIMEOUT;
    }

    /// <summary>
    /// Also nests under the hard-coded "DCSTask" subkey, with ConfigBackup as its own subkey, so
    /// all its paths are siblings of the other task settings.
    /// </summary>
    public class ConfigBackupSettings
    {
        public static readonly string ClassName = "ConfigBackup";
        /// <summary>
        /// Must come before the option fields for the same static initialization order reason as
        /// the other FULL_REG_KEY fields.
        /// </summary>
        public static readonly string FULL_REG_KEY =
            ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\DCSTask" + @"\" + ClassName;

        /// <summary>
        /// Active, SleepInterval and TimerInterval use the same short names in AutoBatchSettings,
        /// JobRestartSettings and UserAccountSyncSettings. Each type's own subkey keeps the four
        /// sets of paths apart.
        /// </summary>
        public static readonly string Active = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ACTIVE;
        public static readonly string BackupFolderPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.BACKUP_FOLDER_PATH;
        public static readonly string ConfigBackupEnabled = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CONFIGBACKUP_ENABLED;
        public static readonly string ConfigBackupInterval = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CONFIGBACKUP_INTERVAL;
        public static readonly string ConfigBackupRunTime = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CONFIGBACKUP_RUNTIME;
        public static readonly string DRCleanup = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DR_CLEANUP;
        /// <summary>
        /// The MySQL option entries are separate paths whose short names share a MYSQL_ prefix;
        /// this type does not combine them.
        /// </summary>
        public static readonly string MySQLRepairOptions = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MYSQL_REPAIR_OPTIONS;
        public static readonly string MySQLDataBackupOptions = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MYSQL_DATA_BACKUP_OPTIONS;
        public static readonly string MySQLSchemaBackupOptions = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MYSQL_SCHEMA_BACKUP_OPTIONS;
        public static readonly string MySQLTablesExcluded = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MYSQL_TABLES_EXCLUDED;
        public static readonly string MySQLSchemaBackupFileName = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MYSQL_SCHEMA_BACKUP_FILE_NAME;
        public static readonly string NetworkInfoExportCmd = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.NETWORK_INFO_EXPORT_CMD;
        public static readonly string RegistryExportCmd = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.REGISTRY_EXPORT_CMD;
        public static readonly string SleepInterval = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SLEEP_INTERVAL;
        public static readonly string TimerInterval = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.TIMER_INTERVAL;
        public static readonly string EncryptDisc = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ENCRYPT_DISC;
        /// <summary>
        /// Like every field in this namespace, DiscPassword holds the path of an entry, not the
        /// value stored there.
        /// </summary>
        public static readonly string DiscPassword = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DISC_PASSWORD;
        public static readonly string MySQLBinFolder = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MYSQL_BIN_FOLDER;
        public static readonly string SmartLineBaseTemplateFolder = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SMARTLINE_BASE_TEMPLATE_FOLDER;
        /// <summary>
        /// The clear-studies pair sits in ConfigBackupSettings beside the backup scheduling
        /// entries, each with its own short name.
        /// </summary>
        public static readonly string ClearStudiesEnabled = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CLEAR_STUDIES_ENABLED;
        public static readonly string ClearStudiesRunTime = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CLEAR_STUDIES_RUNTIME;
    }

    /// <summary>
    /// Uses the same hard-coded "DCSTask" parent as the other task settings types, with JobRestart
    /// as its subkey.
    /// </summary>
    public class JobRestartSettings
    {
        public static readonly string ClassName = "JobRestart";
        public static readonly string FULL_REG_KEY =
            ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\DCSTask" + @"\" + ClassName;

        public static readonly string Active = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ACTIVE;
        /// <summary>
        /// ErrorRetryStatus and MaxErrorRetries are the only entries that set this type apart from
        /// the shared Active, SleepInterval and TimerInterval trio.
        /// </summary>
        public static readonly string ErrorRetryStatus = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ERROR_RETRY_STATUS;
        public static readonly string MaxErrorRetries = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MAX_ERROR_RETRIES;
        public static readonly string SleepInterval = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SLEEP_INTERVAL;
        public static readonly string TimerInterval = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.TIMER_INTERVAL;
    }

    /// <summary>
    /// The last of the types nested under the literal "DCSTask" subkey, with UserAccountSync as its
    /// own subkey.
    /// </summary>
    public class UserAccountSyncSettings
    {
        public static readonly string ClassName = "UserAccountSync";
        public static readonly string FULL_REG_KEY =
            ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\DCSTask" + @"\" + ClassName;

        public static readonly string Active = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ACTIVE;
        /// <summary>
        /// IsServer and NodeIPAddresses appear only in this type, each resolving to a single path
        /// under UserAccountSync.
        /// </summary>
        public static readonly string IsServer = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IS_SERVER;
        public static readonly string NodeIPAddresses = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.NODE_IP_ADDRESSES;
        public static readonly string SleepInterval = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SLEEP_INTERVAL;
        public static readonly string TimerInterval = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.TIMER_INTERVAL;
    }
}
