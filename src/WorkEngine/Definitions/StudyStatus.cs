namespace ValdaRix.WorkEngine.Definitions
{
    public class StudyStatus
    {
        // Error codes for global_study.service_result
        // service_result is a generic field that is used to indicate the status
        // of the study.  In many cases, it is set to show the status of the
        // most recent operation on the study.
        public static readonly int OK = 0;
        /// <summary>
        /// OK alone is zero. Every other code sits in the 2000 to 2005 range.
        /// </summary>
        public static readonly int Unknown = 2000;
        public static readonly int MoveError = 2001;
        public static readonly int HeaderInfoError = 2002;
        public static readonly int FileStorageError = 2003;
        public static readonly int MiscFileError = 2004;
        public static readonly int DatabaseError = 2005;
    }
}
