/*
 * Holds the status strings, service user names and job types kept in the database, each with a
 * case-sensitive Validate check, plus film usage figures. PacsCubeJobStatus also maps a status to
 * localized display text through the resource manager, falling back to the raw value. It groups
 * statuses into arrays for the job log, the watchdog, the process queue and the batch queue.
 */
using System;
using System.Data;
using System.Resources;

namespace ValdaRix.WorkEngine.Definitions
{
    /// <summary>
    /// Possible values in Database field cubeLogTable.ValdaRixStatus
    /// for values used in the Cube's web and desktop applications
    /// </summary>
    public class PacsCubeJobStatus
    {
        public const string New = "New";
        public const string Error = "Error";
        public const string SRRemote = "SRRemote";
        public const string SRMoving = "SRMoving";
        public const string Remote = "Remote";
        public const string Moving = "Moving";
        public const string Submitted = "Submitted";
        public const string Assembling = "Assembling";
        public const string Processed = "Processed";
        public const string Incomplete = "Incomplete";
        public const string Cancelled = "Cancelled";
        public const string Waiting = "Waiting";
        public const string Alert = "Alert";
        public const string Completed = "Completed";
        /// <summary>
        /// The auto-batch and auto-burn names differ from the strings they store; for example,
        /// AutoBatchQueued is stored as "Queued".
        /// </summary>
        public const string AutoBatchQueued = "Queued";
        public const string AutoBatchEmpty = "Empty";
        public const string AutoBatchComplete = "Complete";
        public const string AutoBurnReceiving = "Receiving";
        public const string AutoBurnPending = "Pending";
        public const string AutoBurnProcessing = "Processing";
        /// <summary>
        /// Shares the string "Complete" with AutoBatchComplete, so a stored "Complete" cannot tell
        /// the two apart.
        /// </summary>
        public const string AutoBurnComplete = "Complete";
        public const string Imaging = "Imaging";
        public const string Producing = "Producing";
        public const string Printing = "Printing";
        public const string AixAssembling = "AixAssembling";
        public const string AixQueued = "AixQueued";
        public const string AixUploading = "AixUploading";
        public const string AixUploadComplete = "AixUploadComplete";
        public const string AixConfirmed = "AixConfirmed";
        public const string AixOnline = "AixOnline";
        public const string AixRecipientsNotified = "AixRecipientsNotified";
        public const string AixViewed = "AixViewed";
        public const string AixExpired = "AixExpired";
        public const string AixDisabled = "AixDisabled";
        public const string AixUnbilled = "AixUnbilled";

        /// <summary>
        /// Fetches "human readable" description of job status, based on the returned
        /// job status string, directly from the database.
        /// </summary>
        /// <param name="MyJobStatus"></param>
        /// <returns></returns>
        public static string GetJobStatusDescription(string MyJobStatus)
        {
            // Get the human sounding status from the resource file that corresponds to this status
            string JobStatus = null;
            // Any failure in the resource lookup is swallowed, including the ArgumentNullException
            // that GetString raises for a null key, and the fallback below then applies.
            try
            {
                JobStatus = global::ValdaRix.LocalizedJobStatusStrings.ResourceManager.GetString(MyJobStatus);
            }
            catch (System.Exception)
            {

            }
            // A missing resource entry yields null, so the raw status is shown instead; "Foo"
            // comes back as "Foo", and a null input comes back as null.
            if (JobStatus == null)
            {
                JobStatus = MyJobStatus;
            }
            return JobStatus;
        }

        /// <summary>
        /// Lists every job-log status except the auto-batch and auto-burn values.
        /// </summary>
        public static string[] CubeLogAllowedValues =
            new string[]{New, Error, SRRemote, SRMoving, Remote, Moving,
            Submitted, Assembling, Processed, Incomplete, Cancelled, Waiting, Alert, Completed,
            Imaging, Producing, Printing, AixAssembling, AixQueued,
            AixUploading, AixUploadComplete, AixConfirmed, AixOnline, AixRecipientsNotified,
            AixViewed, AixExpired, AixDisabled, AixUnbilled};

        /// <summary>
        /// Values to consider as "In-Progress" by the watchdog 
        /// </summary>
        public static string[] CubeLogStalledValues =
            new string[]{New, SRMoving, Moving};

        /// <summary>
        /// values using in recentExportTable.cubeStatus
        /// </summary>
        public static string[] CubeProcessQAllowedValues =
            new string[] { AutoBurnComplete, AutoBurnPending, AutoBurnProcessing, AutoBurnReceiving, Error };

        /// <summary>
        /// Because AutoBatchComplete is the same string as AutoBurnComplete, "Complete" is a valid
        /// value in both this array and the process queue array.
        /// </summary>
        public static string[] CubeBatchQAllowedValues =
            new string[] { AutoBatchComplete, AutoBatchEmpty, AutoBatchQueued, Error };
        
        /// <summary>
        /// The match is ordinal and case-sensitive, so "new" or null return false. It accepts
        /// everything in CubeLogAllowedValues plus the four auto-burn strings; "Complete" also
        /// passes for auto-batch, while "Queued" and "Empty" do not.
        /// </summary>
        public static bool Validate(string StatusVal)
        {
            bool ReturnVal = false;

            switch (StatusVal)
            {
                // Stacked case labels fall through to one true result; any value not listed leaves
                // ReturnVal false.
                case New:
                case Submitted:
                case Assembling:
                case Remote:
                case Moving:
                case Processed:
                case SRRemote:
                case SRMoving:
                case Error:
                case Incomplete:
                case Completed:
                case Cancelled:
                case AutoBurnPending:
                case AutoBurnComplete:
                case AutoBurnReceiving:
                case AutoBurnProcessing:
                case Waiting:
                case Imaging:
                case Producing:
                case Printing:
                case Alert:
                case AixAssembling:
                case AixQueued:
                case AixUploading:
                case AixUploadComplete:
                case AixConfirmed:
                case AixOnline:
                case AixRecipientsNotified:
                case AixViewed:
                case AixExpired:
                case AixUnbilled:
                case AixDisabled:
                    ReturnVal = true;
                    break;
            }
            return ReturnVal;
        }
    }

    /// <summary>
    /// Values to CREATE in the database field serviceUser.userName
    /// </summary>
    public struct PacsCubeServiceUsers
    {
        // Explicit, well known Usernames
        public const string AutoBurn = "AutoBurn";
        public const string AutoBatch = "AutoBatch";
        public const string Service = "Service";
        public const string Admin = "Admin";
        public const string Demo = "Demo";

        /// <summary>
        /// Returns true if the param is one of the structs fields
        /// </summary>
        /// <param name="UserName"></param>
        /// <returns></returns>
        public static bool Validate(string UserName)
        {
            // Ordinal, case-sensitive match on the five names; "admin" or null return false.
            switch (UserName)
            {
                case AutoBurn:
                case AutoBatch:
                case Service:
                case Admin:
                case Demo:
                    return true;
                default:
                    return false;
            }
        }
    }

    /// <summary>
    /// Values to CREATE in the database
    /// </summary>
    public struct PacsCubeJobType
    {
        public const string iRecall = "IRECALL";
        public const string Mammo = "MAMMO";
        public const string Baby = "BABY";
        public const string Virtual = "VIRTUAL";

        /// <summary>
        /// Returns true if the param is one of the structs fields
        /// </summary>
        /// <param name="JobTypeVal"></param>
        /// <returns></returns>
        public static bool Validate(string JobTypeVal)
        {
            // Stored types are upper case, so "Mammo" fails while "MAMMO" passes; null falls to
            // the default and returns false.
            switch (JobTypeVal)
            {
                case iRecall:
                case Mammo:
                case Baby:
                case Virtual:
                    return true;
                default:
                    return false;
            }
        }
    }

    /// <summary>
    /// Mapping modality to film usage
    /// </summary>
    public struct FacilityFilmUsage
    {
        /// <summary>
        /// These figures are static readonly rather than const, so callers read them at run time
        /// instead of compiling the values into their own code.
        /// </summary>
        public static readonly int FilmUsageCT = 8;
        public static readonly int FilmUsageMR = 8;
        public static readonly int FilmUsageCR = 2;
        public static readonly int FilmUsageDX = 2;
        public static readonly int FilmUsageXA = 8;
        public static readonly int FilmUsagePT = 2;
        public static readonly int FilmUsageRF = 4;
        public static readonly int FilmUsageNM = 2;
        public static readonly int FilmUsageUS = 2;
        public static readonly int FilmUsageMG = 2;
        public static readonly int FilmUsageOT = 4;
        /// <summary>
        /// The cost figures are float, unlike the integer usage counts above, so 2.2f is not
        /// exactly 2.2 in any arithmetic that uses it.
        /// </summary>
        public static readonly float FilmCost = 2.2f;
        public static readonly float FilmShippingCost = 1.0f;
        public static readonly float CDCost = 0.65f;
    }
}
