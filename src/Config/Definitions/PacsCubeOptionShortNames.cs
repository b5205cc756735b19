/*
 * Collects the text keys for the program's options in one place, as public static readonly strings
 * on a struct with no instance state, so code that reads or writes an option can name a field
 * instead of repeating a literal. Nothing here reads a store, parses a value or checks a range;
 * the struct only supplies names. The string value, not the field name, decides which stored entry
 * a caller's lookup matches, so renaming a field is harmless to stored data while editing a value
 * points every caller at a different entry. One field, DEFAULT_AUTOBURN_QUEUE, holds a default
 * value rather than a key. Several values contain spaces, underscores or letter case that differs
 * from their field names.
 */
namespace ValdaRix.Config.Definitions
{
    using System;

    /// <summary>
    /// A struct with no instance fields, so new PacsCubeOptionShortNames() or
    /// default(PacsCubeOptionShortNames) is an empty value, and every member is reached through the
    /// type name. The fields are static readonly rather than const. So they cannot serve as switch
    /// case labels, attribute arguments or default parameter values. They are set by the type's
    /// static initializer on first use. Other assemblies read them at run time instead of copying
    /// the text in when they compile. Reassigning the references outside that initializer is a
    /// compile error, and strings are immutable, so the text stays fixed for the life of the
    /// process.
    /// </summary>
    public struct PacsCubeOptionShortNames
    {
        /// <summary>
        /// Up to the first blank line the fields form one run with no separators. Related keys are
        /// grouped only by neighbouring position and shared value prefixes such as "Log",
        /// "Results", "RichMedia", "HL7", "Broker" and "PTBurn".
        /// </summary>
        public static readonly string VERSION = "Version";
        public static readonly string DEVICE_ID = "DeviceID";
        public static readonly string HIVE_DEVICE_ID = "HiveDeviceID";
        public static readonly string FACILITY_NAME = "FacilityName";
        public static readonly string LOCATION = "Location";
        public static readonly string LOCATION_PHONE = "LocationPhone";
        public static readonly string SUPPORT_PHONE = "SupportPhone";
        public static readonly string PRODUCT_NAME = "ProductName";
        /// <summary>
        /// These values keep mixed case exactly, with an upper-case "GUID" suffix. A case-sensitive
        /// comparison such as the default string.Equals treats "OrganizationGuid" as a different
        /// key from "OrganizationGUID", so the value must be copied letter for letter when it is
        /// written to a store.
        /// </summary>
        public static readonly string ORGANIZATION_GUID = "OrganizationGUID";
        public static readonly string MACHINE_GUID = "MachineGUID";
        public static readonly string THUMBNAILS_FOLDER = "ThumbnailsFolder";
        public static readonly string VERBOSE = "Verbose";
        public static readonly string DEBUG = "Debug";
        /// <summary>
        /// LOG_TO_NT through LOG_FILE_NAME share the value prefix "Log". The later LOG ("Log") and
        /// LOG_LOCATION ("LogLocation") are separate keys. A StartsWith("Log") search would match
        /// all seven, so an exact match is needed to pick out one.
        /// </summary>
        public static readonly string LOG_TO_NT = "LogToNT";
        public static readonly string LOG_TO_FILE = "LogToFile";
        public static readonly string LOG_LEVEL = "LogLevel";
        public static readonly string LOG_FILE_PATH = "LogFilePath";
        public static readonly string LOG_FILE_NAME = "LogFileName";
        /// <summary>
        /// "TimerInterval" is a different key from "MonitorTimerInterval" and "MoveTimerInterval"
        /// further down, though an EndsWith("TimerInterval") test matches all three. No unit or
        /// range is fixed here; that is left to the code reading the value.
        /// </summary>
        public static readonly string TIMER_INTERVAL = "TimerInterval";
        public static readonly string SLEEP_INTERVAL = "SleepInterval";
        public static readonly string DEFAULT_LOCATION = "DefaultLocation";
        public static readonly string STARTUP_LANGUAGE = "StartupLanguage";
        /// <summary>
        /// "Port" is only one of many port keys. Others include "ChildPort", "HL7Port", "SRPort",
        /// "QRPORT", "BrokerPort", "SMTPPort", "PPSPort", "PortNumber", "Host Port" and
        /// "Destination Port". All are distinct strings, so choosing the field decides which port
        /// entry is read.
        /// </summary>
        public static readonly string PORT = "Port";
        public static readonly string MY_AET = "MyAET";
        /// <summary>
        /// Two keys share the "DicomObjects" prefix with the later "UseDicomObjectsAPI".
        /// "DicomObjectsLogLevel" is separate from "LogLevel" and "DCSLogLevel", so each log level
        /// is looked up under its own name.
        /// </summary>
        public static readonly string DICOM_OBJECTS_LOG_LEVEL = "DicomObjectsLogLevel";
        public static readonly string DICOM_OBJECTS_LOG_PATH = "DicomObjectsLogPath";
        public static readonly string REMOVE_BAD_PRIVATE_TAGS = "RemoveBadPrivateTags";
        /// <summary>
        /// The field name has no underscores, unlike its neighbour REMOVE_BAD_PRIVATE_TAGS. Callers
        /// must spell the identifier exactly as declared; the value itself follows the same pattern
        /// as the others.
        /// </summary>
        public static readonly string REMOVEICONIMAGESEQUENCE = "RemoveIconImageSequence";
        /// <summary>
        /// The first two values here begin with a lower-case letter ("iRecallDSN", "eFilmDSN"). A
        /// case-sensitive match on "IRecallDSN" or "EFilmDSN" would not find them, so the
        /// lower-case first letter must be kept.
        /// </summary>
        public static readonly string IRECALL_DSN = "iRecallDSN";
        public static readonly string EFILM_DSN = "eFilmDSN";
        public static readonly string RIMAGE_DSN = "RimageDSN";
        public static readonly string LOGIN_DSN = "LoginDSN";
        public static readonly string DOTNET_CONNECTOR_NAME = "DotNETConnectorName";
        public static readonly string DOTNET_CONNECTOR_DSN = "DotNETConnectorDSN";
        /// <summary>
        /// The five address keys differ only in a trailing digit from 1 to 5. Text built as
        /// "InstAddr" + n therefore matches one of these fields only for n from 1 to 5; for
        /// example, n = 6 gives "InstAddr6", which no field here holds.
        /// </summary>
        public static readonly string INST_NAME = "InstName";
        public static readonly string INST_ADDR1 = "InstAddr1";
        public static readonly string INST_ADDR2 = "InstAddr2";
        public static readonly string INST_ADDR3 = "InstAddr3";
        public static readonly string INST_ADDR4 = "InstAddr4";
        public static readonly string INST_ADDR5 = "InstAddr5";
        /// <summary>
        /// The comment-line keys come in numbered pairs, 1 and 2, for CD and images-only text. No
        /// third line key exists for either set.
        /// </summary>
        public static readonly string CD_COMMENT_LINE1 = "CDCommentLine1";
        public static readonly string CD_COMMENT_LINE2 = "CDCommentLine2";
        public static readonly string IMAGES_ONLY_COMMENT_LINE1 = "ImagesOnlyCommentLine1";
        public static readonly string IMAGES_ONLY_COMMENT_LINE2 = "ImagesOnlyCommentLine2";
        /// <summary>
        /// From here through WRITE_ORDER_TO_DB, most values begin with a verb or adjective such as
        /// Allow, Block, Check, Enable, Force or Generate. The field names mirror that with
        /// underscores placed at word breaks.
        /// </summary>
        public static readonly string ALLOW_BLANK_TAGS_IN_DICOMDIR = "AllowBlankTagsInDICOMDIR";
        public static readonly string ALLOW_DUPLICATE_UIDS = "AllowDuplicateUIDs";
        public static readonly string AUTOMATIC_TEACHING_LABEL_MEDIA_SIZE = "AutomaticTeachingLabelMediaSize";
        public static readonly string BURN_INCOMPLETE_LOCAL_JOBS = "BurnIncompleteLocalJobs";
        public static readonly string BLOCK_BURN_JOBS = "BlockBurnJobs";
        /// <summary>
        /// The value ends in the plural "Values", as does "CompletedMediaStatusValues" below. How a
        /// stored entry lists several values is decided by the reader, not by anything here.
        /// </summary>
        public static readonly string BLOCKING_JOB_STATUS_VALUES = "BlockingJobStatusValues";
        public static readonly string CACHE_ODBC_CONNECTIONS = "CacheODBCConnections";
        public static readonly string CD_INCOMPLETE_MESSAGE = "CDIncompleteMessage";
        public static readonly string CD_WARNING_MESSAGE = "CDWarningMessage";
        public static readonly string CHECK_STUDY_DATA = "CheckStudyData";
        public static readonly string COMPLETED_MEDIA_STATUS_VALUES = "CompletedMediaStatusValues";
        public static readonly string DELETE_OLD_JOB_FILES = "DeleteOldJobFiles";
        /// <summary>
        /// Case differs across the DICOMDIR keys: "DICOMDIRValidation", "AllowBlankTagsInDICOMDIR"
        /// and "GenerateMaxDICOMDIR" are all upper-case, while the later "UseDicomDirMetadata" is
        /// mixed case. Each must be matched with its own exact spelling.
        /// </summary>
        public static readonly string DICOMDIR_VALIDATION = "DICOMDIRValidation";
        public static readonly string DICOM_PART10 = "DICOMPart10";
        public static readonly string DISABLE_CD_AUTORUN = "DisableCDAutorun";
        public static readonly string ENABLE_IMAGE_PARSING = "EnableImageParsing";
        public static readonly string ENABLE_VIRTUAL_JOB_THUMBNAILS = "EnableVirtualJobThumbnails";
        public static readonly string FILE_LINK = "FileLink";
        public static readonly string FORCE_CFIND_STUDY_DATA = "ForceCFINDStudyData";
        public static readonly string FORCE_SPLASH_SCREEN = "ForceSplashScreen";
        public static readonly string GENERATE_MAX_DICOMDIR = "GenerateMaxDICOMDIR";
        /// <summary>
        /// Four keys name SQL settings for patient, study, series and image levels. Only the key
        /// names live here; the SQL text itself is whatever the store holds under them.
        /// </summary>
        public static readonly string MEDIADB_IMAGE_SQL = "MediaDBImageSQL";
        public static readonly string MEDIADB_PATIENT_SQL = "MediaDBPatientSQL";
        public static readonly string MEDIADB_SERIES_SQL = "MediaDBSeriesSQL";
        public static readonly string MEDIADB_STUDY_SQL = "MediaDBStudySQL";
        /// <summary>
        /// These two keys share the "PacsCubeJobImage" prefix and are separate from the "MediaDB"
        /// SQL keys above. "PacsCubeJobImageSortFields" is also distinct from "ResultsSortFields"
        /// further down.
        /// </summary>
        public static readonly string PACSCUBE_JOB_IMAGE_SORT_FIELDS = "PacsCubeJobImageSortFields";
        public static readonly string PACSCUBE_JOB_IMAGE_SQL = "PacsCubeJobImageSQL";
        public static readonly string PERFORM_STUDY_CLEANUP = "PerformStudyCleanup";
        public static readonly string PROFILE_IMAGE_PROCESS = "ProfileImageProcess";
        public static readonly string RECREATE_MEDIA_TABLES = "RecreateMediaTables";
        public static readonly string SAVE_MEDIA_DATABASE = "SaveMediaDatabase";
        public static readonly string SPLIT_BIG_SERIES_ONLY = "SplitBigSeriesOnly";
        public static readonly string SPLIT_BIG_STUDIES_ONLY = "SplitBigStudiesOnly";
        public static readonly string USE_CUSTOM_SPLASH_PROGRAM = "UseCustomSplashProgram";
        public static readonly string VOLUME_LABEL = "VolumeLabel";
        public static readonly string WRITE_ORDER_TO_DB = "WriteOrderToDB";
        /// <summary>
        /// "ActiveStudySlowCutoff", "RogueCutoff" and the later "InactiveCutoffMinutes" are three
        /// independent cutoff keys. Only the last carries a time unit in its text.
        /// </summary>
        public static readonly string ACTIVE_STUDY_SLOW_CUTOFF = "ActiveStudySlowCutoff";
        public static readonly string CHILD_PORT = "ChildPort";
        public static readonly string EFILM_UPDATE_DELAY = "EFilmUpdateDelay";
        public static readonly string FORCE_STUDY_MOVE = "ForceStudyMove";
        public static readonly string MAX_ASSOCIATIONS = "MaxAssociations";
        public static readonly string MAX_SLOW_STUDIES = "MaxSlowStudies";
        public static readonly string MONITOR_TIMER_INTERVAL = "MonitorTimerInterval";
        public static readonly string MOVE_COMMAND_LINE_OPTIONS = "MoveCommandLineOptions";
        public static readonly string MOVE_LOGIC_OBJECT = "MoveLogicObject";
        public static readonly string MOVE_MATCHING_TAGS = "MoveMatchingTags";
        public static readonly string MOVE_TIMER_INTERVAL = "MoveTimerInterval";
        public static readonly string ROGUE_CUTOFF = "RogueCutoff";
        public static readonly string SLOW_STUDY_DELAY = "SlowStudyDelay";
        public static readonly string USE_DICOM_IMAGE_COUNT = "UseDICOMImageCount";
        public static readonly string WAIT_FOR_IMAGES = "WaitForImages";
        public static readonly string ZERO_IMAGES_MESSAGE = "ZeroImagesMessage";
        /// <summary>
        /// Keys from here to DEFAULT_MEDIA_TYPE mostly start with "AutoBurn". "AutoCopies",
        /// "DefaultAutoBurn" and "DefaultMediaType" do not, so a prefix search on "AutoBurn" misses
        /// them.
        /// </summary>
        public static readonly string AUTOBURN_GRACE_PERIOD = "AutoBurnGracePeriod";
        public static readonly string AUTOBURN_PROCESS = "AutoBurnProcess";
        public static readonly string AUTOBURN_UPDATE_DELAY = "AutoBurnUpdateDelay";
        public static readonly string AUTO_COPIES = "AutoCopies";
        public static readonly string DEFAULT_AUTOBURN = "DefaultAutoBurn";
        public static readonly string DEFAULT_MEDIA_TYPE = "DefaultMediaType";
        /// <summary>
        /// The field name carries an AUTOBURN_ prefix, but the value "MaxWaitForRelatedStudiesTime"
        /// does not. Searching stored data for "AutoBurn" will not find it. It is also a different
        /// key from "WaitForRelatedStudies" a few fields below.
        /// </summary>
        public static readonly string AUTOBURN_MAXWAITFORRELATEDSTUDIESTIME = "MaxWaitForRelatedStudiesTime";
        public static readonly string GET_RESULTS = "GetResults";
        public static readonly string FETCH_PRIORS = "FetchPriors";
        public static readonly string MAX_PRIORS = "MaxPriors";
        public static readonly string MATCH_MODALITY_FOR_PRIORS = "MatchModalityForPriors";
        /// <summary>
        /// "AutoBurnQueue" is the key whose stored entry sits alongside the text in
        /// DEFAULT_AUTOBURN_QUEUE. Nothing in this struct links the two, so any fallback from one
        /// to the other is up to the caller.
        /// </summary>
        public static readonly string AUTOBURN_QUEUE = "AutoBurnQueue";
        public static readonly string WAIT_FOR_RELATED_STUDIES = "WaitForRelatedStudies";
        public static readonly string BUILD_PROFILES = "BuildProfiles";
        /// <summary>
        /// This field holds a value, not a key name. The @ prefix makes it a verbatim literal, so
        /// each backslash is a literal character rather than the start of an escape sequence. The
        /// dollar sign has no special meaning because the literal is not interpolated.
        /// </summary>
        public static readonly string DEFAULT_AUTOBURN_QUEUE = @".\private$\DCSAutoBurnQueue";
        /// <summary>
        /// The HL7 keys share the value prefix "HL7" and include two log-file keys, one incoming
        /// and one outgoing. These are separate from "LogFilePath" and "LogFileName" near the top.
        /// </summary>
        public static readonly string HL7_CONFIG_FILE = "HL7ConfigFile";
        public static readonly string HL7_INCOMING_LOG_FILE = "HL7IncomingLogFile";
        public static readonly string HL7_LOG_MESSAGES = "HL7LogMessages";
        public static readonly string HL7_OUTGOING_LOG_FILE = "HL7OutgoingLogFile";
        public static readonly string HL7_PORT = "HL7Port";
        public static readonly string HL7_REJECT_BAD_SEGMENT_GRAMMAR = "HL7RejectBadSegmentGrammar";
        public static readonly string HL7_SEND_ACK = "HL7SendAck";
        public static readonly string XML_EXPORT_FOLDER = "XMLExportFolder";
        /// <summary>
        /// This field and the later password keys ("DiscPassword", "DefaultDiscPassword",
        /// "SMTPAuthPass") hold only key names. No password text is stored in this struct.
        /// </summary>
        public static readonly string AGFA_PASSWORD = "AGFAPassword";
        public static readonly string DICOM_VIEWER_PATH = "DicomViewerPath";
        public static readonly string GEN_DICOM_VIEWER = "GenDicomViewer";
        public static readonly string GENERATE_SIEMENS_LICENSE = "GenerateSiemensLicense";
        /// <summary>
        /// The value ends in a lower-case "folder" ("PrototypeCDfolder"), while "ResultsCDFolder"
        /// and "DestCDFolderParent" use upper-case F. A case-sensitive lookup must use each exact
        /// form.
        /// </summary>
        public static readonly string PROTOTYPE_CD_FOLDER = "PrototypeCDfolder";
        public static readonly string APPEND_VIEWER_NAME = "AppendViewerName";
        public static readonly string AUTO_BATCH_LABEL = "AutoBatchLabel";
        public static readonly string BACKUP_LABEL = "BackupLabel";
        /// <summary>
        /// "CustomCDlabel1" and "CustomCDlabel2" have a lower-case l in "label", while
        /// "CustomCDLabelFile" two lines down has an upper-case L. The three keys do not share a
        /// case-exact prefix.
        /// </summary>
        public static readonly string CUSTOM_CD_LABEL1 = "CustomCDlabel1";
        public static readonly string CUSTOM_CD_LABEL2 = "CustomCDlabel2";
        public static readonly string CUSTOM_CD_LABEL_FILE = "CustomCDLabelFile";
        public static readonly string TEACHING_LABEL = "TeachingLabel";
        public static readonly string CD_REQUESTOR = "CDRequestor";
        public static readonly string CD_REQUESTOR_ALLOWED_VALUES = "CDRequestorAllowedValues";
        public static readonly string DATE_FORMAT = "DateFormat";
        public static readonly string DEFAULT_INFO_MODEL = "DefaultInfoModel";
        public static readonly string DEFAULT_QR_LEVEL = "DefaultQRLevel";
        public static readonly string IMAGE_COUNT_TAG_NAME = "ImageCountTagName";
        /// <summary>
        /// Several keys in this block start with a lower-case "i" ("iRecallAnonymize",
        /// "iRecallDefaultCopies", "iRecallShowResults", "iRecallUseFilterTags"). They match
        /// "iRecallDSN" above in case and differ from "IgnoreDuplicateStudies" between them.
        /// </summary>
        public static readonly string IRECALL_ANONYMIZE = "iRecallAnonymize";
        public static readonly string IGNORE_DUPLICATE_STUDIES = "IgnoreDuplicateStudies";
        public static readonly string IRECALL_DEFAULT_COPIES = "iRecallDefaultCopies";
        public static readonly string IRECALL_SHOW_RESULTS = "iRecallShowResults";
        /// <summary>
        /// "AllowEncryptChoice", "EncryptDisc" and "DiscPassword" are separate keys. Any rule tying
        /// one to another, such as needing a password when encryption is on, is not expressed here.
        /// </summary>
        public static readonly string ALLOW_ENCRYPT_CHOICE = "AllowEncryptChoice";
        public static readonly string ENCRYPT_DISC = "EncryptDisc";
        public static readonly string DISC_PASSWORD = "DiscPassword";
        public static readonly string IRECALL_USE_FILTER_TAGS = "iRecallUseFilterTags";
        /// <summary>
        /// The field name and value differ widely: LICENSE_CODE reads "Lic". A search of stored
        /// settings for "LicenseCode" finds nothing; the three-letter text is what is matched.
        /// </summary>
        public static readonly string LICENSE_CODE = "Lic";
        public static readonly string LIVE_SUPPORT = "LiveSupport";
        public static readonly string LIVE_SUPPORT_URL = "LiveSupportURL";
        public static readonly string MAX_STUDIES_ON_MEDIUM = "MaxStudiesOnMedium";
        public static readonly string PAGE_TITLE = "PageTitle";
        public static readonly string PAGE_TITLE2 = "PageTitle2";
        /// <summary>
        /// Two password-expiry keys sit side by side. "PwdExpDays" names a count of days in its
        /// text, while "PwdExpires" does not say what form its value takes.
        /// </summary>
        public static readonly string PWD_EXP_DAYS = "PwdExpDays";
        public static readonly string PWD_EXPIRES = "PwdExpires";
        public static readonly string SESSION_TIMEOUT = "SessionTimeout";
        public static readonly string SHOW_QUERY_OPTIONS = "ShowQueryOptions";
        public static readonly string VERIFY_MULTI_PATIENT_CD = "VerifyMultiPatientCD";
        /// <summary>
        /// "DICOMServerType" uses the upper-case "DICOM" form, while the next two keys use "Dicom"
        /// only within "UseDicomObjectsAPI". This matters only for case-sensitive comparisons.
        /// </summary>
        public static readonly string DICOM_SERVER_TYPE = "DICOMServerType";
        public static readonly string USE_LOCALIZED_TAG_DESCRIPTIONS = "UseLocalizedTagDescriptions";
        public static readonly string USE_DICOM_OBJECTS_API = "UseDicomObjectsAPI";
        /// <summary>
        /// Three disc-password keys sit together: one for display, one holding a default and one
        /// choosing whether to use that default. All three are distinct from "DiscPassword" above.
        /// </summary>
        public static readonly string DISPLAY_DISC_PASSWORD = "DisplayDiscPassword";
        public static readonly string DEFAULT_DISC_PASSWORD = "DefaultDiscPassword";
        public static readonly string USE_DEFAULT_DISC_PASSWORD = "UseDefaultDiscPassword";
        /// <summary>
        /// The mail keys mix prefixes: "MailServer" has no SMTP prefix, while the port, sender and
        /// auth keys start with "SMTP". A prefix search on "SMTP" therefore misses the server key.
        /// </summary>
        public static readonly string MAIL_SERVER = "MailServer";
        public static readonly string SMTP_PORT = "SMTPPort";
        public static readonly string SMTP_FROM_ADDRESS = "SMTPFromAddress";
        public static readonly string SMTP_AUTH_NAME = "SMTPAuthName";
        public static readonly string SMTP_AUTH_PASS = "SMTPAuthPass";
        /// <summary>
        /// "EnableVirtualJobs" and "ForceVirtualJobs" are separate keys from
        /// "EnableVirtualJobThumbnails" earlier. How they combine is decided wherever they are
        /// read.
        /// </summary>
        public static readonly string ENABLE_VIRTUAL_JOBS = "EnableVirtualJobs";
        public static readonly string USE_QUESTION_MARKS_IN_NAMES = "UseQuestionMarksInNames";
        public static readonly string FORCE_VIRTUAL_JOBS = "ForceVirtualJobs";
        /// <summary>
        /// "Minutes" is part of the key text here, unlike "TimerInterval" or "SessionTimeout",
        /// whose units are not stated in their names.
        /// </summary>
        public static readonly string INACTIVE_CUTOFF_MINUTES = "InactiveCutoffMinutes";
        public static readonly string CDR_IMAGES_DIR = "CDRImagesDir";
        /// <summary>
        /// The value ends in "DIr", with an upper-case D and lower-case r, unlike "CDRImagesDir"
        /// and "DBDir". A case-sensitive lookup matches only this exact text.
        /// </summary>
        public static readonly string IOFPOF_DIR = "IOFPOFDIr";
        public static readonly string LABEL_TYPE = "LabelType";
        public static readonly string PRIORITY = "Priority";
        public static readonly string PUBLISHER = "Publisher";
        /// <summary>
        /// These four values contain an underscore ("CDR_GetDisc", "DVDR_PutDisc" and so on), which
        /// few other keys do. Code that builds or splits keys on "_" has to allow for it.
        /// </summary>
        public static readonly string CDR_GET_DISC = "CDR_GetDisc";
        public static readonly string CDR_PUT_DISC = "CDR_PutDisc";
        public static readonly string DVDR_GET_DISC = "DVDR_GetDisc";
        public static readonly string DVDR_PUT_DISC = "DVDR_PutDisc";
        public static readonly string FIXATE = "Fixate";
        /// <summary>
        /// "ImageType1" and "ImageType2" are a numbered pair with no third member. They are
        /// separate from "MediaType" and "DefaultMediaType".
        /// </summary>
        public static readonly string IMAGE_TYPE1 = "ImageType1";
        public static readonly string IMAGE_TYPE2 = "ImageType2";
        public static readonly string MEDIA_TYPE = "MediaType";
        public static readonly string SECURITY = "Security";
        public static readonly string TRANSPORTER = "Transporter";
        public static readonly string USE_SERVER = "UseServer";
        /// <summary>
        /// The broker keys share the "Broker" prefix and cover AE title, host, port, query level,
        /// query tags and SOP class UID. "BrokerQRLevel" is distinct from "DefaultQRLevel" above.
        /// </summary>
        public static readonly string BROKER_AE_TITLE = "BrokerAETitle";
        public static readonly string BROKER_HOST = "BrokerHost";
        public static readonly string BROKER_PORT = "BrokerPort";
        public static readonly string BROKER_QR_LEVEL = "BrokerQRLevel";
        public static readonly string BROKER_QUERY_TAGS = "BrokerQueryTags";
        public static readonly string BROKER_SOP_CLASS_UID = "BrokerSOPClassUID";
        public static readonly string FETCH_STRUCTURED_REPORTS = "FetchStructuredReports";
        public static readonly string INCLUDE_PRELIMINARY_RESULTS = "IncludePreliminaryResults";
        public static readonly string LIST_STYLE_SHEET = "ListStyleSheet";
        /// <summary>
        /// The "Results" keys run from here to RESULTS_STYLE_SHEET. Two lookup-tag keys, local and
        /// server, are separate entries, and so are the four munger keys.
        /// </summary>
        public static readonly string RESULTS_CD_FOLDER = "ResultsCDFolder";
        public static readonly string RESULTS_FILE_SIZE = "ResultsFileSize";
        public static readonly string RESULTS_IMPORT_FILES_EXPIRATION = "ResultsImportFilesExpiration";
        public static readonly string RESULTS_IMPORT_FOLDER = "ResultsImportFolder";
        public static readonly string RESULTS_LOCAL_LOOKUP_TAG = "ResultsLocalLookupTag";
        public static readonly string RESULTS_MUNGER_ACTION = "ResultsMungerAction";
        public static readonly string RESULTS_MUNGER_LENGTH = "ResultsMungerLength";
        public static readonly string RESULTS_MUNGER_NAME = "ResultsMungerName";
        public static readonly string RESULTS_MUNGER_STRING = "ResultsMungerString";
        public static readonly string RESULTS_OBJECT_NAME = "ResultsObjectName";
        /// <summary>
        /// "ResultsOriginalEOL" and "ResultsOriginalFormat" share the "ResultsOriginal" prefix. The
        /// shape of the values stored under them is not set here.
        /// </summary>
        public static readonly string RESULTS_ORIGINAL_EOL = "ResultsOriginalEOL";
        public static readonly string RESULTS_ORIGINAL_FORMAT = "ResultsOriginalFormat";
        public static readonly string RESULTS_PARSER_ILLEGAL_CHARS = "ResultsParserIllegalChars";
        public static readonly string RESULTS_PARSER_NAME = "ResultsParserName";
        public static readonly string RESULTS_PARSER_SPECIAL_TAGS = "ResultsParserSpecialTags";
        public static readonly string RESULTS_REMOVE_OLD_ON_NEW = "ResultsRemoveOldOnNew";
        public static readonly string RESULTS_SAVE_IMPORT_FILES = "ResultsSaveImportFiles";
        public static readonly string RESULTS_SERVER_LOOKUP_TAG = "ResultsServerLookupTag";
        public static readonly string RESULTS_SORT_FIELDS = "ResultsSortFields";
        public static readonly string RESULTS_STYLE_SHEET = "ResultsStyleSheet";
        /// <summary>
        /// There are three style-sheet keys: "ListStyleSheet", "ResultsStyleSheet" and
        /// "TransformStyleSheet". Only the middle one carries the "Results" prefix.
        /// </summary>
        public static readonly string TRANSFORM_STYLE_SHEET = "TransformStyleSheet";
        /// <summary>
        /// The folder keys from here to SPLASH_FOLDER mix the suffixes "Dir" and "Folder". A caller
        /// searching by suffix must check both.
        /// </summary>
        public static readonly string VALDARIX_ROOT_DIR = "ValdaRixRootDir";
        public static readonly string DB_DIR = "DBDir";
        public static readonly string DEST_CD_FOLDER_PARENT = "DestCDFolderParent";
        public static readonly string DICOM_IMAGES_FOLDER = "DICOMImagesFolder";
        public static readonly string MERGE_FILE_DIR = "MergeFileDir";
        public static readonly string ORDER_FILE_DIR = "OrderFileDir";
        public static readonly string SPLASH_FOLDER = "SplashFolder";
        public static readonly string RICH_MEDIA_MYMENU_XML = "RichMediaMyMenuXML";
        /// <summary>
        /// The field names drop a letter that the values keep. RICH_MEDIA_MYMENU_2S1XML, for
        /// example, reads "RichMediaMyMenuL2S1XML". Level 1 has sections S1 to S5, while levels 2
        /// and 3 each have only S1.
        /// </summary>
        public static readonly string RICH_MEDIA_MYMENU_1S1XML = "RichMediaMyMenuL1S1XML";
        public static readonly string RICH_MEDIA_MYMENU_1S2XML = "RichMediaMyMenuL1S2XML";
        public static readonly string RICH_MEDIA_MYMENU_1S3XML = "RichMediaMyMenuL1S3XML";
        public static readonly string RICH_MEDIA_MYMENU_1S4XML = "RichMediaMyMenuL1S4XML";
        public static readonly string RICH_MEDIA_MYMENU_1S5XML = "RichMediaMyMenuL1S5XML";
        public static readonly string RICH_MEDIA_MYMENU_2S1XML = "RichMediaMyMenuL2S1XML";
        public static readonly string RICH_MEDIA_MYMENU_3S1XML = "RichMediaMyMenuL3S1XML";
        public static readonly string RICH_MEDIA_PATIENT_NAME_XML = "RichMediaPatientNameXML";
        public static readonly string RICH_MEDIA_VIDEO_CONTENT_FILE = "RichMediaVideoContentFile";
        public static readonly string RICH_MEDIA_VIDEO_LIB = "RichMediaVideoLib";
        public static readonly string IMAGE_REPOSITORY_PATH = "ImageRepositoryPath";
        public static readonly string ROGUE_CONNECTION_TIMEOUT = "RogueConnectionTimeout";
        public static readonly string OVERWRITE_DUPLICATES = "OverwriteDuplicates";
        /// <summary>
        /// "SaveTransferSyntax", "SaveWithReceivedTS", "ReceivedTS" and the later "TransferSyntax"
        /// are four distinct keys. The short form "TS" appears only in the middle two.
        /// </summary>
        public static readonly string SAVE_TRANSFER_SYNTAX = "SaveTransferSyntax";
        public static readonly string SAVE_WITH_RECEIVED_TS = "SaveWithReceivedTS";
        /// <summary>
        /// There are four table-name keys, at patient, study, series and image level. They are
        /// separate from the "MediaDB" SQL keys, which follow the same four levels.
        /// </summary>
        public static readonly string PATIENT_TABLE_NAME = "PatientTableName";
        public static readonly string STUDY_TABLE_NAME = "StudyTableName";
        public static readonly string SERIES_TABLE_NAME = "SeriesTableName";
        public static readonly string IMAGE_TABLE_NAME = "ImageTableName";
        public static readonly string DCS_LOG_LEVEL = "DCSLogLevel";
        public static readonly string DCS_LOG_PATH = "DCSLogPath";
        public static readonly string DISK_CHECK_INTERVAL = "DiskCheckInterval";
        /// <summary>
        /// "HighWater" and "LowWater" are two independent keys. No ordering between the values
        /// stored under them is enforced here.
        /// </summary>
        public static readonly string HIGH_WATER = "HighWater";
        public static readonly string LOW_WATER = "LowWater";
        public static readonly string RECEIVED_TS = "ReceivedTS";
        /// <summary>
        /// "RowFlushInterval" and "BatchRowMax" both concern rows but are separate entries with no
        /// link in this struct.
        /// </summary>
        public static readonly string ROW_FLUSH_INTERVAL = "RowFlushInterval";
        public static readonly string BATCH_ROW_MAX = "BatchRowMax";
        public static readonly string ACTIVE_TIMEOUT = "ActiveTimeOut";
        public static readonly string REMOVAL_TIMEOUT = "RemovalTimeout";
        public static readonly string MAXIMUM_CONNECTIONS = "MaximumConnections";
        /// <summary>
        /// "ExcludedSOPClasses" and "FilterSOPClasses" are separate keys. How the two lists combine
        /// is left to their readers.
        /// </summary>
        public static readonly string EXCLUDED_SOP_CLASSES = "ExcludedSOPClasses";
        public static readonly string FILTER_SOP_CLASSES = "FilterSOPClasses";
        /// <summary>
        /// These two values are short, generic words. A store holding keys for several parts of the
        /// program may contain other entries with the same text, so the section or scope in which
        /// they are looked up matters.
        /// </summary>
        public static readonly string OVERRIDE = "Override";
        public static readonly string UNRESTRICTED = "Unrestricted";
        public static readonly string ENABLE_STORAGE_COMMIT = "EnableStorageCommit";
        public static readonly string ENABLE_STUDY_MERGE = "EnableStudyMerge";
        public static readonly string CONVERT_TO_RGB = "ConvertToRGB";
        public static readonly string MAX_RUNNING_THREADS = "MaxRunningThreads";
        public static readonly string SCHEDULER_TIMING_INTERVAL = "SchedulerTimingInterval";
        public static readonly string REMOVE_GE_PRIVATE_TAGS = "RemoveGEPrivateTags";
        public static readonly string CALLED_ADDRESS = "CalledAddress";
        public static readonly string CALLED_AE_TITLE = "CalledAETitle";
        public static readonly string CALLING_AE_TITLE = "CallingAETitle";
        public static readonly string CMOVE_WAIT_TIME = "CMOVEWaitTime";
        public static readonly string DESTINATION_AE = "DestinationAE";
        public static readonly string IDX_UID_MUNGE = "IDXUIDMunge";
        /// <summary>
        /// The value is all upper-case ("QRPORT"), unlike the mixed-case port keys. A
        /// case-sensitive lookup for "QRPort" does not match it.
        /// </summary>
        public static readonly string QR_PORT = "QRPORT";
        public static readonly string REPORT_REPOSITORY_PATH = "ReportRepositoryPath";
        public static readonly string SR_OBJECT_NAME = "SRObjectName";
        public static readonly string SR_PORT = "SRPort";
        /// <summary>
        /// The field name and value differ: SERVER_MANAGER_SERVICES reads just "Services".
        /// Searching stored data for the longer name finds nothing.
        /// </summary>
        public static readonly string SERVER_MANAGER_SERVICES = "Services";
        public static readonly string NETWORK_QUEUE_PATH = "NetworkQueuePath";
        public static readonly string BASE_SERVICE = "BaseService";
        public static readonly string USER_MANAGEMENT = "UserManagement";
        /// <summary>
        /// The "DR" keys share their prefix with "DRCleanup" further down. "DRMiscFileIndexFolder"
        /// is distinct from the later "MiscFileIndexFolder".
        /// </summary>
        public static readonly string DR_IMPORT_EXE = "DRImportEXE";
        public static readonly string DR_IMPORT_FOLDER = "DRImportFolder";
        public static readonly string DR_MISC_FILE_INDEX_FOLDER = "DRMiscFileIndexFolder";
        public static readonly string DR_OUTPUT_FOLDER = "DROutputFolder";
        public static readonly string DR_PROCESS = "DRProcess";
        public static readonly string DR_USER_NAME = "DRUserName";
        public static readonly string DR_USE_XML_ORD_FILE = "DRUseXMLOrdFile";
        public static readonly string INCLUDE_PATIENT_DOB = "IncludePatientDOB";
        /// <summary>
        /// These values contain spaces ("Application Folder", "Host AET" and so on). A store or
        /// parser that splits or trims on whitespace would not round-trip them. They also differ
        /// from space-free look-alikes such as "AETitle" and "DestinationAE".
        /// </summary>
        public static readonly string APPLICATION_FOLDER = "Application Folder";
        public static readonly string DESTINATION_AET = "Destination AET";
        public static readonly string DESTINATION_PORT = "Destination Port";
        public static readonly string DICOM_DUMP_PATH = "DicomDumpPath";
        public static readonly string HOST_AET = "Host AET";
        public static readonly string HOST_NAME = "Host Name";
        public static readonly string HOST_PORT = "Host Port";
        public static readonly string QUERY_AET = "Query AET";
        public static readonly string SAVE_LOG_ON_EXIT = "SaveLogOnExit";
        public static readonly string SEND_THROTTLE = "SendThrottle";
        public static readonly string SHOW_PROPOSED_SYNTAX = "ShowProposedSyntax";
        /// <summary>
        /// The order-file keys include several extension keys ("OrderFileExt", "CancelledFileExt",
        /// "CompletedFileExt", "ErrorFileExt", "InprocessFileExt"). "OrderFilePath" here is a
        /// different key from "OrderFileDir" above.
        /// </summary>
        public static readonly string FILE_SYSTEM_MODE = "FileSystemMode";
        public static readonly string ORDER_FILE_EXT = "OrderFileExt";
        public static readonly string ORDER_FILE_PATH = "OrderFilePath";
        public static readonly string CANCELLED_FILE_EXT = "CancelledFileExt";
        public static readonly string COMPLETED_FILE_EXT = "CompletedFileExt";
        public static readonly string DCS_RIMAGE_PUB_CLIENT = "DCSRimagePubClient";
        /// <summary>
        /// "DeleteOrderFile" and "DeleteOrderFiles" (below) differ only by a trailing s. They are
        /// distinct keys, so choosing the wrong field reads a different entry.
        /// </summary>
        public static readonly string DELETE_ORDER_FILE = "DeleteOrderFile";
        public static readonly string DELETE_ORDER_IMAGE_FILE = "DeleteOrderImageFile";
        public static readonly string ERROR_FILE_EXT = "ErrorFileExt";
        public static readonly string IMAGE_PATH = "ImagePath";
        /// <summary>
        /// The value has a lower-case p ("InprocessFileExt"), while the field name splits it as
        /// IN_PROCESS. Only the value's spelling matters for a lookup.
        /// </summary>
        public static readonly string IN_PROCESS_FILE_EXT = "InprocessFileExt";
        public static readonly string NUM_PUBLISHING = "NumPublishing";
        public static readonly string PORT_NUMBER = "PortNumber";
        public static readonly string SIMULATE_PRINTING = "SimulatePrinting";
        public static readonly string SIMULATE_RECORDING = "SimulateRecording";
        /// <summary>
        /// The field name has an underscore, but the value is one word with a lower-case a:
        /// STAND_ALONE reads "Standalone".
        /// </summary>
        public static readonly string STAND_ALONE = "Standalone";
        public static readonly string USE_DRIVER = "UseDriver";
        public static readonly string XML_DTD_PATH = "XmlDtdPath";
        /// <summary>
        /// The field names abbreviate to ISERVER and PSERVER, while the values spell out
        /// "ImageServerDTDFile" and "ProductionServerDTDFile". Both are separate from "XmlDtdPath",
        /// which uses mixed case for DTD.
        /// </summary>
        public static readonly string ISERVER_DTD_FILE = "ImageServerDTDFile";
        public static readonly string PSERVER_DTD_FILE = "ProductionServerDTDFile";
        public static readonly string DELAY_BY_SECONDS = "DelayBySeconds";
        public static readonly string PRIMERA_LOG_FILE_PATH = "PrimeraLogFilePath";
        public static readonly string PRIMERA_STATUS_PATH = "PrimeraStatusPath";
        public static readonly string DCS_PRIMERA_PUB_CLIENT = "DCSPrimeraPubClient";
        public static readonly string DELETE_ORDER_FILES = "DeleteOrderFiles";
        /// <summary>
        /// The "PTBurn" keys share a prefix. "PTBurnOrdFileExt" and "RenameOrdFileExt" use "Ord",
        /// whereas "OrderFileExt" spells out "Order".
        /// </summary>
        public static readonly string PT_BURN_DATA = "PTBurnData";
        public static readonly string PT_BURN_JOBS = "PTBurnJobs";
        public static readonly string PT_BURN_LABELS = "PTBurnLabels";
        public static readonly string PT_BURN_ORD_FILE_EXT = "PTBurnOrdFileExt";
        public static readonly string PT_BURN_STATUS_FILE = "PTBurnStatusFile";
        public static readonly string RENAME_ORD_FILE_EXT = "RenameOrdFileExt";
        /// <summary>
        /// "Culture" and "StartupLanguage" are separate keys. Nothing here makes one fall back to
        /// the other.
        /// </summary>
        public static readonly string CULTURE = "Culture";
        public static readonly string PPS_CALLED_AE = "PPSCalledAE";
        public static readonly string PPS_HOST = "PPSHost";
        public static readonly string PPS_PORT = "PPSPort";
        public static readonly string PPS_DESCRIPTION = "PPSDescription";
        public static readonly string SUPPORT_IHE = "SupportIHE";
        /// <summary>
        /// These three values are short generic words ("Host", "Facility", "Station"). They differ
        /// from "Host Name", "FacilityName" and "DefaultFacility" elsewhere.
        /// </summary>
        public static readonly string HOST = "Host";
        public static readonly string FACILITY = "Facility";
        public static readonly string STATION = "Station";
        public static readonly string IMPORT_LOG_FILE = "ImportLogFile";
        public static readonly string ENABLE_NEW_STUDY_UID = "EnableNewStudyUID";
        public static readonly string CREATE_STUDY_JOURNAL = "CreateStudyJournal";
        /// <summary>
        /// "PrivateCreatorRemoveList" is a separate key from "RemoveBadPrivateTags" and the other
        /// private-tag removal key above. Each is read on its own.
        /// </summary>
        public static readonly string PRIVATE_CREATOR_REMOVE_LIST = "PrivateCreatorRemoveList";
        public static readonly string ABSTRACT_SYNTAX = "AbstractSyntax";
        public static readonly string TRANSFER_SYNTAX = "TransferSyntax";

        /// <summary>
        /// After the blank line, "Log" and "LogLocation" are distinct from each other and from the
        /// earlier "LogFilePath", and "AETitle" is distinct from "MyAET" and "Host AET".
        /// </summary>
        public static readonly string LOG = "Log";
        public static readonly string LOG_LOCATION = "LogLocation";
        public static readonly string AE_TITLE = "AETitle";
        public static readonly string DESCRIPTION = "Description";
        public static readonly string MAX_IMAGES_PER_ASSOCIATION = "MaxImagesPerAssociation";
        public static readonly string ENABLE_AIX = "EnableAIX";
        public static readonly string WORKLIST_QUERY_ONLY = "WorklistQueryOnly";
        public static readonly string ENDPOINT_URL = "EndpointUrl";
        /// <summary>
        /// Two token-SQL keys exist: "ALITokenSQL" here and "RemoteTokenSQL" further down. They are
        /// not interchangeable.
        /// </summary>
        public static readonly string ALI_DATABASE_CONNECTION = "ALIDatabaseConnection";
        public static readonly string ALI_TOKEN_SQL = "ALITokenSQL";
        public static readonly string MISC_FILE_INDEX_FOLDER = "MiscFileIndexFolder";
        public static readonly string DEFAULT_FACILITY = "DefaultFacility";
        public static readonly string ADVANCED_MODE = "AdvancedMode";
        public static readonly string DCS_IMPORT_FOLDER = "DCSImportFolder";
        public static readonly string AUTO_SELECT_MEDIA_TYPE = "AutoSelectMediaType";
        public static readonly string USE_DICOMDIR_METADATA = "UseDicomDirMetadata";
        public static readonly string IMPORT_USER_NAME = "ImportUserName";
        /// <summary>
        /// The two query-server-ID keys pick servers separately for patient-visit and study
        /// queries.
        /// </summary>
        public static readonly string PATIENT_VISIT_QUERY_SERVER_ID = "PatientVisitQueryServerID";
        public static readonly string STUDY_QUERY_SERVER_ID = "StudyQueryServerID";
        public static readonly string GALLERY_VIRTUAL_DIRECTORY = "GalleryVirtualDirectory";
        public static readonly string DEFAULT_COPIES = "DefaultCopies";
        public static readonly string DEFAULT_VIEWER = "DefaultViewer";
        public static readonly string ACTIVE = "Active";
        public static readonly string SLEEPING_CONNECTION_TIMEOUT = "SleepingConnectionTimeout";

        /// <summary>
        /// Three scheduled jobs each pair an enable key with a run-time key: batch processing,
        /// config backup and clear studies. Config backup also has an interval key. All three
        /// run-time values end in "RunTime" with an upper-case T.
        /// </summary>
        public static readonly string BATCH_PROCESSING_ENABLED = "BatchProcessingEnabled";
        public static readonly string BATCH_PROCESSING_RUN_TIME = "BatchProcessingRunTime";
        public static readonly string BACKUP_FOLDER_PATH = "BackupFolderPath";
        public static readonly string CONFIGBACKUP_ENABLED = "ConfigBackupEnabled";
        public static readonly string CONFIGBACKUP_INTERVAL = "ConfigBackupInterval";
        public static readonly string CONFIGBACKUP_RUNTIME = "ConfigBackupRunTime";
        public static readonly string DR_CLEANUP = "DRCleanup";
        /// <summary>
        /// The four database tool option keys and the excluded-tables key share one value prefix.
        /// The tools' folder key, at the end of this group, carries the same prefix.
        /// </summary>
        public static readonly string MYSQL_REPAIR_OPTIONS = "MySQLRepairOptions";
        public static readonly string MYSQL_DATA_BACKUP_OPTIONS = "MySQLDataBackupOptions";
        public static readonly string MYSQL_SCHEMA_BACKUP_OPTIONS = "MySQLSchemaBackupOptions";
        public static readonly string MYSQL_TABLES_EXCLUDED = "MySQLTablesExcluded";
        public static readonly string MYSQL_SCHEMA_BACKUP_FILE_NAME = "MySQLSchemaBackupFileName";
        public static readonly string NETWORK_INFO_EXPORT_CMD = "NetworkInfoExportCmd";
        public static readonly string PATH_TO_ORD_FILES = "PathToOrdFiles";
        public static readonly string REGISTRY_EXPORT_CMD = "RegistryExportCmd";
        public static readonly string MYSQL_BIN_FOLDER = "MySQLBinFolder";
        public static readonly string SMARTLINE_BASE_TEMPLATE_FOLDER = "SmartLineBaseTemplateFolder";
        public static readonly string CLEAR_STUDIES_ENABLED = "ClearStudiesEnabled";
        public static readonly string CLEAR_STUDIES_RUNTIME = "ClearStudiesRunTime";
        /// <summary>
        /// "ErrorRetryStatus" and "MaxErrorRetries" are separate keys. Any limit between them is
        /// applied by the reader.
        /// </summary>
        public static readonly string ERROR_RETRY_STATUS = "ErrorRetryStatus";
        public static readonly string MAX_ERROR_RETRIES = "MaxErrorRetries";

        /// <summary>
        /// "MaxServiceRequestAttempts" and "ServiceRequestTimeout" are independent entries.
        /// "NodeIPAddresses" is plural, and the format for several addresses is not set here.
        /// </summary>
        public static readonly string IS_SERVER = "IsServer";
        public static readonly string NODE_IP_ADDRESSES = "NodeIPAddresses";
        public static readonly string MAX_SERVICE_REQUEST_ATTEMPTS = "MaxServiceRequestAttempts";
        public static readonly string SERVICE_REQUEST_TIMEOUT = "ServiceRequestTimeout";
        public static readonly string MODALITIES_IN_STUDY = "ModalitiesInStudy";

        /// <summary>
        /// "MaxDiscsPerDay" is distinct from "MaxStudiesOnMedium" and the copy-count keys. No limit
        /// is enforced in this struct.
        /// </summary>
        public static readonly string ALLOW_LOGGING = "AllowLogging";
        public static readonly string DEFAULT_USER = "DefaultUser";
        public static readonly string MAX_DISCS_PER_DAY = "MaxDiscsPerDay";
        public static readonly string ALLOW_MANUAL_DISC_CREATION = "AllowManualDiscCreation";

        /// <summary>
        /// The remote keys pair a connection string with a data provider name. "TokenMapping" and
        /// "RemoteTokenSQL" sit in the same group.
        /// </summary>
        public static readonly string REMOTE_CONNECTION_STRING = "RemoteConnectionString";
        public static readonly string REMOTE_DATA_PROVIDER = "RemoteDataProvider";
        public static readonly string TOKEN_MAPPING = "TokenMapping";
        public static readonly string REMOTE_TOKEN_SQL = "RemoteTokenSQL";

        /// <summary>
        /// The report keys follow the same pattern as the remote group: provider, SQL statement and
        /// connection string. They also include two further option keys.
        /// </summary>
        public static readonly string REPORT_DATA_PROVIDER = "ReportDataProvider";
        public static readonly string REPORT_SQL_STATEMENT = "ReportSqlStatement";
        public static readonly string REPORT_CONNECTION_STRING = "ReportConnectionString";
        public static readonly string CONVERT_BLOBS_TO_TEXT = "ConvertBlobsToText";
        public static readonly string TRIM_REPORTS_TABLE = "TrimReportsTable";

        /// <summary>
        /// The field names end in BASE, but the values hold no number or separator. "Table" is a
        /// short generic word that may collide with other entries in a shared store. Any text
        /// appended to these values is added by callers, not here.
        /// </summary>
        public static readonly string TOKEN_LOOKUP_KEY_NAME_BASE = "LookupKeyName";
        public static readonly string TOKEN_LOOKUP_KEY_VALUE_BASE = "LookupKeyValue";
        public static readonly string TOKEN_ORDER_FIELD_BASE = "OrderField";
        public static readonly string TOKEN_SELECT_FIELD_BASE = "SelectField";
        public static readonly string TOKEN_TABLE_BASE = "Table";
    }
}
