/*
 * Builds the full settings paths for PacsCube options, with one static-only type per settings
 * section. Each type first forms its section path from the shared PACSCUBE_SETTINGS_ROOT, a
 * backslash and a section name. It then forms each option path from that section path, a backslash
 * and a short name from PacsCubeOptionShortNames. The types hold no instance state: every value is
 * a static readonly string, computed once when its type is first initialized and fixed after that.
 * Because the section segment differs, one short name can appear in several sections and still
 * give distinct paths.
 */
namespace ValdaRix.Config.Definitions.OptionNames
{
    /// <summary>
    /// Section for the publishing options. Its section segment is the literal PacsCubePub, and it
    /// has no ClassName field, so code that needs this section's display name cannot read it from
    /// this type.
    /// </summary>
    public class PacsCubePub
    {
        /// <summary>
        /// Static field initializers run in textual order, so FULL_REG_KEY must stay above every
        /// option field. If it were moved below them, those fields would read it as null, and C#
        /// string concatenation treats null as empty, so every path would start with a bare
        /// backslash and no root.
        /// </summary>
        static public readonly string FULL_REG_KEY = ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\PacsCubePub";

        /// <summary>
        /// Worked example: if the root were Root, Verbose would be Root\PacsCubePub\ followed by
        /// the VERBOSE short name. Every other field in this section has the same shape: root,
        /// section, short name, joined by two backslashes.
        /// </summary>
        static public readonly string Verbose = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.VERBOSE;
        /// <summary>
        /// LOG_FILE_PATH is also used by DCSVendorImport.LogFilePath. The section segment keeps the
        /// two paths apart, so each section keeps its own log path entry.
        /// </summary>
        static public readonly string LogFilePath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_FILE_PATH;
        static public readonly string OrderFileExt = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ORDER_FILE_EXT;
        static public readonly string OrderFilePath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ORDER_FILE_PATH;
        static public readonly string UseDriver = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.USE_DRIVER;
        static public readonly string CancelledFileExt = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CANCELLED_FILE_EXT;
        static public readonly string CompletedFileExt = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.COMPLETED_FILE_EXT;
        static public readonly string DCSRimagePubClient = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DCS_RIMAGE_PUB_CLIENT;
        /// <summary>
        /// DeleteOrderFile and DeleteOrderFiles (further down) use different short-name constants,
        /// DELETE_ORDER_FILE and DELETE_ORDER_FILES, so they are separate entries unless those two
        /// constants hold the same text.
        /// </summary>
        static public readonly string DeleteOrderFile = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DELETE_ORDER_FILE;
        static public readonly string DeleteOrderImageFile = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DELETE_ORDER_IMAGE_FILE;
        static public readonly string ErrorFileExt = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ERROR_FILE_EXT;
        static public readonly string ImagePath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IMAGE_PATH;
        static public readonly string InprocessFileExt = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IN_PROCESS_FILE_EXT;
        static public readonly string NumPublishing = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.NUM_PUBLISHING;
        static public readonly string PortNumber = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PORT_NUMBER;
        static public readonly string SimulatePrinting = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SIMULATE_PRINTING;
        static public readonly string SimulateRecording = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SIMULATE_RECORDING;
        static public readonly string Standalone = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.STAND_ALONE;
        static public readonly string XmlDtdPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.XML_DTD_PATH;
        static public readonly string ImageServerDTDFile = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ISERVER_DTD_FILE;
        static public readonly string ProductionServerDTDFile = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PSERVER_DTD_FILE;
        /// <summary>
        /// DCSPrimeraPubClient sits in the same PacsCubePub section as DCSRimagePubClient, and only
        /// the short name tells the two paths apart.
        /// </summary>
        static public readonly string DCSPrimeraPubClient = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DCS_PRIMERA_PUB_CLIENT;
        static public readonly string DeleteOrderFiles = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DELETE_ORDER_FILES;
        /// <summary>
        /// All the PTBurn fields share this section and differ only by their PT_BURN short names. A
        /// new one follows the same pattern: FULL_REG_KEY, a backslash, then its short name.
        /// </summary>
        static public readonly string PTBurnData = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PT_BURN_DATA;
        static public readonly string PTBurnJobs = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PT_BURN_JOBS;
        static public readonly string PTBurnLabels = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PT_BURN_LABELS;
        static public readonly string PTBurnOrdFileExt = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PT_BURN_ORD_FILE_EXT;
        static public readonly string PTBurnStatusFile = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PT_BURN_STATUS_FILE;
        static public readonly string RenameOrdFileExt = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RENAME_ORD_FILE_EXT;
        /// <summary>
        /// The Primera log and status paths share this section with the general LogFilePath. Three
        /// distinct short names keep them as three separate entries.
        /// </summary>
        static public readonly string PrimeraLogFilePath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PRIMERA_LOG_FILE_PATH;
        static public readonly string PrimeraStatusPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PRIMERA_STATUS_PATH;
    }


    /// <summary>
    /// Section holding data source names. It is the only section here whose FULL_REG_KEY is built
    /// from ClassName, so renaming ClassName moves every path in this struct. It is declared a
    /// struct but holds only statics, so an instance of it carries nothing usable.
    /// </summary>
    public struct iRecallDatabaseConnection
    {
        static public readonly string ClassName = "iRecall Database Connection";
        /// <summary>
        /// ClassName must stay above this line for the same textual-order reason. If it were
        /// declared after, it would still be null here: the section segment would be empty, and
        /// option paths would come out as the root, two backslashes, then the short name.
        /// </summary>
        static public readonly string FULL_REG_KEY = ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\" + ClassName;

        /// <summary>
        /// Example: iRecallDSN becomes root\iRecall Database Connection\ followed by the
        /// IRECALL_DSN short name. The spaces in the section segment stay in the path exactly as
        /// written.
        /// </summary>
        static public readonly string iRecallDSN = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IRECALL_DSN;
        static public readonly string eFilmDSN = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.EFILM_DSN;
        static public readonly string RimageDSN = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RIMAGE_DSN;
        static public readonly string LoginDSN = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOGIN_DSN;
        /// <summary>
        /// DotNetConnectorName and DotNetConnectorDSN are two separate entries in this section, one
        /// for each short name.
        /// </summary>
        static public readonly string DotNetConnectorName = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DOTNET_CONNECTOR_NAME;
        static public readonly string DotNetConnectorDSN = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DOTNET_CONNECTOR_DSN;
    }


    /// <summary>
    /// Defaults section. ClassName and the literal in FULL_REG_KEY carry the same text but are
    /// separate strings, so changing ClassName alone leaves every path in this struct unchanged.
    /// </summary>
    public struct iRecallDefaults
    {
        static public readonly string ClassName = "iRecall Defaults";
        static public readonly string FULL_REG_KEY = ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\iRecall Defaults";

        /// <summary>
        /// CDRequestor and CDRequestorAllowedValues are separate entries. The allowed-values entry
        /// has its own short name and is not part of the requestor entry's path.
        /// </summary>
        static public readonly string CDRequestor = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CD_REQUESTOR;
        static public readonly string CDRequestorAllowedValues = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CD_REQUESTOR_ALLOWED_VALUES;
        /// <summary>
        /// Like every field in this file, DateFormat holds only the path to the entry. It does not
        /// hold the stored value.
        /// </summary>
        static public readonly string DateFormat = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DATE_FORMAT;
        static public readonly string DefaultInfoModel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DEFAULT_INFO_MODEL;
        static public readonly string DefaultQRLevel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DEFAULT_QR_LEVEL;
        static public readonly string DICOMServerType = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DICOM_SERVER_TYPE;
        static public readonly string ImageCountTagName = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IMAGE_COUNT_TAG_NAME;
        static public readonly string iRecallAnonymize = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IRECALL_ANONYMIZE;
        static public readonly string iRecallDefaultCopies = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IRECALL_DEFAULT_COPIES;
        /// <summary>
        /// ENCRYPT_DISC is used here, in MammoSmart and in DCSVendorImport. That gives three
        /// sections and three distinct paths, so each can be set on its own.
        /// </summary>
        static public readonly string EncryptDisc = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ENCRYPT_DISC;
        /// <summary>
        /// The field is named EnableEncryptChoice but uses ALLOW_ENCRYPT_CHOICE, the same short
        /// name as MammoSmart.AllowEncryptChoice. Only the section segment separates the two paths.
        /// </summary>
        static public readonly string EnableEncryptChoice = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ALLOW_ENCRYPT_CHOICE;
        static public readonly string IgnoreDuplicateStudies = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IGNORE_DUPLICATE_STUDIES;
        static public readonly string iRecallShowResults = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IRECALL_SHOW_RESULTS;
        static public readonly string iRecallUseFilterTags = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IRECALL_USE_FILTER_TAGS;
        /// <summary>
        /// Holds only the path to where the license code is stored, not the code itself. Reading
        /// and checking the value happens wherever this path is used.
        /// </summary>
        static public readonly string LicenseCode = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LICENSE_CODE;
        static public readonly string LiveSupport = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LIVE_SUPPORT;
        static public readonly string LiveSupportURL = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LIVE_SUPPORT_URL;
        static public readonly string MaxStudiesOnMedium = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MAX_STUDIES_ON_MEDIUM;
        static public readonly string PageTitle = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PAGE_TITLE;
        static public readonly string PageTitle2 = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PAGE_TITLE2;
        static public readonly string PwdExpDays = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PWD_EXP_DAYS;
        static public readonly string PwdExpires = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PWD_EXPIRES;
        static public readonly string SessionTimeout = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SESSION_TIMEOUT;
        static public readonly string ShowQueryOptions = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SHOW_QUERY_OPTIONS;
        static public readonly string UseDicomObjectsAPI = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.USE_DICOM_OBJECTS_API;
        static public readonly string UseLocalizedTagDescriptions = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.USE_LOCALIZED_TAG_DESCRIPTIONS;
        static public readonly string VerifyMultiPatientCD = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.VERIFY_MULTI_PATIENT_CD;
        /// <summary>
        /// DisplayDiscPassword, DefaultDiscPassword and UseDefaultDiscPassword are three separate
        /// entries in this section, each under its own short name.
        /// </summary>
        static public readonly string DisplayDiscPassword = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DISPLAY_DISC_PASSWORD;
        static public readonly string DefaultDiscPassword = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DEFAULT_DISC_PASSWORD;
        static public readonly string UseDefaultDiscPassword = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.USE_DEFAULT_DISC_PASSWORD;
        /// <summary>
        /// The SMTP fields and MailServer form one group in this section. Each is its own entry
        /// with its own short name, and none is derived from another.
        /// </summary>
        static public readonly string SMTPFromAddress = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SMTP_FROM_ADDRESS;
        static public readonly string MailServer = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MAIL_SERVER;
        static public readonly string SMTPPort = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SMTP_PORT;
        static public readonly string SMTPAuthName = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SMTP_AUTH_NAME;
        static public readonly string SMTPAuthPass = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SMTP_AUTH_PASS;
        /// <summary>
        /// EnableVirtualJobs and ForceVirtualJobs are separate entries, and nothing in this type
        /// ties one to the other.
        /// </summary>
        static public readonly string EnableVirtualJobs = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ENABLE_VIRTUAL_JOBS;
        static public readonly string UseQuestionMarksInNames = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.USE_QUESTION_MARKS_IN_NAMES;
        static public readonly string ForceVirtualJobs = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.FORCE_VIRTUAL_JOBS;
        static public readonly string InactiveCutoffMinutes = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.INACTIVE_CUTOFF_MINUTES;
    }

    /// <summary>
    /// Section for MammoSmart options. It has no ClassName field, and its section segment is the
    /// literal MammoSmart.
    /// </summary>
    public struct MammoSmart
    {
        static public readonly string FULL_REG_KEY = ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\MammoSmart";

        static public readonly string PatientVisitQueryServerID = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PATIENT_VISIT_QUERY_SERVER_ID;
        static public readonly string StudyQueryServerID = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.STUDY_QUERY_SERVER_ID;
        static public readonly string GalleryVirtualDirectory = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.GALLERY_VIRTUAL_DIRECTORY;
        /// <summary>
        /// DefaultCopies, DefaultMediaType and DefaultLocation reuse the short names that
        /// DCSVendorImport also uses. This gives parallel but separate paths in the two sections.
        /// </summary>
        static public readonly string DefaultCopies = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DEFAULT_COPIES;
        static public readonly string DefaultViewer = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DEFAULT_VIEWER;
        static public readonly string DefaultMediaType = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DEFAULT_MEDIA_TYPE;
        static public readonly string DefaultLocation = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DEFAULT_LOCATION;
        static public readonly string GetResults = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.GET_RESULTS;
        /// <summary>
        /// EncryptDisc and AllowEncryptChoice repeat the short names behind
        /// iRecallDefaults.EncryptDisc and EnableEncryptChoice, but under the MammoSmart section
        /// segment.
        /// </summary>
        static public readonly string EncryptDisc = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ENCRYPT_DISC;
        static public readonly string AllowEncryptChoice = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ALLOW_ENCRYPT_CHOICE;
    }

    /// <summary>
    /// Viewer section. Its name field is spelled Classname, not ClassName, so generic code or
    /// reflection that expects a member called ClassName will not find it on this type.
    /// </summary>
    public struct DICOMViewers
    {
        static public readonly string Classname = "DICOM Viewers";
        static public readonly string FULL_REG_KEY = ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\DICOM Viewers";

        static public readonly string AGFAPassword = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.AGFA_PASSWORD;
        static public readonly string DicomViewerPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DICOM_VIEWER_PATH;
        static public readonly string GenDicomViewer = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.GEN_DICOM_VIEWER;
        static public readonly string GenerateSiemensLicense = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.GENERATE_SIEMENS_LICENSE;
        /// <summary>
        /// The path segment comes from PROTOTYPE_CD_FOLDER, not from the field name, so renaming
        /// the field does not change the stored path.
        /// </summary>
        static public readonly string PrototypeCDfolder = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PROTOTYPE_CD_FOLDER;

    }

    /// <summary>
    /// Label section, with the same layout as iRecallDefaults: a ClassName field plus a separate
    /// literal segment with the same text.
    /// </summary>
    public struct iRecallLabels
    {
        static public readonly string ClassName = "iRecall Labels";
        static public readonly string FULL_REG_KEY = ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\iRecall Labels";

        static public readonly string AppendViewerName = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.APPEND_VIEWER_NAME;
        static public readonly string AutoBatchLabel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.AUTO_BATCH_LABEL;
        static public readonly string BackupLabel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.BACKUP_LABEL;
        /// <summary>
        /// CustomCDLabel1, CustomCDLabel2 and CustomCDLabelFile each get their own entry. Which of
        /// them a consumer reads is not decided here.
        /// </summary>
        static public readonly string CustomCDLabel1 = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CUSTOM_CD_LABEL1;
        static public readonly string CustomCDLabel2 = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CUSTOM_CD_LABEL2;
        static public readonly string CustomCDLabelFile = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CUSTOM_CD_LABEL_FILE;
        static public readonly string TeachingLabel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.TEACHING_LABEL;

    }

    /// <summary>
    /// Rimage section. The spaces in its segment are kept exactly as written in every path below
    /// it.
    /// </summary>
    public struct PacsCubeRimageSettings
    {
        static public readonly string ClassName = "PacsCube Rimage Settings";
        static public readonly string FULL_REG_KEY = ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\PacsCube Rimage Settings";
        // *************** PacsCubeRimageSettings ***********
        static public readonly string CDRImagesDir = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CDR_IMAGES_DIR;
        static public readonly string IOFPOFDir = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IOFPOF_DIR;
        static public readonly string LabelType = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LABEL_TYPE;
        static public readonly string Priority = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PRIORITY;
        static public readonly string Publisher = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.PUBLISHER;
    }


    /// <summary>
    /// Producer section. Every field path below starts with root\Rimage Producer Setting for
    /// Network Publisher\ and ends with its short name.
    /// </summary>
    public struct RimageProducerSettingforNetworkPublisher
    {
        static public readonly string ClassName = "Rimage Producer Setting for Network Publisher";
        static public readonly string FULL_REG_KEY = ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\Rimage Producer Setting for Network Publisher";

        /// <summary>
        /// CDR_GetDisc, CDR_PutDisc, DVDR_GetDisc and DVDR_PutDisc are four separate entries, each
        /// under its own short name.
        /// </summary>
        static public readonly string CDR_GetDisc = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CDR_GET_DISC;
        static public readonly string CDR_PutDisc = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CDR_PUT_DISC;
        static public readonly string DVDR_GetDisc = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DVDR_GET_DISC;
        static public readonly string DVDR_PutDisc = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DVDR_PUT_DISC;
        static public readonly string Fixate = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.FIXATE;
        static public readonly string ImageType1 = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IMAGE_TYPE1;
        static public readonly string ImageType2 = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IMAGE_TYPE2;
        static public readonly string MediaType = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MEDIA_TYPE;
        static public readonly string Security = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SECURITY;
        static public readonly string Transporter = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.TRANSPORTER;
        /// <summary>
        /// The field is named UserServer, while its short name is USE_SERVER. The stored path
        /// follows the short name, not the field name.
        /// </summary>
        static public readonly string UserServer = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.USE_SERVER;
    }

    /// <summary>
    /// Directory section. ClassName and the literal segment match in text but are separate strings.
    /// </summary>
    public struct CommonDirectories
    {
        static public readonly string ClassName = "Common Directories";
        static public readonly string FULL_REG_KEY = ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\Common Directories";

        /// <summary>
        /// Example: ValdaRixRootDir becomes root\Common Directories\ followed by the
        /// VALDARIX_ROOT_DIR short name.
        /// </summary>
        static public readonly string ValdaRixRootDir = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.VALDARIX_ROOT_DIR;
        static public readonly string DBDir = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DB_DIR;
        static public readonly string DestCDFolderParent = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DEST_CD_FOLDER_PARENT;
        static public readonly string DICOMImagesFolder = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DICOM_IMAGES_FOLDER;
        static public readonly string MergeFileDir = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MERGE_FILE_DIR;
        static public readonly string OrderFileDir = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ORDER_FILE_DIR;
        /// <summary>
        /// Each RichMediaMyMenu field has its own short name. Adding another menu file means adding
        /// a constant in PacsCubeOptionShortNames and a field here.
        /// </summary>
        static public readonly string RichMediaMyMenuXML = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RICH_MEDIA_MYMENU_XML;
        static public readonly string RichMediaMyMenuL1S1XML = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RICH_MEDIA_MYMENU_1S1XML;
        static public readonly string RichMediaMyMenuL1S2XML = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RICH_MEDIA_MYMENU_1S2XML;
        static public readonly string RichMediaMyMenuL1S3XML = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RICH_MEDIA_MYMENU_1S3XML;
        static public readonly string RichMediaMyMenuL1S4XML = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RICH_MEDIA_MYMENU_1S4XML;
        static public readonly string RichMediaMyMenuL1S5XML = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RICH_MEDIA_MYMENU_1S5XML;
        static public readonly string RichMediaMyMenuL2S1XML = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RICH_MEDIA_MYMENU_2S1XML;
        static public readonly string RichMediaMyMenuL3S1XML = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RICH_MEDIA_MYMENU_3S1XML;
        static public readonly string RichMediaPatientNameXML = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RICH_MEDIA_PATIENT_NAME_XML;
        static public readonly string RichMediaVideoContentFile = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RICH_MEDIA_VIDEO_CONTENT_FILE;
        static public readonly string RichMediaVideoLib = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.RICH_MEDIA_VIDEO_LIB;
        static public readonly string SplashFolder = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.SPLASH_FOLDER;
    }

    /// <summary>
    /// System defaults section. Its segment is the literal System Defaults, written separately from
    /// ClassName.
    /// </summary>
    public struct SystemDefaults
    {
        static public readonly string ClassName = "System Defaults";
        static public readonly string FULL_REG_KEY = ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\System Defaults";
        // *************** SystemDefaultsSection *************
        static public readonly string CDCommentLine1 = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CD_COMMENT_LINE1;
        static public readonly string CDCommentLine2 = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.CD_COMMENT_LINE2;
        static public readonly string ImagesOnlyCommentLine1 = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IMAGES_ONLY_COMMENT_LINE1;
        static public readonly string ImagesOnlyCommentLine2 = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IMAGES_ONLY_COMMENT_LINE2;
        /// <summary>
        /// InstAddr1 through InstAddr5 are five numbered entries. Adding a sixth needs a new
        /// short-name constant and a new field.
        /// </summary>
        static public readonly string InstAddr1 = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.INST_ADDR1;
        static public readonly string InstAddr2 = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.INST_ADDR2;
        static public readonly string InstAddr3 = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.INST_ADDR3;
        static public readonly string InstAddr4 = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.INST_ADDR4;
        static public readonly string InstAddr5 = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.INST_ADDR5;
        static public readonly string InstName = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.INST_NAME;
    }

    /// <summary>
    /// Import section. Here ClassName and the segment are both the single word DCSVendorImport.
    /// </summary>
    public struct DCSVendorImport
    {
        static public readonly string ClassName = "DCSVendorImport";
        static public readonly string FULL_REG_KEY = ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\DCSVendorImport";

        static public readonly string MiscFileIndexFolder = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.MISC_FILE_INDEX_FOLDER;
        /// <summary>
        /// The DCS and DicomObjects log level and log path fields are four separate entries.
        /// LogFilePath below shares its short name with PacsCubePub.LogFilePath but lives under
        /// this section.
        /// </summary>
        static public readonly string DCSLogLevel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DCS_LOG_LEVEL;
        static public readonly string DCSLogPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DCS_LOG_PATH;
        static public readonly string LogFilePath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.LOG_FILE_PATH;
        static public readonly string DicomObjectsLogLevel = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DICOM_OBJECTS_LOG_LEVEL;
        static public readonly string DicomObjectsLogPath = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DICOM_OBJECTS_LOG_PATH;
        static public readonly string DefaultLocation = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DEFAULT_LOCATION;
        static public readonly string DefaultMediaType = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DEFAULT_MEDIA_TYPE;
        static public readonly string DefaultCopies = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DEFAULT_COPIES;
        /// <summary>
        /// TimerInterval holds only the path. The value's unit and range are not set or checked
        /// here.
        /// </summary>
        static public readonly string TimerInterval = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.TIMER_INTERVAL;
        static public readonly string DefaultFacility = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DEFAULT_FACILITY;
        static public readonly string AdvancedMode = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ADVANCED_MODE;
        static public readonly string DCSImportFolder = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DCS_IMPORT_FOLDER;
        static public readonly string EncryptDisc = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ENCRYPT_DISC;
        static public readonly string AutoSelectMediaType = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.AUTO_SELECT_MEDIA_TYPE;
        static public readonly string UseDicomDirMetadata = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.USE_DICOMDIR_METADATA;
        static public readonly string ImportUserName = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.IMPORT_USER_NAME;
        static public readonly string WriteOrderToDB = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.WRITE_ORDER_TO_DB;

    }
    /// <summary>
    /// ALI section, with no ClassName field. Its segment is the literal ALI.
    /// </summary>
    public struct ALI
    {
        static public readonly string FULL_REG_KEY = ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\ALI";

        /// <summary>
        /// ALIDatabaseConnection and ALITokenSQL are paths to a connection entry and a SQL entry.
        /// The text stored at those paths is neither built nor checked in this type.
        /// </summary>
        static public readonly string ALIDatabaseConnection = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ALI_DATABASE_CONNECTION;
        static public readonly string ALITokenSQL = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.ALI_TOKEN_SQL;
    }

    /// <summary>
    /// DRSystems is a class, like PacsCubePub, while the other sections are structs. Every member
    /// is static, so both kinds are used the same way, through the type name.
    /// </summary>
    public class DRSystems
    {
        static public readonly string ClassName = "DR Systems";
        static public readonly string FULL_REG_KEY = ValdaRixRegistryKeys.PACSCUBE_SETTINGS_ROOT + @"\DR Systems";

        static public readonly string DRImportEXE = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DR_IMPORT_EXE;
        static public readonly string DRImportFolder = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DR_IMPORT_FOLDER;
        static public readonly string DRMiscFileIndexFolder = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DR_MISC_FILE_INDEX_FOLDER;
        static public readonly string DROutputFolder = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DR_OUTPUT_FOLDER;
        static public readonly string DRProcess = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DR_PROCESS;
        static public readonly string DRUserName = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DR_USER_NAME;
        static public readonly string DRUseXMLOrdFile = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.DR_USE_XML_ORD_FILE;
        /// <summary>
        /// IncludePatientDOB, like every field in this file, gives root, section and short name
        /// joined by backslashes; here the section is DR Systems.
        /// </summary>
        static public readonly string IncludePatientDOB = FULL_REG_KEY + @"\" + PacsCubeOptionShortNames.INCLUDE_PATIENT_DOB;
    }


}
