/*
 * Tag usage modes; IncludeAll is 0, so it is the default value.
 */
namespace ValdaRix.Dicom.Definitions
{
    public enum iRecallQueryTagUsageEnum { IncludeAll, IncludeMatchesOnlyHide, ExcludeMatchesOnlyHide, IncludeMatchesOnlyDisplay, ExcludeMatchesOnlyDisplay }
}
