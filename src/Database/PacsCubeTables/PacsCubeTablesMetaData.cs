/*
 * Maps database table and column names to string constants, and gives most tables a static GetType
 * that returns the CLR type for a column name. Each GetType resolves to string unless its switch
 * lists the column. Unlisted, misspelt, differently cased or null names therefore come back as
 * string. Callers are expected to pass one of the table's own constants. Some column texts recur
 * across tables: CubeLog_id appears in CubeLog and CubeLgDet, and PatientUID in Study and Patient.
 * Image and Series carry names only and have no GetType.
 */
using System;

namespace ValdaRix.Database.PacsCubeTables
{
    /// <summary>
    /// Two column texts contain a space (Server ID, AE Title), so any SQL text built from these
    /// constants has to quote those identifiers.
    /// </summary>
    public class ServerTable
	{
		public const string TableName = @"Server";


		public const string ServerID = @"Server ID";
		public const string AETitle = @"AE Title";
		public const string Hostname = @"Hostname";
		public const string Port = @"Port";
		public const string Description = @"Description";
		public const string Type = @"Type";
		public const string DeviceID = @"DeviceID";
		public const string Default = @"Default";
		public const string Source = @"Source";
		public const string QueryRetrieve = @"QueryRetrieve";
		public const string GEPacs = @"GEPacs";
		public const string MyAET = @"MyAET";
		public const string CFind = @"CFind";
		public const string CMove = @"CMove";
		public const string CStoreIn = @"CStoreIn";
		public const string CStoreOut = @"CStoreOut";
		public const string StorageCommit = @"StorageCommit";
		public const string Verify = @"Verify";

		/// <summary>
		/// Provides the CLR data type for the table field name/column 
		/// </summary>
		public static System.Type GetType(string ColumnName)
		{
			// This is the result for any column the switch does not list; for example, GetType of
			// Port, Hostname or MyAET returns string.
			System.Type returnType = typeof(string);

			// The switch compares by exact, case-sensitive string equality. So "server id" falls
			// through to default and yields string rather than int, and a null argument also lands
			// in default.
			switch (ColumnName)
			{
				// Here Default is the constant declared above, not the switch's default label.
				// Nine columns share this branch and map to short: Default, QueryRetrieve, GEPacs
				// and the six service flags from CFind to Verify.
				case Default:
				case QueryRetrieve:
				case GEPacs:
				case CFind:
				case CMove:
				case CStoreIn:
				case CStoreOut:
				case StorageCommit:
				case Verify:
					returnType = typeof(short);
					break;
				// Only the key column is int, and the match needs the space: GetType("Server ID")
				// returns int, while GetType("ServerID") returns string.
				case ServerID:
					returnType = typeof(int);
					break;
				default:
					returnType = typeof(string);
					break;
			}

		    return returnType;
		}        
    }

    /// <summary>
    /// Most column texts start with CubeLog_. DeviceMnemonic and MediaCount use Cubelog_ with a
    /// lower-case l, and Retries, iCasPackageGUID, PackageID, PackageConfirmationCode and
    /// ROIInstanceID have no prefix. GetType needs the text exactly as written here.
    /// </summary>
    public class CubeLog
    {
        public const string TableName = @"CubeLog";

        /// <summary>
        /// Same text as CubeLgDet.JobID, so a column named CubeLog_id exists under both table
        /// names.
        /// </summary>
        public const string JobID = @"CubeLog_id";

        public const string UserCaption1 = @"CubeLog_lbl1";

        public const string UserCaption2 = @"CubeLog_lbl2";

        public const string Copies = @"CubeLog_cpys";

        public const string Status = @"CubeLog_stat";

        public const string DeviceMnemonic = @"Cubelog_loc";

        public const string ViewerMnemonic = @"CubeLog_DicomViewer";

        public const string FacilityMnemonic = @"CubeLog_Facility";

        public const string LabelFile = @"CubeLog_Label";

        public const string Anonymize = @"CubeLog_anon";

        public const string StatPriority = @"CubeLog_Stat_Priority";

        public const string NonPatientLabel = @"CubeLog_teaching_label";

        public const string IncludeResults = @"CubeLog_results";

        public const string MediaType = @"CubeLog_media_type";

        public const string UserName = @"CubeLog_user";

        public const string DateCreated = @"CubeLog_date";

        /// <summary>
        /// The text CubeProcessQ_PID differs from CubeProcessQ.AutoBurnID, which is just PID, so
        /// the two constants are not interchangeable.
        /// </summary>
        public const string CubeProcessQPID = @"CubeProcessQ_PID";

        public const string CubeBatchQID = @"CubeBatchQ_ID";

		public const string Retries = @"Retries";

		public const string Requestor = @"CubeLog_requestor";

		public const string ForeignID = @"CubeLog_foreign_id";

		public const string JobType = @"CubeLog_job_type";

		public const string RichTemplate = @"CubeLog_rich_template";

		public const string StatusMessage = @"CubeLog_msg";

		public const string Encrypt = @"CubeLog_encrypt";

		public const string DiscPassword = @"CubeLog_disc_password";

		public const string MachineID = @"CubeLog_machine_id";

		public const string HiveDeviceID = @"CubeLog_hive_id";

		public const string RegistrationCode = @"CubeLog_registration_code";

		public const string MediaCount = @"Cubelog_media_count";

		public const string iCasPackageGUID = @"iCasPackageGUID";

		public const string PackageID = @"PackageID";

		public const string PackageConfirmationCode = @"PackageConfirmationCode";

		public const string ROIInstanceID = @"ROIInstanceID";


		/// <summary>
		/// Provides the CLR data type for the table field name/column 
		/// </summary>
		public static System.Type GetType(string ColumnName)
		{
			System.Type returnType = typeof(string);

			// Example: GetType("CubeLog_cpys") returns int, GetType("CubeLog_anon") returns Int16,
			// and GetType("CubeLog_date") returns DateTime. GetType("Cubelog_media_count") returns
			// string because MediaCount is not a case.
			switch (ColumnName)
			{
				case JobID:
				case Copies:
				case Retries:
				case CubeProcessQPID:
				case CubeBatchQID:
					returnType = typeof(int);
					break;
				// System.Int16 is the same type as the short used by the other tables in this
				// file, so these four flags map to that same type.
				case Anonymize:
				case NonPatientLabel:
				case IncludeResults:
				case StatPriority:
					returnType = typeof(System.Int16);
					break;
				case DateCreated:
					returnType = typeof(System.DateTime);
					break;
				default:
					returnType = typeof(System.String);
					break;
			}

			return returnType;
		}

    }

	/// <summary>
    /// Contains meta data about the CubeLogDetail table
    /// </summary>
    public class CubeLgDet
    {
		#region Public Constants

		/// <summary>
		/// The name of the database table 
		/// </summary>
		public const string TableName = @"CubeLgDet";

		#endregion

        #region Public Constants

		public const string PatientsName = @"CubeLgDet_name";

		public const string PatientID = @"CubeLgDet_patient_id";

		public const string StudyInstanceUID = @"CubeLgDet_suid";

		public const string AccessionNumber = @"CubeLgDet_accession_number";

		/// <summary>
		/// StudyDate and StudyTime carry a DICOM_ prefix and return string from GetType.
		/// StudyDateInSystemFormat is a separate column, CubeLgDet_Study_Date, and it is the one
		/// that maps to DateTime.
		/// </summary>
		public const string StudyDate = @"DICOM_study_date";

		public const string StudyTime = @"DICOM_study_time";

		public const string StudyDescription = @"CubeLgDet_desc";

		public const string NumberOfStudyRelatedInstances = @"CubeLgDet_totalimages";

		public const string ModalitiesInStudy = @"CubeLgDet_modality";

		/// <summary>
		/// Same text as CubeLog.JobID, so this column name matches the one in the CubeLog table.
		/// </summary>
		public const string JobID = @"CubeLog_id";

		public const string JobDetailID = @"CubeLgDet_id";

		public const string ServerID = @"CubeLgDet_server_id";

		public const string StudyDateInSystemFormat = @"CubeLgDet_Study_Date";

		public const string IsRemote = @"CubeLgDet_remote";

		public const string ErrorCode = @"CubeLgDet_errcode";

		public const string ErrorMessage = @"CubeLgDet_errmsg";

		public const string ForeignID = @"CubeLgDet_foreign_id";

        #endregion

		public const string AnonymizedPatientsName = @"CubeLgDet_anon_patients_name";

		public const string AnonymizedPatientID = @"CubeLgDet_anon_patient_id";

		/// <summary>
		/// Same text as NumberOfStudyRelatedInstances above, so both constants name one column and
		/// GetType gives string for either. Listing both as case labels would not compile, because
		/// C# rejects duplicate constant case labels.
		/// </summary>
		public const string TotalImages = @"CubeLgDet_totalimages";

		public const string iCasStudyGUID = @"iCasStudyGUID";

		public const string iCasStudyCompressedGUID = @"iCasStudyCompressedGUID";

		public const string iCasMetaGUID = @"iCasMetaGUID";

		/// <summary>
		/// Provides the CLR data type for the table field name/column 
		/// </summary>
		public static Type GetType(string ColumnName)
		{
			Type dataType = typeof(string);

			// Example: GetType("CubeLgDet_errcode") returns int, GetType("CubeLgDet_remote")
			// returns short, and GetType("CubeLgDet_errmsg") falls to default and returns string.
			switch (ColumnName)
			{
				case ErrorCode:
				case JobID:
				case JobDetailID:
				case ServerID:
					dataType = typeof(int);
					break;
				case IsRemote:
					dataType = typeof(short);
					break;
				case StudyDateInSystemFormat:
					dataType = typeof(DateTime);
					break;
				default:
					dataType = typeof(string);
					break;
			}

			return dataType;
		}
        
    }

    public class CubeLgVideo
    {
		public const string TableName = "CubeLgVideo";

		public const string VideoID = @"video_id";

		/// <summary>
		/// The column texts in this table are all lower case. GetType(JobID) returns int, but
		/// passing CubeLog.JobID ("CubeLog_id") returns string, because the switch is
		/// case-sensitive.
		/// </summary>
		public const string JobID = @"cubelog_id";

		public const string JobVideoID = @"cubelgvideo_id";

		public const string MediaNumber = @"media_num";

		/// <summary>
		/// Provides the CLR data type for the table field name/column 
		/// </summary>
		public static Type GetType(string ColumnName)
		{
			Type returnType = typeof(string);

			// There is no default branch, so an unmatched name keeps the string assigned before
			// the switch.
			switch (ColumnName)
			{
				case VideoID:
				case JobID:
				case JobVideoID:
					returnType = typeof(int);
					break;
				// MediaNumber is the only short here; the three id columns map to int.
				case MediaNumber:
					returnType = typeof(short);
					break;
			}

			return (returnType);
		}        
    }

    public class CubeRecipients
    {
        #region Public Constants

		public const string TableName = "CubeRecipients";

		public const string RecipientGUID = @"RecipientGUID";

		public const string DisplayName = @"DisplayName";

		public const string RecipientType = @"RecipientType";

		public const string DisplayAddress = @"DisplayAddress";

		public const string Email = @"Email";

		public const string NationalProviderIdentifier = @"NationalProviderIdentifier";

		public const string MedicalSpecialty = @"MedicalSpecialty";

		public const string Phone = @"Phone";

		#endregion
		/// <summary>
		/// Provides the CLR data type for the table field name/column 
		/// </summary>
		public static Type GetType(string ColumnName)
		{
			Type returnType = typeof(string);

			switch (ColumnName)
			{
				// RecipientType is the only non-string column; RecipientGUID, Email, Phone and the
				// other names return string.
				case RecipientType:
					returnType = typeof(System.Int16);
					break;
				// Leaves the string set before the switch untouched, which gives the same result
				// as an explicit assignment.
				default:
					break;
			}

			return (returnType);
		}
        
    }

    public class CubeLgRecipient
    {
		public const string TableName = "CubeLgRecipient";

		/// <summary>
		/// Lower-case cubelog_id, as in CubeLgVideo, not CubeLog's CubeLog_id; GetType returns
		/// Int32 only for this exact text.
		/// </summary>
		public const string JobID = @"cubelog_id";

		public const string RecipientGUID = @"RecipientGUID";

		/// <summary>
		/// Provides the CLR data type for the table field name/column 
		/// </summary>
		public static Type GetType(string ColumnName)
		{
			Type returnType = typeof(string);

			switch (ColumnName)
			{
				case JobID:
					returnType = typeof(System.Int32);
					break;
				default:
					break;

			}

			return (returnType);
		}
        
    }

    /// <summary>
    /// Contains meta data about the cube media type table
    /// </summary>
    public class CubeMediaType
    {
        #region Public Constants

		public const string TableName = "CubeMediaType";

		public const string MediaTypeID = @"MediaTypeID";

		public const string MediaTypeName = @"MediaTypeName";

		public const string GetDisc = @"GetDisc";

		public const string PutDisc = @"PutDisc";

		public const string ImageType = @"ImageType";

		public const string UseServer = @"UseServer";

		public const string Transporter = @"Transporter";

		public const string Fixate = @"Fixate";

		public const string Active = @"Active";

		public const string IsDefault = @"IsDefault";

		public const string SizeKilobytes = @"SizeKilobytes";

		public const string SizeMinutes = @"SizeMinutes";

		/// <summary>
		/// Provides the CLR data type for the table field name/column 
		/// </summary>
		public static Type GetType(string ColumnName)
		{
			// Starts as null, but every branch, including default, assigns a type, so the method
			// never returns null.
			Type returnType = null;

			switch (ColumnName)
			{
				case Active:
				case IsDefault:
				case Transporter:
					returnType = typeof(short);
					break;
				// The two size columns map to int, for example GetType("SizeMinutes") returns int.
				case SizeKilobytes:
				case SizeMinutes:
					returnType = typeof(int);
					break;
				// GetDisc, PutDisc, ImageType, UseServer, Fixate, MediaTypeID and MediaTypeName
				// all reach this branch and return string.
				default:
					returnType = typeof(string);
					break;
			}

			return returnType;
		}

        #endregion
        
    }

    public class CubeViewers
    {
		public const string TableName = @"CubeViewers";

		public const string ViewerID = "ViewerID";

		public const string ViewerMnemonic = "ViewerMnemonic";

		public const string ViewerName = "ViewerName";

		public const string ViewerFolder = "ViewerFolder";

		public const string TreeType = "TreeType";

		public const string ViewerCDName = "ViewerCDName";

		public const string ViewerCDCommand = "ViewerCDCommand";

		public const string FileSetID = "FileSetID";

		public const string MediaStorageSOPInstanceUID = "MediaStorageSOPInstanceUID";

		public const string ImplementationVersionName = "ImplementationVersionName";

		public const string ImplementationClassUID = "ImplementationClassUID";

		public const string SourceApplicationEntityTitle = "SourceApplicationEntityTitle";

		public const string ForceImageParse = "ForceImageParse";

		public const string ImageFolder = "ImageFolder";

		public const string DICOMDIRFolder = "DICOMDIRFolder";

		public const string ImageFileExtension = "ImageFileExtension";

		public const string SaveMediaDatabase = "SaveMediaDatabase";

		public const string CustomObjectName = "CustomObjectName";

		public const string UseTempUIDsInMediaDatabase = "UseTempUIDsInMediaDatabase";

		public const string UseCustomFileNames = "UseCustomFileNames";

		public const string Active = "Active";

		public const string IsDefault = "IsDefault";

		/// <summary>
		/// Provides the CLR data type for the table field name/column 
		/// </summary>
		public static Type GetType(string ColumnName)
		{
			Type returnType = typeof(string);

			// ViewerID is int and six flag columns are short. For example,
			// GetType("ForceImageParse") returns short, and GetType("ViewerCDCommand") returns
			// string.
			switch (ColumnName)
			{
				case ViewerID:
					returnType = typeof(int);
					break;
				case Active:
				case IsDefault:
				case ForceImageParse:
				case SaveMediaDatabase:
				case UseTempUIDsInMediaDatabase:
				case UseCustomFileNames:
					returnType = typeof(short);
					break;
				default:
					returnType = typeof(string);
					break;
			}

			return returnType;
		}
        
    }

    public class CubeFacilities
    {
		public const string TableName = @"CubeFacilities";

		public const string FacilityID = "FacilityID";

		public const string FacilityMnemonic = "FacilityMnemonic";

		public const string FacilityName = "FacilityName";

		public const string FacilityName2 = "FacilityName2";

		public const string FacilityFolder = "FacilityFolder";

		public const string Address1 = "Address1";

		public const string Address2 = "Address2";

		public const string City = "City";

		public const string State = "State";

		public const string Zip = "Zip";

		public const string Phone = "Phone";

		public const string Fax = "Fax";

		public const string WebSite = "WebSite";

		public const string SingleStudyLabel = "SingleStudyLabel";

		public const string TwoStudyLabel = "TwoStudyLabel";

		public const string TenStudyLabel = "TenStudyLabel";

		public const string TeachingLabel = "TeachingLabel";

		public const string BackupLabel = "BackupLabel";

		public const string AutoBatchLabel = "AutoBatchLabel";

		public const string FilmUsageCT = "FilmUsageCT";

		public const string FilmUsageMR = "FilmUsageMR";

		public const string FilmUsageCR = "FilmUsageCR";

		public const string FilmUsageDX = "FilmUsageDX";

		public const string FilmUsageXA = "FilmUsageXA";

		public const string FilmUsagePT = "FilmUsagePT";

		public const string FilmUsageRF = "FilmUsageRF";

		public const string FilmUsageNM = "FilmUsageNM";

		public const string FilmUsageUS = "FilmUsageUS";

		public const string FilmUsageMG = "FilmUsageMG";

		public const string FilmUsageOT = "FilmUsageOT";

		public const string FilmCost = "FilmCost";

		public const string FilmShippingCost = "FilmShippingCost";

		public const string CDCost = "CDCost";

		public const string IsDefault = "IsDefault";

		public const string Active = "Active";

		/// <summary>
		/// Provides the CLR data type for the table field name/column 
		/// </summary>
		public static Type GetType(string ColumnName)
		{
			Type returnType = typeof(string);

			switch (ColumnName)
			{
				// FacilityID and the eleven FilmUsage columns, CT through OT, share this branch
				// and map to int.
				case FacilityID:
				case FilmUsageCT:
				case FilmUsageMR:
				case FilmUsageCR:
				case FilmUsageDX:
				case FilmUsageXA:
				case FilmUsagePT:
				case FilmUsageRF:
				case FilmUsageNM:
				case FilmUsageUS:
				case FilmUsageMG:
				case FilmUsageOT:
					returnType = typeof(int);
					break;
				case Active:
				case IsDefault:
					returnType = typeof(short);
					break;
				// The three cost columns map to double, so GetType("CDCost") returns double.
				// Label, address and contact columns fall to default and return string.
				case FilmCost:
				case FilmShippingCost:
				case CDCost:
					returnType = typeof(double);
					break;
				default:
					returnType = typeof(string);
					break;
			}

			return returnType;
		}

    }

    public class CubeDevices
    {
		public const string TableName = @"CubeDevices";

		public const string DeviceID = "DeviceID";

		public const string DeviceMnemonic = "DeviceMnemonic";

		public const string DeviceName = "DeviceName";

		public const string DeviceFolder = "DeviceFolder";

		public const string OrderFolder = "OrderFolder";

		public const string RemoteURL = "RemoteURL";

		public const string FileLink = "FileLink";

		public const string IsDefault = "IsDefault";

		public const string Active = "Active";

		public const string DisableFileCleanup = "DisableFileCleanup";

		public const string DisableEncryption = "DisableEncryption";

		public const string AllowManualDiscCreation = "AllowManualDiscCreation";

		/// <summary>
		/// Provides the CLR data type for the table field name/column 
		/// </summary>
		public static Type GetType(string ColumnName)
		{
			Type returnType = typeof(string);

			switch (ColumnName)
			{
				case DeviceID:
					returnType = typeof(int);
					break;
				// FileLink is mapped to short along with IsDefault and Active. DisableFileCleanup,
				// DisableEncryption and AllowManualDiscCreation are not cases, so they return
				// string.
				case IsDefault:
				case Active:
				case FileLink:
					returnType = typeof(short);
					break;
				default:
					returnType = typeof(string);
					break;
			}

			return returnType;
		}

    }

    public class CubeProcessQ
    {
		public const string TableName = @"CubeProcessQ";

        /// <summary>
        /// The constant name differs from the column text: AutoBurnID holds PID, and GetType
        /// matches on PID.
        /// </summary>
        public const string AutoBurnID = "PID";

		public const string StudyInstanceUID = "StudyInstanceUID";

		public const string CreateDate = "CreateDate";

		/// <summary>
		/// AutoBurnStatus holds the text Status. It is not a switch case, so GetType returns string
		/// for it.
		/// </summary>
		public const string AutoBurnStatus = "Status";

		public const string Modality = "Modality";

		public const string TImageCount = "TImageCount";

		public const string TotalImages = "TotalImages";

		public const string DICOMViewer = "DICOMViewer";

		public const string CreateCD = "CreateCD";

		/// <summary>
		/// Provides the CLR data type for the table field name/column 
		/// </summary>
		public static Type GetType(string ColumnName)
		{
			Type returnType = typeof(string);

			// Example: GetType("PID") returns int, GetType("CreateDate") returns DateTime, and
			// GetType("CreateCD") returns short. GetType("Modality") returns string.
			switch (ColumnName)
			{
				case AutoBurnID:
				case TImageCount:
				case TotalImages:
					returnType = typeof(int);
					break;
				case CreateDate:
					returnType = typeof(System.DateTime);
					break;
				case CreateCD:
					returnType = typeof(short);
					break;
				default:
					returnType = typeof(string);
					break;
			}

			return returnType;
		}
    }

		/// <summary>
        /// Contains meta data about the Study table
        /// </summary>
        public class Study
        {
            #region Public Constants

			/// <summary>
			/// The name of the database table 
			/// </summary>
			public const string TableName = @"Study";

            /// <summary>
            /// Same text as Patient.PatientUID, and both tables' GetType methods return Int32 for
            /// it.
            /// </summary>
            public const string PatientUID = @"PatientUID";

            public const string Status = @"Status";

            public const string ExamID = @"ExamID";

            public const string StudyInstanceUID = @"StudyInstanceUID";

            public const string StudyDescription = @"StudyDescription";

            public const string PatientID = @"PatientID";

            public const string AccessionNumber = @"AccessionNumber";

            public const string StudyDate = @"StudyDate";

            public const string StudyTime = @"StudyTime";

            public const string ReferringPhysiciansName = @"ReferringPhysiciansName";

            public const string StudyID = @"StudyID";

            public const string NameOfPhysiciansReadingStudy = @"NameOfPhysiciansReadingStudy";

            public const string ReferencedStudySequence = @"ReferencedStudySequence";

            public const string AdmittingDiagnosesDescription = @"AdmittingDiagnosesDescription";

            public const string PatientsAge = @"PatientsAge";

            public const string PatientsSize = @"PatientsSize";

            public const string PatientsWeight = @"PatientsWeight";

            public const string Occupation = @"Occupation";

            public const string AdditionalPatientsHistory = @"AdditionalPatientsHistory";

            public const string Modality = @"Modality";

            public const string OperatorsName = @"OperatorsName";

            public const string AccessDate = @"AccessDate";

            public const string AccessTime = @"AccessTime";

            public const string InstitutionName = @"InstitutionName";

            public const string InstitutionalDepartmentName = @"InstitutionalDepartmentName";

            public const string ManufacturersModelName = @"ManufacturersModelName";

            public const string StationName = @"StationName";

            #endregion
			/// <summary>
			/// Provides the CLR data type for the table field name/column 
			/// </summary>
			public static System.Type GetType(string ColumnName)
			{
				System.Type returnType = typeof(string);

				// Only PatientUID is Int32 here. Date and time columns such as StudyDate,
				// StudyTime and AccessDate fall to default and return string.
				switch (ColumnName)
				{
					case PatientUID:

						returnType = typeof(System.Int32);
						break;

					default:

						returnType = typeof(System.String);
						break;
				}

				return (returnType);
			}
        }


        /// <summary>
        /// Contains meta data about the Image table
        /// </summary>
        public class Image
        {
            #region Public Constants
            
			/// <summary>
			/// The name of the database table 
			/// </summary>
            public const string TableName = @"Image";
            
            public const string SOPInstanceUID = @"SOPInstanceUID";
           
            #endregion
        }

        /// <summary>
        /// Contains meta data about the Series table
        /// </summary>
        public class Series
        {   
            #region Public Constants
            
			/// <summary>
			/// The name of the database table 
			/// </summary>
            public const string TableName = @"Series";
           
            public const string SeriesInstanceUID = @"SeriesInstanceUID";
            
          
            public const string ReferencedStudyComponent = @"SeriesInstanceUID";
            
            #endregion
        }

        /// <summary>
        /// Contains meta data about the Patient table
        /// </summary>
        public class Patient
        {   
            #region Public Constants
            
			/// <summary>
			/// The name of the database table 
			/// </summary>
            public const string TableName = @"Patient";
           
            public const string PatientUID = @"PatientUID";
            
            public const string PatientsName = @"PatientsName";

            public const string PatientID = @"PatientID";
            
            public const string PatientsSex = @"PatientsSex";
            
            public const string PatientsBirthDate = @"PatientsBirthDate";
            
            public const string PatientsBirthTime = @"PatientsBirthTime";
            
            public const string OtherPatientNames = @"OtherPatientNames";
            
            public const string EthnicGroup = @"EthnicGroup";
            
            public const string PatientComments = @"PatientComments";
            
            public const string OtherPatientIDs = @"OtherPatientIDs";
            
            #endregion
			/// <summary>
			/// Provides the CLR data type for the table field name/column 
			/// </summary>
			public static System.Type GetType(string ColumnName)
			{
				System.Type returnType = typeof(string);

				// Follows the same mapping as Study.GetType: PatientUID is Int32, while
				// PatientsBirthDate, PatientsBirthTime and every other column return string.
				switch (ColumnName)
				{
					case PatientUID:

						returnType = typeof(System.Int32);
						break;

					default:

						returnType = typeof(System.String);
						break;
				}

				return (returnType);
			}
        }
}
