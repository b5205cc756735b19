using System;
using System.Collections.Generic;
using System.Linq;

namespace ValdaRix.Config {
    /// <summary>
    /// Must be kept in sync with C++ iCasStatus (iCasStatus.icommon)
    /// This file has been auto-generated using iCasStatusConverter.cs
    /// </summary>
    public class iCasStatus {

        /// <summary>
        /// iCAS status codes
        /// </summary>
        public enum iCasCodeEnum : int {
            /** No more data */
            NoMoreData = -1001, 
            /** Connection refused by remote node */
            ConnectionRefused = -1002, 
            /** System call did NOT timeout / return within time frame. */
            SocketTimeout = -1003, 
            /** The socket connection has been gracefully closed by client. */
            SocketConnectionClosed = -1004, 
            /** The socket connection timed out. */
            SocketConnectionTimeout = -1005, 
            /** Invalid command */
            InvalidCommand = -1006, 
            /** The specified socket would not block */
            SocketWouldNotBlock = -1007, 
            /** The specified file or path could not be found. */
            FileCouldNotBeFound = -1008, 
            /** The buffer is too small, please examine the requested length. */
            BufferIsTooSmall = -1009, 
            /** The specified path could not be found. */
            PathCouldNotBeFound = -1010, 
            /** The login operation failed, login credentials not accepted. */
            LoginOperationFailed = -1011, 
            /** Device Input/Output Control (IOCTL) operation failed. */
            IOCTLCallFailed = -1012, 
            /** incorrect function or maybe function has not been implemented yet. */
            IncorrectFunction = -1013, 
            /** The device is not able to perform requested operation at this time. */
            DeviceNotReady = -1014, 
            /** The operation failed due to Cyclic Redundancy Check (CRC) error. */
            CRCError = -1015, 
            /** There is no media in the specified drive. */
            NoMediaInDrive = -1016, 
            /** The media has reached the end of the medium for the requested operation. */
            EndOfMedia = -1017, 
            /** The requested media had no label attached to it. */
            NoLabelInMedia = -1018, 
            /** Media is missing or out of order in library */
            MediaOutOfOrderInLibrary = -1019, 
            /** The requested operation failed, please examine error messages. */
            OperationFailed = -1020, 
            /** Check condition returned after attempt to open an CAM device. */
            SCSICheckCondition = -1021, 
            /** The user name or password was not accepted by the NT Security System. */
            InvalidUserNameOrPassword = -1022, 
            /** The file is not ready, most likely it is open in another application. */
            FileNotReady = -1023, 
            /** There is no free space available on the destination device. */
            DeviceIsFull = -1024, 
            /** Too many posts were made to a semaphore */
            TooManyPostsToSemaphore = -1025, 
            /** Ignore this status code */
            NoMoreMediaInLibrary = -1026, 
            /** Socket connection aborted see WSAECONNABORTED for details */
            SocketConnectionAborted = -1027, 
            /** Found duplicate record in SQL Server database. */
            DuplicateRecord = -1028, 
            /** The requested record was not found in the database. */
            RecordNotFound = -1029, 
            /** Socket connection reset by the remote side. */
            ConnectionReset = -1030, 
            /** There are no empty drives in library. */
            NoEmptyDrivesInLibrary = -1031, 
            /** No migration information found in the database. */
            NoMigrationInformation = -1032, 
            /** License code is invalid or has expired. */
            InvalidLicense = -1033, 
            /** The computer system is shutting down. */
            ServerShuttingDown = -1034, 
            /** There are no idle volumes in any of the drives. */
            NoIdleVolumesInDrives = -1035, 
            /** No available drive found to perform the requested operation. */
            NoAvailableDrive = -1036, 
            /** The device requires cleaning before its next use. */
            DeviceRequiresCleaning = -1037, 
            /** Operation not implemented. */
            OperationNotImplemented = -1038, 
            /** Media not recordable. */
            MediaNotRecordable = -1039, 
            /** The media type is incorrect for the device. */
            WrongMediaType = -1040, 
            /** The operation was aborted by user. This status code should be returned when settings 
            ICAS_ABORT from within the handle event procedure. */
            OperationAbortedByUser = -1041, 
            /** The operation did not complete in the expected time. */
            OperationTimeout = -1042, 
            /** Invalid value or the specifed value not supported yet. */
            InvalidValue = -1043, 
            /** The operation being processes is being abandoned. */
            OperationAbandoned = -1044, 
            /** The specifed file could not be copied. */
            FileNotCopied = -1045, 
            /** Variable has NULL value   */
            NULLPointer = -1046, 
            /** Value is not a valid path syntax */
            NotAValidPath = -1047, 
            /** The handle specified is invalid */
            InvalidHandle = -1048, 
            /** Unexpected argument */
            InvalidArgument = -1049, 
            /** The argument value specified is invalid. */
            InvalidArgumentValue = -1050, 
            /** There was a problem internal to the function.
            Please contact Technical Support for assistance. */
            FunctionInternalError = -1051, 
            /** There is not enough memory to perform the requested operation. */
            NoMoreMemory = -1052, 
            /** There was a problem with the communication network. */
            NetworkRelatedFailure = -1053, 
            /** The requested operation did not complete successfully. */
            OperationFailedInServer = -1054, 
            /** Read operation failed. */
            ReadOperationFalied = -1055, 
            /** The write operation failed */
            WriteOperationFailed = -1056, 
            /** There is not enough data to process */
            NotEnoughData = -1057, 
            /** Operation cancelled by user */
            OperationCancelled = -1058, 
            /** This operation is used when the system goes off line.     */
            NoMoreVolumes = -1059, 
            /** There is no drive available to process the request   */
            NoIdledrive = -1060, 
            /** The request is waiting for a drive    */
            DriveBusyForRequest = -1061, 
            /** Not the expected volume in the drive */
            IncorrectVolume = -1062, 
            /** The bitfile request has hopped one time too many  */
            BitfileRequestHopped = -1063, 
            /** There is no empty storage location in the library   */
            NoFreeSpaceInLibrary = -1064, 
            /** A request to read the request record failed */
            NoRequestToProcess = -1065, 
            /** This file is currently being copied   */
            FileBeingCopied = -1066, 
            /** This file has already been duplicated */
            FileAlreadyCopied = -1067, 
            /** Volume not initialized */
            VolumeNotInitialized = -1068, 
            /** Database writes disabled for this product   */
            DatabaseOperationDisabled = -1069, 
            /** Error or more files to reload    */
            TooManyFilesToReload = -1070, 
            /** No bitfiles found to reload */
            NoBitfilestoReload = -1071, 
            /** This is a duplicate volume   */
            DuplicatedVolume = -1072, 
            /** Needs to be duplicated   */
            FileNeedToBeDuplicated = -1073, 
            /** Cannot find master ID record */
            MissingConfigurationRecord = -1074, 
            /** Operation disabled   */
            OperationDisabled = -1075, 
            /** System licensed capacity has been exceeded   */
            SystemLicensedCapacityExceeded = -1076, 
            UnexpectedProductName = -1077, 
            /** checksum does not match */
            ChecksumMismatch = -1078, 
            NoBitfileTrailer = -1079, 
            /** Bitfile has not been migrated off file system cache    */
            BitfileInUse = -1080, 
            /** Cache Write Sizer is 0 */
            EmptyBitfile = -1081, 
            InvalidMove = -1082, 
            TreesDoNotMove = -1083, 
            BitfileOffLine = -1084, 
            /** Failed to pick disc from the library. */
            PickError = -1085, 
            InconsistentLibraryCache = -1086, 
            SwappingMediaInLibrary = -1087, 
            /** The socket address is already in use. */
            PortAlreadyInUse = -1088, 
            /** Mailslot slot came back EMPTY */
            SourceForMoveEmpty = -1089, 
            /** There is still a volume in this source */
            DestinationForMoveFull = -1090, 
            /** A mailslot door opened   */
            MailslotOpen = -1091, 
            MailslotEmpty = -1092, 
            /** Not a fresh volume   */
            NotAFreshVolume = -1093, 
            FilesAreDifferent = -1094, 
            UnreadableMedia = -1095, 
            /** Printer printing issue detected   */
            PrinterFailure = -1096, 
            /** SCSI error detected. Please check bus termination, signal cables etc. */
            SCSIFailure = -1097, 
            /** Failed to format the specified volume. */
            FormatOperationFailed = -1098, 
            /** Device IO error. */
            IODeviceError = -1099, 
            /** Could not open the serial port specified. Please check the
            Authoring PC setup. It could be that the Authoring PC is not
            configured properly.  */
            OpenSerialPortFailed = -1100, 
            /** Database query failed.  */
            DatabaseQueryFailed = -1101, 
            CouldNotStartThread = -1102, 
            /** Database operation failed. Please contact Technical Support and
            provide iCAS logs.  */
            DatabaseOperationFailed = -1103, 
            MoveMediaOperationFailed = -1104, 
            /** Please contact Technical Support. Socket library may not
            be configured properly. */
            SocketFailure = -1105, 
            AnotherInstance = -1106, 
            ToolkitError = -1107, 
            DeviceMalfunction = -1108, 
            APICallFailed = -1109, 
            /** Could not perform the requested file system operation.
            */
            FileSystemError = -1110, 
            MissingEnvironmentVariable = -1111, 
            ///  API call failed to the specified drive.
            VolumeUnloadFailed = -1112, 
            VolumeLoadFailed = -1113, 
            FTPFailure = -1114, 
            ///  Failed to close the serial port specified.
            CloseSerialPortFailed = -1115, 
            PositionMoveFailed = -1116, 
            SystemConfigurationError = -1117, 
            HardwareMalfunction = -1118, 
            SystemCallFailed = -1119, 
            /** Bitfile size is invalid and does not make sense.      */
            InvalidBitfileSize = -1120, 
            /** Data size exceeded volume capacity    */
            DataExceededVolumeCapacity = -1121, 
            /** Blocking sockets operation was canceled.  */
            SockBlockCancelled = -1122, 
            /** Volume burning issue. Please check log to for the reason.    */
            BurnVolumeOperationFailed = -1123, 
            /** Storage server did not find any data to process  */
            NoDataToProcess = -1124, 
            /** No libraries are online.  */
            NoLibrariesRunning = -1125, 
            /** File or directory already exists.                          */
            FileExists = -1126, 
            /** Could not find the picker for the library.  */
            PickerNotFound = -1127, 
            CouldNotGetMac = -1128, 
            /** Volume for a file has been altered after archive.  */
            VolumeBeenAltered = -1129, 
            /** The library is FULL.       */
            NoMoreFreshVolumes = -1130, 
            /** No USB hardware key detected or found.     */
            NoDongle = -1131, 
            /** The buffer is too small, please examine the requested length. */
            InvalidSize = -1132, 
            SCSIDriverIssue = -1133, 
            /** Remote network address is not valid.                       */
            InvalidRemoteAddress = -1134, 
            /** Failed to open or close the tray.                          */
            TrayMovementError = -1135, 
            InkIssue = -1136, 
            GroupsDoNotMatch = -1137, 
            NothingToBuffer = -1138, 
            BitfileNotDeleted = -1139, 
            /** Software license key device has reconnected.       */
            DongleFound = -1140, 
            /** Access to the specified object was denied.         */
            AccessDenied = -1141, 
            /** Bitfile retention period has not expired.          */
            RetentionNotExpired = -1142, 
            /** The name of the back WORM volume if missing.       */
            SizeBVolumeMissing = -1143, 
            /** Could not kill (stop) the specified process name.  */
            CouldNotKillProcess = -1144, 
            /** The specified process name failed to start.        */
            ProcessFailedToStart = -1145, 
            ProcessFailedToStop = -1146, 
            InvalidTapePosition = -1147, 
            /** Volume is missing or damaged.                      */
            DamagedVolume = -1148, 
            /** Bad file descriptor                                */
            BadFileDescriptor = -1149, 
            /** Could not seek into the media.                     */
            SeekFailed = -1150, 
            CorruptVolume = -1151, 
            /** Could not detect network connection. Please check cabling. */
            NoNetworkConnection = -1152, 
            /** Could not access the database server.              */
            DatabaseAccessFailed = -1153, 
            ProcessIsRunning = -1154, 
            /** Media move operation failed leaving media in the picker.  */
            MoveFailedVolumeInDrive = -1155, 
            /** Could not open the specified file since it is open in another application. */
            FileInUse = -1156, 
            CenteraAPICallFailed = -1157, 
            SQLServerAPICallFailed = -1158, 
            /** There is no burner or drive available to burn (write to) CD / DVD volume. */
            NoBurnerAvailable = -1159, 
            HardwareNotSupported = -1160, 
            MigrationServerFull = -1161, 
            LibraryNotReady = -1162, 
            CacheWithBitfileNotFound = -1163, 
            /** Bitfile is being reloaded to its original disk cache.   */
            BitfileReloading = -1164, 
            DriverNotFound = -1165, 
            EntryPointNotFound = -1166, 
            FreshVolumeInDrive = -1167, 
            NothingToLockOrUnLock = -1168, 
            /** The bitfile is being reloaded, only the cache manager can lock it.     */
            BitfileReloaded = -1169, 
            /** Bitfile is locked     */
            BitfileLocked = -1170, 
            IncorrectBlockSize = -1171, 
            /**         Notification event not  received      */
            EventNotReceived = -1172, 
            DeviceNotConnected = -1173, 
            FeatureNotLicensed = -1174, 
            TooManyBitfilesToProcess = -1175, 
            NoBitfilesToProcess = -1176, 
            /** Possible attempt to compromise security
            Software license key has been tampered with and as a result will not work after a
            specified period of time.  */
            SecurityCompromise = -1177, 
            /** Please add storage and restart   */
            BitfileTooBigForVolume = -1178, 
            TooManyAttempts = -1179, 
            /** Media in drive is not recordable or does not appear to have
            any empty space for the operation requested  */
            MediaNotWritable = -1180, 
            /** Software driver could not extend the media tray. The media may
            be stuck in the drive or the media may have been inserted
            incorrectly. If there is support for tray being extended then check
            also that the tray has not already been extended. Most drives will
            not retract (close) the tray if it has already been extended. */
            CouldNotExtendDriveTray = -1181, 
            /** The computer system is shutting down.     */
            SystemShutdown = -1182, 
            /**         Failed to burn the selected media.
            The volume in the drive is possibly not recordable or there is not
            enough empty space on the media.     */
            ErrorWhileBurningMedia = -1183, 
            /**         The drive cannot process the specified type of media.
            For example, trying to write to CD-ROM media.     */
            MediaTypeNotSupported = -1184, 
            /** Software driver could not retract (close) the drive tray.
            The media may be stuck. */
            CouldNotRetractDriveTray = -1185, 
            /**         Too many log entries for the day. Increase log size limits.
            */
            TooManyLogFiles = -1186, 
            /**         No volume in drive and / or drive tray is extended.    */
            NoVolumeInDrive = -1187, 
            WaitingForUserToMoveMedia = -1188, 
            StagingDataToBurn = -1189, 
            WriteToDriveInProgress = -1190, 
            ReadFromDriveInProgress = -1191, 
            /**         ODBC call failed.
            Please check ODBC version and System Data Source Name.
            */
            ODBCCallFailed = -1192, 
            ///  Merged bitfile is FULL
            MergedBitfileFull = -1193, 
            /** Tape and digest GUIDs do not match     */
            GUIDsDoNotMatch = -1194, 
            InvalidDateTime = -1195, 
            GlobalMutexExists = -1196, 
            /**  Customer string no longer supported    */
            DecommissionedCustomerString = -1197, 
            NotEnoughResources = -1198, 
            /** There are entries in the DRIVE_TBL or VOLUME_TBL that
            cannot be accounted for */            
            InconsistentDatabaseTable = -1199, 
            /** There is no more data to duplicate.    */
            NothingToDuplicate = -1200, 
            BinEmpty = -1201, 
            /** Destination container for the operation is full, please check condition. */
            BinFull = -1202, 
            /**         The status code is unknown or not supported by this release/version.    */
            UnknownStatus = -1203, 
            /** Did not get the lock    */
            DidNotGetLock = -1204, 
            CorruptTarHeader = -1205, 
            ///  Drop error (could not drop cartridge into library)
            DropError = -1206, 
            FolderTamperedWith = -1207, 
            VolumeNotIdle = -1208, 
            /** Device not on-line (offline) */            
            DeviceNotOnLine = -1209, 
            PrinterOffline = -1210, 
            ImageOverlap = -1211, 
            UnExpectedVolumeLabel = -1212, 
            CacheNotAvailable = -1213, 
            /** Bitfile transfered incomplete */            
            TransferIncomplete = -1214, 
            InvalidSocketAddress = -1215, 
            /** No match or record with specified GUID.  */
            GUIDNotFound = -1216, 
            /** Bitfile request has been queued because threads are busy */
            WorkerThreadsBusy = -1217, 
            /** System is too busy to perform the requested operation    */
            OperationCouldNotBePerformed = -1218, 
            DiskCacheNotFound = -1219, 
            UnExpectedRequestID = -1220, 
            InvalidLibraryID = -1221, 
            EndOfFile = -1222, 
            NetworkPathNotFound = -1223, 
            HostUnreachable = -1224, 
            NullChecksum = -1225, 
            InvalidFileName = -1226, 
            CorruptDongle = -1227, 
            SameDigest = -1228, 
            InvalidGUID = -1229, 
            /** It appears as if this bitfile has a trailer, the software should have stripped the trailer if it still exists */
            BitfileTrailerPresent = -1230, 
            /** Cannot add Disaster Recovery configuration to volume index because
            the .cfg file is missing. */
            DRFileMissing = -1231, 
            DoorOpen = -1232, 
            NoBarcodeOnTapeVolume = -1233, 
            EOF = -1234, 
            NotFailoverConfig = -1235, 
            BecomingFailoverMaster = -1236, 
            ///  TCP/IP address missing or already in use.
            IPAddressInUse = -1237, 
            BecomingFailoverSlave = -1238, 
            /** All configured disk caches are FULL (above high water mark) */            
            DiskCacheFull = -1239, 
            /** The descriptor is not a valid socket. This might be because the system is out of resources and as a result cannot create sockets. */
            NotValidSocket = -1240, 
            /** Not an RTL file */
            NotRTLFile = -1241, 
            /** The bitfile was compressed / encrypted by Media Pool and therefore cannot be retrieved from another node */
            NoCompressionSoftware = -1242, 
            /** Message indicating that the recovery process has reached the FILES section of the CAS volume's bitfile Trailer */
            StartOfFilesSection = -1243, 
            /** Software license key will no longer enable its functionality until the server is booted again with the correct date */            
            DateTamperedWith = -1244, 
            /** The tape being read has too many bitfiles       */
            OperationTooSlow = -1245, 
            InvalidSQlVersion = -1246, 
            /** The requested feature is either  not licensed OR is not supported on the hardware when the server starts */            
            FeatureNotSupported = -1247, 
            MissingInkCartridge = -1248, 
            DatabaseServerNotAvailable = -1249, 
            InvalidCustomerString = -1250, 
            /** All CAS files have been processed from the tar archive */
            EndOfTarFile = -1251, 
            ///  The process was killed before completion.
            ProcessKilled = -1252, 
            /** Or process is not running  */            
            ProcessNotFound = -1253, 
            SWTooYoung = -1254, 
            EmptyQueue = -1255, 
            InCompatibleVersions = -1256, 
            BurnAttemptsExceeded = -1257, 
            BitFileNotFound = -1258, 
            /** This statuscode will be return when the move operation to disc library fails and returning the media to input failed */
            BurnFailedReturnToInput = -1259, 
            /** The software license key is either turned off or does not have the license code for this functionality */            
            DongleDisabled = -1260, 
            /** Software license key is about to expire, please contact technical support for a license extension for uninterrupted operation */            
            LicenseExpired = -1261, 
            DatabaseNotOpen = -1262, 
            ColumnInDBMissing = -1263, 
            DigestMismatch = -1264, 
            DatabaseShutdown = -1265, 
            MissingDatabaseTable = -1266, 
            DatabaseConstraintViolation = -1267, 
            NotAbleToChangeIP = -1268, 
            UnexpectedTCPIPMask = -1269, 
            CouldNotMountDrive = -1270, 
            HSMDriverFailure = -1271, 
            BitfileRouted = -1272, 
            MissingStream = -1273, 
            MissingDataSource = -1274, 
            ICASNotAvailable = -1275, 
            DongleIssue = -1276, 
            NegativeTimeDiff = -1277, 
            NetworkPathDeleted = -1278, 
            CouldNotUnmountDrive = -1279, 
            CouldNotOpenFile = -1280, 
            CouldNotWriteMetadata = -1281, 
            CouldNotReadMetaData = -1282, 
            SemaphoreTimedOut = -1283, 
            NetworkUnreachable = -1284, 
            StackerBusy = -1285, 
            CacheNotSpecified = -1286, 
            StudyFoldersNotFound = -1287, 
            EncryptionFailed = -1288, 
            /** The usb device might be a generic USB key or might not be programmed (don't forget to copy C:/CasConf/CasConfig.txt to directory containing binaries    */
            DongleNotProgrammed = -1289, 
            DeviceNotWorking = -1290, 
            /** Specified DRIVE letter not found. Please reinitialize Cache */            
            DriveLetterNotFound = -1291, 
            /** Specified Group and Migration ID group are different    */
            GroupNotFound = -1292, 
            SocketSystemNotInit = -1293, 
            DongleNotConnected = -1294, 
            CorruptDataStructure = -1295, 
            WorkNotPosted = -1296, 
            TooManyQEntries = -1297, 
            InvalidArguments = -1298, 
            /** Attempted to close, shutdown or bind a non-existent network */            
            InvalidNetworkConnection = -1299, 
            SystemCallNotAvailable = -1300, 
            /** File not deleted because deletions are prohibited on this node */            
            DeletionsDisabled = -1301, 
            InvalidOption = -1302, 
            OperationNotSupported = -1303, 
            /** Function ID has been depricated */
            FunctionObsolete = -1304, 
            /** Socket address structure already bound to a socket address */
            SocketAlreadyBound = -1305, 
            /** Socket not connected */
            SocketNotConnected = -1306, 
            /** Listen function not called */
            ListenNotCalled = -1307, 
            GUIDRecordNotFound = -1308, 
            SeperateMetadata = -1309, 
            UserIDNameNotSpecified = -1310, 
            UserNotLoggedOn = -1311, 
            /** Merged bitfile signature does not match the target system OR the bitfile has been corrupted */
            InvalidMergeSignature = -1312, 
            /** The number of bitfile in merged bitfile and number in the trailer of merged bitfile do not match */
            IncorrectNumberOfBitfiles = -1313, 
            InvalidSessionKey = -1314, 
            InvalidUserID = -1315, 
            InvalidUserName = -1316, 
            InvalidArgCount = -1317, 
            FunctionDeprecated = -1318, 
            /** Invalid offset */
            InvalidOffset = -1319, 
            /** Invalid count */
            invalidCount = -1320, 
            DigestAndGUIDNotSpecified = -1321, 
            TypesDoNotMatch = -1322, 
            FoundBitfileInCache = -1323, 
            SocketShutdown = -1324, 
            /** Port number specified was not a valid port for this service */
            InvalidPort = -1325, 
            MSMQFailure = -1326, 
            QueueNotFound = -1327, 
            ODBCSuccessWithInfo = -1328, 
            ///  The cache is corrupt and needs to be initialized.
            CorruptDiskCache = -1329, 
            PathTooLong = -1330, 
            /** System call to unblock a socket failed because the socket is listening */
            ListeningSocket = -1331, 
            InvalidFlag = -1332, 
            /** Mutex is locked */
            MutexIsLocked = -1333, 
            /**         The bitfile already exists in the storage server.  */
            BitfileInStore = -1334, 
            InvalidCharacter = -1335, 
            DBMSNotsupported = -1336, 
        }

        /// <summary>
        ///  Call the more flexible version of this function
        /// </summary>
        static public string GetMessage(int MyStatusCodeInt) {
            // Any int is accepted: casting to the enum never fails or throws, so a value with no
            // named member still reaches the lookup and gets the default text with its number.
            return GetMessage((iCasCodeEnum)MyStatusCodeInt);
        }

        /// <summary>
        /// Maps a status code to a one-line readable message. Every named member has its own case,
        /// and the method never returns null, because anything unmatched falls through to the
        /// default branch.
        /// </summary>
        static public string GetMessage(iCasCodeEnum MyStatusCodeEnum) {

            // Starts as null only so that each path has to assign it; every case and the default
            // sets it before the return.
            string retval = null;

            // Each case label must be a distinct value. Two enum names with the same number would
            // fail to compile, so a new code needs a fresh number as well as its own case here.
            switch (MyStatusCodeEnum) {
            case iCasCodeEnum.NoMoreData: /** No more data */
                retval = "No more data available / found";
                break;
            case iCasCodeEnum.ConnectionRefused: /** Connection refused by remote node */
                retval = "Socket connection refused";
                break;
            case iCasCodeEnum.SocketTimeout: /** System call did NOT timeout / return within time frame. */
                retval = "Attempt to connect TIMED OUT without establishing a connection";
                break;
            case iCasCodeEnum.SocketConnectionClosed: /** The socket connection has been gracefully closed by client. */
                retval = "Socket connection gracefully closed by client";
                break;
            case iCasCodeEnum.SocketConnectionTimeout: /** The socket connection timed out. */
                retval = "Socket connection timed out";
                break;
            case iCasCodeEnum.InvalidCommand: /** Invalid command */
                retval = "Invalid command";
                break;
            case iCasCodeEnum.SocketWouldNotBlock: /** The specified socket would not block */
                retval = "The specified socket would not block";
                break;
            case iCasCodeEnum.FileCouldNotBeFound: /** The specified file or path could not be found. */
                retval = "The specified file or path could not be found";
                break;
            case iCasCodeEnum.BufferIsTooSmall: /** The buffer is too small, please examine the requested length. */
                retval = "The buffer is too small";
                break;
            case iCasCodeEnum.PathCouldNotBeFound: /** The specified path could not be found. */
                retval = "The specified path could not be found";
                break;
            case iCasCodeEnum.LoginOperationFailed: /** The login operation failed, login credentials not accepted. */
                retval = "The login operation failed";
                break;
            case iCasCodeEnum.IOCTLCallFailed: /** Device Input/Output Control (IOCTL) operation failed. */
                retval = "IOCTL call failed";
                break;
            case iCasCodeEnum.IncorrectFunction: /** incorrect function or maybe function has not been implemented yet. */
                retval = "Incorrect function";
                break;
            case iCasCodeEnum.DeviceNotReady: /** The device is not able to perform requested operation at this time. */
                retval = "Device not ready";
                break;
            case iCasCodeEnum.CRCError: /** The operation failed due to Cyclic Redundancy Check (CRC) error. */
                retval = "Cyclic Redundancy Check (CRC) error";
                break;
            case iCasCodeEnum.NoMediaInDrive: /** There is no media in the specified drive. */
                retval = "No media in drive";
                break;
            case iCasCodeEnum.EndOfMedia: /** The media has reached the end of the medium for the requested operation. */
                retval = "End of media (EOM)";
                break;
            case iCasCodeEnum.NoLabelInMedia: /** The requested media had no label attached to it. */
                retval = "No label in media";
                break;
            case iCasCodeEnum.MediaOutOfOrderInLibrary: /** Media is missing or out of order in library */
                retval = "Media out of order in library";
                break;
            case iCasCodeEnum.OperationFailed: /** The requested operation failed, please examine error messages. */
                retval = "The operation failed";
                break;
            case iCasCodeEnum.SCSICheckCondition: /** Check condition returned after attempt to open an CAM device. */
                retval = "SCSI check condition";
                break;
            case iCasCodeEnum.InvalidUserNameOrPassword: /** The user name or password was not accepted by the NT Security System. */
                retval = "Invalid user name or password";
                break;
            case iCasCodeEnum.FileNotReady: /** The file is not ready, most likely it is open in another application. */
                retval = "File not ready";
                break;
            case iCasCodeEnum.DeviceIsFull: /** There is no free space available on the destination device. */
                // This message starts with a leading space, unlike its neighbours. Code that
                // compares or trims these strings will see it.
                retval = " The device is full";
                break;
            case iCasCodeEnum.TooManyPostsToSemaphore: /** Too many posts were made to a semaphore */
                retval = "Too many posts to the semaphore";
                break;
            case iCasCodeEnum.NoMoreMediaInLibrary: /** Ignore this status code */
                retval = "No more media in library or stacker";
                break;
            case iCasCodeEnum.SocketConnectionAborted: /** Socket connection aborted see WSAECONNABORTED for details */
                retval = "Socket connection aborted";
                break;
            case iCasCodeEnum.DuplicateRecord: /** Found duplicate record in SQL Server database. */
                retval = "Duplicate record";
                break;
            case iCasCodeEnum.RecordNotFound: /** The requested record was not found in the database. */
                retval = "Record not found";
                break;
            case iCasCodeEnum.ConnectionReset: /** Socket connection reset by the remote side. */
                retval = "Socket connection reset by the remote side (caller should close socket)";
                break;
            case iCasCodeEnum.NoEmptyDrivesInLibrary: /** There are no empty drives in library. */
                retval = "No empty drives in library";
                break;
            case iCasCodeEnum.NoMigrationInformation: /** No migration information found in the database. */
                retval = "No migration information";
                break;
            case iCasCodeEnum.InvalidLicense: /** License code is invalid or has expired. */
                retval = "Invalid OR expired software license";
                break;
            case iCasCodeEnum.ServerShuttingDown: /** The computer system is shutting down. */
                retval = "Computer system shutting down";
                break;
            case iCasCodeEnum.NoIdleVolumesInDrives: /** There are no idle volumes in any of the drives. */
                retval = "No idle volume(s) in drive(s)";
                break;
            case iCasCodeEnum.NoAvailableDrive: /** No available drive found to perform the requested operation. */
                retval = "No drive(s) available";
                break;
            case iCasCodeEnum.DeviceRequiresCleaning: /** The device requires cleaning before its next use. */
                retval = "Device requires cleaning";
                break;
            case iCasCodeEnum.OperationNotImplemented: /** Operation not implemented. */
                retval = "Operation not implemented";
                break;
            case iCasCodeEnum.MediaNotRecordable: /** Media not recordable. */
                retval = "Media not recordable";
                break;
            case iCasCodeEnum.WrongMediaType: /** The media type is incorrect for the device. */
                retval = "Unexpected media type";
                break;
            case iCasCodeEnum.OperationAbortedByUser: /** The operation was aborted by user. This status code should be returned when settings 
            ICAS_ABORT from within the handle event procedure. */
                retval = "Operation aborted by user";
                break;
            case iCasCodeEnum.OperationTimeout: /** The operation did not complete in the expected time. */
                retval = "Operation timeout";
                break;
            case iCasCodeEnum.InvalidValue: /** Invalid value or the specifed value not supported yet. */
                retval = "Invalid value or value NOT supported yet";
                break;
            case iCasCodeEnum.OperationAbandoned: /** The operation being processes is being abandoned. */
                retval = "Operation abandoned";
                break;
            case iCasCodeEnum.FileNotCopied: /** The specifed file could not be copied. */
                retval = "File not copied";
                break;
            case iCasCodeEnum.NULLPointer: /** Variable has NULL value   */
                retval = "NULL pointer";
                break;
            case iCasCodeEnum.NotAValidPath: /** Value is not a valid path syntax */
                retval = "Not a valid (incorrect syntax) file path";
                break;
            case iCasCodeEnum.InvalidHandle: /** The handle specified is invalid */
                retval = "Invalid handle";
                break;
            case iCasCodeEnum.InvalidArgument: /** Unexpected argument */
                retval = "Unexpected argument";
                break;
            case iCasCodeEnum.InvalidArgumentValue: /** The argument value specified is invalid. */
                retval = "Unexpected argument value";
                break;
            case iCasCodeEnum.FunctionInternalError: /** There was a problem internal to the function.
            Please contact Technical Support for assistance. */
                retval = "Internal issue. Check with technical support";
                break;
            case iCasCodeEnum.NoMoreMemory: /** There is not enough memory to perform the requested operation. */
                retval = "System out of memory";
                break;
            case iCasCodeEnum.NetworkRelatedFailure: /** There was a problem with the communication network. */
                retval = "Network related failure";
                break;
            case iCasCodeEnum.OperationFailedInServer: /** The requested operation did not complete successfully. */
                retval = "Operation failed on server";
                break;
            case iCasCodeEnum.ReadOperationFalied: /** Read operation failed. */
                retval = "Read operation failed";
                break;
            case iCasCodeEnum.WriteOperationFailed: /** The write operation failed */
                retval = "Write operation failed";
                break;
            case iCasCodeEnum.NotEnoughData: /** There is not enough data to process */
                retval = "Not enough data";
                break;
            case iCasCodeEnum.OperationCancelled: /** Operation cancelled by user */
                retval = "Operation cancelled by user";
                break;
            case iCasCodeEnum.NoMoreVolumes: /** This operation is used when the system goes off line.     */
                retval = "No more volumes";
                break;
            case iCasCodeEnum.NoIdledrive: /** There is no drive available to process the request   */
                retval = "No idle or available drive";
                break;
            case iCasCodeEnum.DriveBusyForRequest: /** The request is waiting for a drive    */
                retval = "Drive busy for pending request(s)";
                break;
            case iCasCodeEnum.IncorrectVolume: /** Not the expected volume in the drive */
                retval = "Incorrect volume";
                break;
            case iCasCodeEnum.BitfileRequestHopped: /** The bitfile request has hopped one time too many  */
                retval = "Bitfile request has hopped too many times";
                break;
            case iCasCodeEnum.NoFreeSpaceInLibrary: /** There is no empty storage location in the library   */
                retval = "No more free space in automated library";
                break;
            case iCasCodeEnum.NoRequestToProcess: /** A request to read the request record failed */
                retval = "No request found to process";
                break;
            case iCasCodeEnum.FileBeingCopied: /** This file is currently being copied   */
                retval = "File being copied";
                break;
            case iCasCodeEnum.FileAlreadyCopied: /** This file has already been duplicated */
                retval = "File already copied";
                break;
            case iCasCodeEnum.VolumeNotInitialized: /** Volume not initialized */
                retval = "Volume NOT initialized";
                break;
            case iCasCodeEnum.DatabaseOperationDisabled: /** Database writes disabled for this product   */
                retval = "Database operation disabled";
                break;
            case iCasCodeEnum.TooManyFilesToReload: /** Error or more files to reload    */
                retval = "Too many files to reload";
                break;
            case iCasCodeEnum.NoBitfilestoReload: /** No bitfiles found to reload */
                retval = "No bitfiles found to reload";
                break;
            case iCasCodeEnum.DuplicatedVolume: /** This is a duplicate volume   */
                retval = "This is a duplicate volume";
                break;
            case iCasCodeEnum.FileNeedToBeDuplicated: /** Needs to be duplicated   */
                retval = "File need to be duplicated";
                break;
            case iCasCodeEnum.MissingConfigurationRecord: /** Cannot find master ID record */
                retval = "Missing configuration record in database";
                break;
            case iCasCodeEnum.OperationDisabled: /** Operation disabled   */
                retval = "Operation disabled";
                break;
            case iCasCodeEnum.SystemLicensedCapacityExceeded: /** System licensed capacity has been exceeded   */
                retval = "System licensed capacity exceeded";
                break;
            case iCasCodeEnum.UnexpectedProductName:
                retval = "Unexpected product name";
                break;
            case iCasCodeEnum.ChecksumMismatch: /** checksum does not match */
                retval = "Checksum mismatch";
                break;
            case iCasCodeEnum.NoBitfileTrailer: /** No bitfile trailer found */
                retval = "Bitfile does NOT have a bitfile trailer";
                break;
            case iCasCodeEnum.BitfileInUse: /** Bitfile has not been migrated off file system cache    */
                retval = "Bitfile in use";
                break;
            case iCasCodeEnum.EmptyBitfile: /** Cache Write Sizer is 0 */
                retval = "Empty bitfile (size == 0)";
                break;
            case iCasCodeEnum.InvalidMove:
                retval = "Unexpected move volume operation";
                break;
            case iCasCodeEnum.TreesDoNotMove:
                retval = "Trees do NOT match (files or folders missing)";
                break;
            case iCasCodeEnum.BitfileOffLine: /** The bitfile is off line   */
                retval = "Bitfile off-line";
                break;
            case iCasCodeEnum.PickError: /** Failed to pick disc from the library. */
                retval = "Failed to pick disc (from bin, drive or tray)";
                break;
            case iCasCodeEnum.InconsistentLibraryCache: /** Cache in library is inconsistent with online caches */
                retval = "Inconsistent library cache";
                break;
            case iCasCodeEnum.SwappingMediaInLibrary: /** Swapping media in library   */
                retval = "Swapping media in library";
                break;
            case iCasCodeEnum.PortAlreadyInUse: /** The socket address is already in use. */
                retval = "Socket address (IP and port) already in use";
                break;
            case iCasCodeEnum.SourceForMoveEmpty: /** Mailslot slot came back EMPTY */
                retval = "Source for volume move empty";
                break;
            case iCasCodeEnum.DestinationForMoveFull: /** There is still a volume in this source */
                retval = "Destination for move full";
                break;
            case iCasCodeEnum.MailslotOpen: /** A mailslot door opened   */
                retval = "Mailslot in automated library is open";
                break;
            case iCasCodeEnum.MailslotEmpty:
                retval = "No media in mailslot in automated library";
                break;
            case iCasCodeEnum.NotAFreshVolume: /** Not a fresh volume   */
                retval = "Not a fresh volume";
                break;
            case iCasCodeEnum.FilesAreDifferent:
                retval = "Contents of the files are different";
                break;
            case iCasCodeEnum.UnreadableMedia:
                retval = "Unreadable (damaged or fresh) media";
                break;
            case iCasCodeEnum.PrinterFailure: /** Printer printing issue detected   */
                retval = "Printer related issue (extend / retract tray failed)";
                break;
            case iCasCodeEnum.SCSIFailure: /** SCSI error detected. Please check bus termination, signal cables etc. */
                retval = "SCSI bus failure";
                break;
            case iCasCodeEnum.FormatOperationFailed: /** Failed to format the specified volume. */
                retval = "Format volume operation failed";
                break;
            case iCasCodeEnum.IODeviceError: /** Device IO error. */
                retval = "Device (hardware) IO issue";
                break;
            case iCasCodeEnum.OpenSerialPortFailed: /** Could not open the serial port specified. Please check the
            Authoring PC setup. It could be that the Authoring PC is not
            configured properly.  */
                retval = "Could not open the serial port";
                break;
            case iCasCodeEnum.DatabaseQueryFailed: /** Database query failed.  */
                retval = "Database query failed";
                break;
            case iCasCodeEnum.CouldNotStartThread:
                retval = "Could not start thread";
                break;
            case iCasCodeEnum.DatabaseOperationFailed: /** Database operation failed. Please contact Technical Support and
            provide iCAS logs.  */
                retval = "Database operation failed";
                break;
            case iCasCodeEnum.MoveMediaOperationFailed:
                retval = "Move media in automated library failed";
                break;
            case iCasCodeEnum.SocketFailure: /** Please contact Technical Support. Socket library may not
            be configured properly. */
                retval = "Socket related failure";
                break;
            case iCasCodeEnum.AnotherInstance:
                retval = "Another instance of the server is running";
                break;
            case iCasCodeEnum.ToolkitError: /**  Error returned by function call.  */
                retval = "Error returned by toolkit function call";
                break;
            case iCasCodeEnum.DeviceMalfunction: /**  Check that the CD burning device is powered, not broken down or obstructed.  */
                retval = "Device malfunction (please check hardware)";
                break;
            case iCasCodeEnum.APICallFailed:
                retval = "API call failed";
                break;
            case iCasCodeEnum.FileSystemError: /**
            Could not perform the requested file system operation.
            */
                retval = "File system error";
                break;
            case iCasCodeEnum.MissingEnvironmentVariable: /** Missing environment variable.  */
                retval = "Missing environment variable";
                break;
            case iCasCodeEnum.VolumeUnloadFailed: ///  API call failed to the specified drive.
                retval = "Could not unload volume from drive";
                break;
            case iCasCodeEnum.VolumeLoadFailed: /// API call failed to the specified drive.
                retval = "Could not load volume into drive";
                break;
            case iCasCodeEnum.FTPFailure:
                retval = "FTP operation failed";
                break;
            case iCasCodeEnum.CloseSerialPortFailed: ///  Failed to close the serial port specified.
                retval = "Failed to close the serial port";
                break;
            case iCasCodeEnum.PositionMoveFailed: /** Could not position the printer in the basket or a robotic device in the desired mailslot. */
                retval = "Picker position movement failure";
                break;
            case iCasCodeEnum.SystemConfigurationError: /** The software might not be properly configured. */
                retval = "The software might not be properly configured";
                break;
            case iCasCodeEnum.HardwareMalfunction: /** Check hardware operation. */
                retval = "Hardware malfunction";
                break;
            case iCasCodeEnum.SystemCallFailed:
                retval = "Operating System (OS) call failed";
                break;
            case iCasCodeEnum.InvalidBitfileSize: /** Bitfile size is invalid and does not make sense.      */
                retval = "Unexpected bitfile size (bitfile too small)";
                break;
            case iCasCodeEnum.DataExceededVolumeCapacity: /** Ride operation exceeded volume capacity    */
                retval = "Size of data file exceeded volume capacity";
                break;
            case iCasCodeEnum.SockBlockCancelled: /** Blocking sockets operation was canceled.  */
                retval = "Blocking sockets call was canceled";
                break;
            case iCasCodeEnum.BurnVolumeOperationFailed: /** Volume burning issue. Please check log to for the reason.    */
                retval = "Burn volume operation failed";
                break;
            case iCasCodeEnum.NoDataToProcess: /** Storage server did not find any data to process  */
                retval = "Did not find data to process";
                break;
            case iCasCodeEnum.NoLibrariesRunning: /** No libraries are online.  */
                retval = "No libraries are running";
                break;
            case iCasCodeEnum.FileExists: /** File or directory already exists */
                retval = "The specified file or folder exists";
                break;
            case iCasCodeEnum.PickerNotFound: /** Could not find the picker for the library.  */
                retval = "Picker for the specified automated library was not found";
                break;
            case iCasCodeEnum.CouldNotGetMac: /** Could not resolve the mac address of a Node.  */
                retval = "Could not get MAC from NIC";
                break;
            case iCasCodeEnum.VolumeBeenAltered:
                retval = "Volume for a file has been externally altered";
                break;
            case iCasCodeEnum.NoMoreFreshVolumes: /** The library is FULL.       */
                retval = "No more fresh volumes in automated library";
                break;
            case iCasCodeEnum.NoDongle: /** No USB hardware key detected or found.     */
                retval = "USB license dongle not detected / present";
                break;
            case iCasCodeEnum.InvalidSize: /** The buffer is too small, please examine the requested length. */
                retval = "Invalid size";
                break;
            case iCasCodeEnum.SCSIDriverIssue:
                retval = "SCSI driver interface issue";
                break;
            case iCasCodeEnum.InvalidRemoteAddress: /** Remote network address is not valid.                       */
                retval = "Remote network address is not valid";
                break;
            case iCasCodeEnum.TrayMovementError: /** Failed to open or close the tray.                          */
                retval = "Tray movement issue";
                break;
            case iCasCodeEnum.InkIssue: /** Ink in printer cartridge has run out or there is a problem with the ribbon. */
                retval = "Ink level low or ink cartridge malfunction";
                break;
            case iCasCodeEnum.GroupsDoNotMatch:
                retval = "Group and migration group do not match";
                break;
            case iCasCodeEnum.NothingToBuffer:
                retval = "No bitfiles to buffer";
                break;
            case iCasCodeEnum.BitfileNotDeleted:
                retval = "Bitfile NOT deleted";
                break;
            case iCasCodeEnum.DongleFound: /** Software license key device has reconnected.       */
                retval = "USB license dongle connected";
                break;
            case iCasCodeEnum.AccessDenied: /** Access to the specified object was denied.         */
                retval = "Access to the object was denied";
                break;
            case iCasCodeEnum.RetentionNotExpired: /** Bitfile retention period has not expired.          */
                retval = "Bitfile retention has not expired";
                break;
            case iCasCodeEnum.SizeBVolumeMissing: /** The name of the back WORM volume if missing.       */
                retval = "Missing side B volume ID";
                break;
            case iCasCodeEnum.CouldNotKillProcess: /** Could not kill (stop) the specified process name.  */
                retval = "Could not kill a process";
                break;
            case iCasCodeEnum.ProcessFailedToStart: /** The specified process name failed to start.        */
                retval = "Process failed to start";
                break;
            case iCasCodeEnum.ProcessFailedToStop: /** The specified process name failed to stop.        */
                retval = "Process failed to stop";
                break;
            case iCasCodeEnum.InvalidTapePosition:
                retval = "Invalid tape position";
                break;
            case iCasCodeEnum.DamagedVolume:
                retval = "Damaged volume";
                break;
            case iCasCodeEnum.BadFileDescriptor:
                retval = "Bad file descriptor";
                break;
            case iCasCodeEnum.SeekFailed:
                retval = "Seek into media failed";
                break;
            case iCasCodeEnum.CorruptVolume:
                retval = "Volume format unknown or corrupted";
                break;
            case iCasCodeEnum.NoNetworkConnection: /** Could not detect network connection. Please check cabling. */
                retval = "Network connection not detected";
                break;
            case iCasCodeEnum.DatabaseAccessFailed: /** Could not access the database server.              */
                retval = "Could not access the database server";
                break;
            case iCasCodeEnum.ProcessIsRunning:
                retval = "Attempted to start process but was already running";
                break;
            case iCasCodeEnum.MoveFailedVolumeInDrive: /** Media move operation failed leaving media in the picker.  */
                retval = "Move operation failed leaving volume in drive";
                break;
            case iCasCodeEnum.FileInUse: /** Could not open the specified file since it is open in another application. */
                retval = "File in use; could not open it";
                break;
            case iCasCodeEnum.CenteraAPICallFailed:
                retval = "Centera API call failed";
                break;
            case iCasCodeEnum.SQLServerAPICallFailed:
                retval = "SQL Server API call failed";
                break;
            case iCasCodeEnum.NoBurnerAvailable: /** There is no burner or drive available to burn (write to) CD / DVD volume. */
                retval = "No burner or write drive available";
                break;
            case iCasCodeEnum.HardwareNotSupported: /** Hardware not supported in current release. Please contact Technical Support. */
                retval = "Hardware not supported (please contact ValdaRix Systems)";
                break;
            case iCasCodeEnum.MigrationServerFull: /** Migration server buffers are FULL and processing is takinbg too long (migration is OFF)  */
                retval = "Migration server is FULL";
                break;
            case iCasCodeEnum.LibraryNotReady: /** Automated library off-line or not ready    */
                retval = "Automated library off-line or not ready";
                break;
            case iCasCodeEnum.CacheWithBitfileNotFound:
                retval = "Could not find disk cache holding the specified bitfile";
                break;
            case iCasCodeEnum.BitfileReloading: /** Bitfile is being reloaded to its original disk cache.   */
                retval = "Bitfile being reloaded";
                break;
            case iCasCodeEnum.DriverNotFound: /** Driver for specified drive type not found.    */
                retval = "Driver for drive not found";
                break;
            case iCasCodeEnum.EntryPointNotFound: /** The specified function entry point was not found in the specified DLL.    */
                retval = "Entry point not found in specified DLL";
                break;
            case iCasCodeEnum.FreshVolumeInDrive: /** Fresh volume in drive    */
                retval = "Blank, fresh or corrupt disc volume in drive";
                break;
            case iCasCodeEnum.NothingToLockOrUnLock:
                retval = "No bitfiles to lock or unlock";
                break;
            case iCasCodeEnum.BitfileReloaded: /** The bitfile is being reloaded, only the cache manager can lock it.     */
                retval = "The specified bitfile has been reloaded";
                break;
            case iCasCodeEnum.BitfileLocked: /** Bitfile is locked     */
                retval = "The specified bitfile is locked";
                break;
            case iCasCodeEnum.IncorrectBlockSize:
                retval = "Incorrect block size in media";
                break;
            case iCasCodeEnum.EventNotReceived: /**         Notification event not  received      */
                retval = "Notification event not received";
                break;
            case iCasCodeEnum.DeviceNotConnected:
                retval = "The driver cannot connect to the device";
                break;
            case iCasCodeEnum.FeatureNotLicensed:
                retval = "Feature not licensed by ValdaRix Systems";
                break;
            case iCasCodeEnum.TooManyBitfilesToProcess:
                retval = "Found too many bitfiles to process";
                break;
            case iCasCodeEnum.NoBitfilesToProcess:
                retval = "No bitfile(s) found to process";
                break;
            case iCasCodeEnum.SecurityCompromise: /** Possible attempt to compromise security
            Software license key has been tampered with and as a result will not work after a
            specified period of time.  */
                retval = "Possible attempt to compromise security";
                break;
            case iCasCodeEnum.BitfileTooBigForVolume: /** Please add storage and restart   */
                retval = "Bitfile too large for available capacity in volume";
                break;
            case iCasCodeEnum.TooManyAttempts:
                retval = "Too many attempts on the specified operation";
                break;
            case iCasCodeEnum.MediaNotWritable: /** Media in drive is not recordable or does not appear to have
            any empty space for the operation requested  */
                retval = "Volume in burner drive not writable or appendable";
                break;
            case iCasCodeEnum.CouldNotExtendDriveTray: /** Software driver could not extend the media tray. The media may
            be stuck in the drive or the media may have been inserted
            incorrectly. If there is support for tray being extended then check
            also that the tray has not already been extended. Most drives will
            not retract (close) the tray if it has already been extended. */
                retval = "Could not extend drive tray; media might be stuck in drive";
                break;
            case iCasCodeEnum.SystemShutdown: /** The computer system is shutting down.     */
                retval = "Servers (services) shutting down";
                break;
            case iCasCodeEnum.ErrorWhileBurningMedia: /**         Failed to burn the selected media.
            The volume in the drive is possibly not recordable or there is not
            enough empty space on the media.     */
                retval = "Issue encountered while burning media";
                break;
            case iCasCodeEnum.MediaTypeNotSupported: /**         The drive cannot process the specified type of media.
            For example, trying to write to CD-ROM media.     */
                retval = "Media type not supported for current operation";
                break;
            case iCasCodeEnum.CouldNotRetractDriveTray: /** Software driver could not retract (close) the drive tray.
            The media may be stuck. */
                retval = "Could not retract drive tray, media might be stuck";
                break;
            case iCasCodeEnum.TooManyLogFiles: /**         Too many log entries for the day. Increase log size limits.
            */
                retval = "Too many log files for the day (message not logged)";
                break;
            case iCasCodeEnum.NoVolumeInDrive: /**         No volume in drive and / or drive tray is extended.    */
                retval = "No volume in drive or drive tray extended";
                break;
            case iCasCodeEnum.WaitingForUserToMoveMedia:
                retval = "Waiting for user to move media in or out of drive";
                break;
            case iCasCodeEnum.StagingDataToBurn:
                retval = "Staging data to write CD / DVD volume";
                break;
            case iCasCodeEnum.WriteToDriveInProgress:
                retval = "Writing data to CD / DVD volume in drive";
                break;
            case iCasCodeEnum.ReadFromDriveInProgress:
                retval = "Reading data from CD / DVD volume in drive";
                break;
            case iCasCodeEnum.ODBCCallFailed: /**         ODBC call failed.
            Please check ODBC version and System Data Source Name.
            */
                retval = "ODBC call failed";
                break;
            case iCasCodeEnum.MergedBitfileFull: /**  Merged bitfile is FULL */
                retval = "Merged bitfile is full";
                break;
            case iCasCodeEnum.GUIDsDoNotMatch: /**  Tape and digest GUIDs do not match     */
                retval = "Compared GUIDs do not match";
                break;
            case iCasCodeEnum.InvalidDateTime:
                retval = "Invalid date and / or time value";
                break;
            case iCasCodeEnum.GlobalMutexExists: /** Another instance of the server might be running */
                retval = "Global mutex found (possible duplicate process)";
                break;
            case iCasCodeEnum.DecommissionedCustomerString: /**  Customer string no longer supported    */
                retval = "Decommissioned customer string";
                break;
            case iCasCodeEnum.NotEnoughResources:
                retval = "Not enough resources to start or complete operation";
                break;
            case iCasCodeEnum.InconsistentDatabaseTable: /** There are entries in the DRIVE_TBL or VOLUME_TBL that
            cannot be accounted for */            
                retval = "Inconsistent DRIVE_TBL or VOLUME_TBL database table";
                break;
            case iCasCodeEnum.NothingToDuplicate: /** There is no more data to duplicate.    */
                retval = "No bitfiles / volumes to duplicate";
                break;
            case iCasCodeEnum.BinEmpty: /** Source bin is empty */
                retval = "Source bin is empty";
                break;
            case iCasCodeEnum.BinFull: /** Destination container for the operation is full, please check condition. */
                retval = "Destination bin is full";
                break;
            case iCasCodeEnum.UnknownStatus: /**         The status code is unknown or not supported by this release/version.    */
                retval = "Unknown or NOT supported status";
                break;
            case iCasCodeEnum.DidNotGetLock: /** Did not get the lock    */
                retval = "Not able to get the lock (operation time out)";
                break;
            case iCasCodeEnum.CorruptTarHeader:
                retval = "Corrupt tar header on tape leading bitfile";
                break;
            case iCasCodeEnum.DropError:
                retval = "Failed to drop media (in bin or tray)";
                break;
            case iCasCodeEnum.FolderTamperedWith:
                retval = "Software distribution folder has been tampered with";
                break;
            case iCasCodeEnum.VolumeNotIdle:
                retval = "Volume not idle (volume busy)";
                break;
            case iCasCodeEnum.DeviceNotOnLine: /** Device not on-line (offline) */            
                retval = "Device not on-line";
                break;
            case iCasCodeEnum.PrinterOffline:
                retval = "Printer / Stacker off-line";
                break;
            case iCasCodeEnum.ImageOverlap:
                retval = "Images overlap";
                break;
            case iCasCodeEnum.UnExpectedVolumeLabel:
                retval = "Unexpected volume label";
                break;
            case iCasCodeEnum.CacheNotAvailable:
                retval = "Disk cache not available / accessible";
                break;
            case iCasCodeEnum.TransferIncomplete: /** Bitfile transfered incomplete */            
                retval = "Data transfered incomplete";
                break;
            case iCasCodeEnum.InvalidSocketAddress:
                retval = "Unexpected socket address (cannot bind)";
                break;
            case iCasCodeEnum.GUIDNotFound: /** No match or record with specified GUID.  */
                retval = "The specifed GUID was not found in the CAS";
                break;
            case iCasCodeEnum.WorkerThreadsBusy: /** Bitfile request has been queued because threads are busy */
                retval = "All worker threads in the pool are busy";
                break;
            case iCasCodeEnum.OperationCouldNotBePerformed: /** System is too busy to perform the requested operation    */
                retval = "The requested operation could not be performed at this time";
                break;
            case iCasCodeEnum.DiskCacheNotFound:
                retval = "The specified disk cache could not be found";
                break;
            case iCasCodeEnum.UnExpectedRequestID:
                retval = "Unexpected request ID in socket ACK";
                break;
            case iCasCodeEnum.InvalidLibraryID:
                retval = "Unexpected library ID";
                break;
            case iCasCodeEnum.EndOfFile:
                retval = "Attempt to read past the end of file";
                break;
            case iCasCodeEnum.NetworkPathNotFound:
                retval = "Network path not accesible (remote might be busy)";
                break;
            case iCasCodeEnum.HostUnreachable:
                retval = "Network cannot be reached from this host at this time";
                break;
            case iCasCodeEnum.NullChecksum:
                retval = "Null (0) checksum";
                break;
            case iCasCodeEnum.InvalidFileName:
                retval = "Unexpected file name OR file name format";
                break;
            case iCasCodeEnum.CorruptDongle: /** Checksum does NOT match or fields were altered on hardware key */            
                retval = "Data corrupted in license dongle";
                break;
            case iCasCodeEnum.SameDigest:
                retval = "Specified digest alreay in the CAS";
                break;
            case iCasCodeEnum.InvalidGUID:
                retval = "Invalid GUID (invalid length or characters)";
                break;
            case iCasCodeEnum.BitfileTrailerPresent: /** It appears as if this bitfile has a trailer, the software should have stripped the trailer if it still exists */
                retval = "Bitfile has a bitfile trailer";
                break;
            case iCasCodeEnum.DRFileMissing: /** Cannot add Disaster Recovery configuration to volume index because
            the .cfg file is missing. */
                retval = "Disaster Recovery configuration file not found";
                break;
            case iCasCodeEnum.DoorOpen:
                retval = "Cover or door or lid open in library or stacker";
                break;
            case iCasCodeEnum.NoBarcodeOnTapeVolume:
                retval = "Tape volume missing barcode";
                break;
            case iCasCodeEnum.EOF: /** End Of File    */
                retval = "End Of File";
                break;
            case iCasCodeEnum.NotFailoverConfig: 
                retval = "System not configured for failover";
                break;
            case iCasCodeEnum.BecomingFailoverMaster: 
                retval = "Shutting down to become failover iCAS MASTER";
                break;
            case iCasCodeEnum.IPAddressInUse: ///  TCP/IP address missing or already in use.
                retval = "TCP / IP address already in use";
                break;
            case iCasCodeEnum.BecomingFailoverSlave:
                retval = "Shutting down to become failover iCAS SLAVE";
                break;
            case iCasCodeEnum.DiskCacheFull: /** All configured disk caches are FULL (above high water mark) */            
                retval = "All configured disk caches are FULL (CWM>= HWM)";
                break;
            case iCasCodeEnum.NotValidSocket: /** The descriptor is not a valid socket. This might be because the system is out of resources and as a result cannot create sockets. */
                retval = "Descriptor not a valid socket (system might be out of resources)";
                break;
            case iCasCodeEnum.NotRTLFile: /** Not an RTL file */
                retval = "Not an RTL file";
                break;
            case iCasCodeEnum.NoCompressionSoftware: /** The bitfile was compressed / encrypted by Media Pool and therefore cannot be retrieved from another node */
                retval = "Software compression software not installed";
                break;
            case iCasCodeEnum.StartOfFilesSection: /** Message indicating that the recovery process has reached the FILES section of the CAS volume's bitfile Trailer */
                retval = "Disaster Recovery (DR) start of FILES_SECTION";
                break;
            case iCasCodeEnum.DateTamperedWith: /** Software license key will no longer enable its functionality until the server is booted again with the correct date */            
                retval = "System date tampered with (license dongle has been disabled)";
                break;
            case iCasCodeEnum.OperationTooSlow: /** The tape being read has too many bitfiles       */
                retval = "Operation is too slow (taking too much time)";
                break;
            case iCasCodeEnum.InvalidSQlVersion:
                retval = "Unexpected SQL Server version";
                break;
            case iCasCodeEnum.FeatureNotSupported: /** The requested feature is either  not licensed OR is not supported on the hardware when the server starts */            
                retval = "Feature not supported on this platform";
                break;
            case iCasCodeEnum.MissingInkCartridge:
                retval = "Missing one (1) or more ink cartridge(s)";
                break;
            case iCasCodeEnum.DatabaseServerNotAvailable:
                retval = "Database server / engine not available";
                break;
            case iCasCodeEnum.InvalidCustomerString:
                retval = "Unexpected customer string";
                break;
            case iCasCodeEnum.EndOfTarFile: /** All CAS files have been processed from the tar archive */
                retval = "End of tar arhive";
                break;
            case iCasCodeEnum.ProcessKilled: ///  The process was killed before completion.
                retval = "Process or server was killed";
                break;
            case iCasCodeEnum.ProcessNotFound: /** Or process is not running  */            
                retval = "Process or service not found";
                break;
            case iCasCodeEnum.SWTooYoung: /** An attempt was made to run software that is too young when compared to the software license key or license server.  */
                retval = "Software not supported by current dongle";
                break;
            case iCasCodeEnum.EmptyQueue:
                retval = "The specified list (queue) is EMPTY";
                break;
            case iCasCodeEnum.InCompatibleVersions:
                retval = "Incompatible software versions detected";
                break;
            case iCasCodeEnum.BurnAttemptsExceeded:
                retval = "Maximum number of consecutive failed burn attempts exceeded";
                break;
            case iCasCodeEnum.BitFileNotFound:
                retval = "Bitfile could not be located";
                break;
            case iCasCodeEnum.BurnFailedReturnToInput: /** This statuscode will be return when the move operation to disc library fails and returning the media to input failed */
                retval = "Disc burn operation failed";
                break;
            case iCasCodeEnum.DongleDisabled: /** The  physical hardware license code has been disabled by Valdarix support.      */
                retval = "USB license dongle is not enabled";
                break;
            case iCasCodeEnum.LicenseExpired:
                retval = "Product license has or is about to expire";
                break;
            case iCasCodeEnum.DatabaseNotOpen: /** Database does not appear to be open. Normally the database must be opened using the open method. */
                retval = "Database not open";
                break;
            case iCasCodeEnum.ColumnInDBMissing: /** A column in a database table cannot be accounted for.        */
                retval = "Column in database table missing";
                break;
            case iCasCodeEnum.DigestMismatch:
                retval = "MD5 digest mismatch";
                break;
            case iCasCodeEnum.DatabaseShutdown: /** Operation aborted because software is in the process of shutting down.  */
                retval = "Database engine shutting down";
                break;
            case iCasCodeEnum.MissingDatabaseTable:
                retval = "Missing database table";
                break;
            case iCasCodeEnum.DatabaseConstraintViolation:
                retval = "Database integrity constraint violation";
                break;
            case iCasCodeEnum.NotAbleToChangeIP: /** There are one or more bitfiles that are locked. If this is the case then do not attempt to change the IP address for the server unless you want to loose the data. */
                retval = "Not able to change our TCP/IP";
                break;
            case iCasCodeEnum.UnexpectedTCPIPMask: /** The TCP/IP mask doesn't conform to the standard like 0.0.0.0 and cannot be used.    */
                retval = "Unexpected TCP/IP mask";
                break;
            case iCasCodeEnum.CouldNotMountDrive: /** Could not mount remote device  */
                retval = "Could not mount remote drive";
                break;
            case iCasCodeEnum.HSMDriverFailure: /** There was a problem in the driver code */
                retval = "HSMDriver filter failure";
                break;
            case iCasCodeEnum.BitfileRouted:
                retval = "Bitfile has already been routed";
                break;
            case iCasCodeEnum.MissingStream:
                retval = "Specified stream missing from file";
                break;
            case iCasCodeEnum.MissingDataSource:
                retval = "ODBC system data source not found";
                break;
            case iCasCodeEnum.ICASNotAvailable:
                retval = "iCAS not available";
                break;
            case iCasCodeEnum.DongleIssue:
                retval = "Issue while accessing the USB license dongle";
                break;
            case iCasCodeEnum.NegativeTimeDiff:
                retval = "Negative time difference (daylight savings fallback)";
                break;
            case iCasCodeEnum.NetworkPathDeleted:
                retval = "Network path deleted";
                break;
            case iCasCodeEnum.CouldNotUnmountDrive:
                retval = "Could not unmount remote drive";
                break;
            case iCasCodeEnum.CouldNotOpenFile:
                retval = "Could not open file";
                break;
            case iCasCodeEnum.CouldNotWriteMetadata:
                retval = "Could not write metadata";
                break;
            case iCasCodeEnum.CouldNotReadMetaData:
                retval = "Could not read metadata";
                break;
            case iCasCodeEnum.SemaphoreTimedOut:
                retval = "Semaphore timeout period has expired";
                break;
            case iCasCodeEnum.NetworkUnreachable:
                retval = "Network location cannot be reached";
                break;
            case iCasCodeEnum.StackerBusy:
                retval = "Automated stacker busy";
                break;
            case iCasCodeEnum.CacheNotSpecified:
                retval = "Cache path not specified";
                break;
            case iCasCodeEnum.StudyFoldersNotFound:
                retval = "Folder(s) with studies not found";
                break;
            case iCasCodeEnum.EncryptionFailed:
                retval = "Encrypted bitfile transfer failed";
                break;
            case iCasCodeEnum.DongleNotProgrammed: /** The usb device might be a generic USB key or might not be programmed (don't forget to copy C:/CasConf/CasConfig.txt to directory containing binaries    */
                retval = "USB license dongle has not been programmed";
                break;
            case iCasCodeEnum.DeviceNotWorking:
                retval = "Attached device is not functioning";
                break;
            case iCasCodeEnum.DriveLetterNotFound: /** Specified DRIVE letter not found. Please reinitialize Cache */            
                retval = "File system with specified drive letter not found";
                break;
            case iCasCodeEnum.GroupNotFound: /** Specified Group and Migration ID group are different    */
                retval = "Specified Group ID not found";
                break;
            case iCasCodeEnum.SocketSystemNotInit:
                retval = "Socket mechanism not initialized yet";
                break;
            case iCasCodeEnum.DongleNotConnected:
                retval = "USB license dongle not connected";
                break;
            case iCasCodeEnum.CorruptDataStructure:
                retval = "Data structure appears to be corrupt";
                break;
            case iCasCodeEnum.WorkNotPosted:
                retval = "Work not posted to pool of worker threads";
                break;
            case iCasCodeEnum.TooManyQEntries:
                retval = "Too many entries in the queue";
                break;
            case iCasCodeEnum.InvalidArguments:
                retval = "Invalid arguments or argument buffer too small";
                break;
            case iCasCodeEnum.InvalidNetworkConnection: /** Attempted to close, shutdown or bind a non-existent network */            
                retval = "Operation attempted on nonexistent connection";
                break;
            case iCasCodeEnum.SystemCallNotAvailable:
                retval = "Operating System call not available";
                break;
            case iCasCodeEnum.DeletionsDisabled: /** File not deleted because deletions are prohibited on this node */            
                retval = "Bitfile deletions are disabled";
                break;
            case iCasCodeEnum.InvalidOption:
                retval = "Invalid option was specified";
                break;
            case iCasCodeEnum.OperationNotSupported:
                retval = "Operation not supported";
                break;
            case iCasCodeEnum.FunctionObsolete: /** Function ID has been depricated */
                retval = "Function / Method has been OBSOLETED";
                break;
            case iCasCodeEnum.SocketAlreadyBound: /** Socket address structure already bound to a socket address */
                retval = "Socket already bound to an address";
                break;
            case iCasCodeEnum.SocketNotConnected: /** Socket not connected */
                retval = "Socket not connected";
                break;
            case iCasCodeEnum.ListenNotCalled: /** Listen function not called */
                retval = "Listen function not invoked prior to accept";
                break;
            case iCasCodeEnum.GUIDRecordNotFound: /** Could not find the specified bitfile        */
                retval = "Record for specified GUID not in the database";
                break;
            case iCasCodeEnum.SeperateMetadata:
                retval = "Bitfiles have separate metadata";
                break;
            case iCasCodeEnum.UserIDNameNotSpecified:
                retval = "User ID or name not specified";
                break;
            case iCasCodeEnum.UserNotLoggedOn:
                retval = "User not logged on";
                break;
            case iCasCodeEnum.InvalidMergeSignature: /** Merged bitfile signature does not match the target system OR the bitfile has been corrupted */
                retval = "Incorrect merged bitfile signature";
                break;
            case iCasCodeEnum.IncorrectNumberOfBitfiles: /************* Merged bitfile stuff ****************/
                retval = "Incorrect number of bitfiles in merged bitfile";
                break;
            case iCasCodeEnum.InvalidSessionKey:
                retval = "Invalid or non-matching session key";
                break;
            case iCasCodeEnum.InvalidUserID:
                retval = "Invalid or non-matching user ID";
                break;
            case iCasCodeEnum.InvalidUserName:
                retval = "Invalid or non-matching user name";
                break;
            case iCasCodeEnum.InvalidArgCount:
                retval = "Invalid count of arguments";
                break;
            case iCasCodeEnum.FunctionDeprecated:
                retval = "Function / method / procedure has been deprecated";
                break;
            case iCasCodeEnum.InvalidOffset: /** Invalid offset */
                retval = "Invalid offset";
                break;
            case iCasCodeEnum.invalidCount: /** Invalid count */
                retval = "Invalid count";
                break;
            case iCasCodeEnum.DigestAndGUIDNotSpecified:
                retval = "Digest and GUID not specified";
                break;

            case iCasCodeEnum.TypesDoNotMatch:
                retval = "Value types do not match";
                break;
            case iCasCodeEnum.FoundBitfileInCache:
                retval = "Bitfile found in a disk cache";
                break;
            case iCasCodeEnum.SocketShutdown:
                retval = "Socket has been shut down";
                break;
            case iCasCodeEnum.InvalidPort: /** Port number specified was not a valid port for this service */
                retval = "Unexpected TCP / IP port";
                break;
            case iCasCodeEnum.MSMQFailure:
                retval = "MSMQ call failed";
                break;
            case iCasCodeEnum.QueueNotFound:
                retval = "Queue not found";
                break;
            case iCasCodeEnum.ODBCSuccessWithInfo:
                retval = "ODBC call returned success with information";
                break;
            case iCasCodeEnum.CorruptDiskCache: ///  The cache is corrupt and needs to be initialized.
                retval = "The specified disk cache is corrupt";
                break;
            case iCasCodeEnum.PathTooLong:
                retval = "The specified path is too long";
                break;
            case iCasCodeEnum.ListeningSocket: /** System call to unblock a socket failed because the socket is listening */
                retval = "The socket is a listening socket";
                break;
            case iCasCodeEnum.InvalidFlag:
                retval = "Unexpected bitfile flag";
                break;
            case iCasCodeEnum.MutexIsLocked: /** Mutex is locked */
                retval = "The mutex has been locked for a while";
                break;
            case iCasCodeEnum.BitfileInStore: /**         The bitfile already exists in the storage server.  */
                retval = "Bitfile already in the storage server";
                break;
            case iCasCodeEnum.InvalidCharacter: /** Invalid character in buffer  */
                retval = "Invalid character in buffer";
                break;
            case iCasCodeEnum.DBMSNotsupported:
                retval = "DBMS version not supported";
                break;

            default: {
                // An unmatched code is reported with its signed number, so -1400 gives
                // "Unrecognized iCas status code (-1400).". Zero and positive values also land
                // here, because the enum has only negative members.
                retval = String.Format("Unrecognized iCas status code ({0}).", ((int)MyStatusCodeEnum).ToString());
            }
            // The break sits after the block and its stray empty statement. C# still needs it to
            // end the default section, because a switch section may not fall through.
            ; break;
            }

            return retval;

        }

    } // End of class iCasStatus
}
