/*
 * Query information models; Unknown is -1, so StudyRoot starts at 0 and the rest follow.
 */
namespace ValdaRix.Dicom.Definitions
{
    public enum InformationModelEnum { Unknown=-1, StudyRoot, PatientRoot, ModalityWorkList, PatientStudyOnly, MitraReportFind, GeneralPurposeWorklistFind }
}
