/*
 * String constants for the DICOM Query/Retrieve Level values PATIENT, STUDY, SERIES and IMAGE.
 */
namespace ValdaRix.Dicom.Definitions
{
    public struct QueryRetrieveLevels
    {
        public const string PATIENT = "PATIENT";
        public const string STUDY = "STUDY";
        public const string SERIES = "SERIES";
        public const string IMAGE = "IMAGE";
    }
}
