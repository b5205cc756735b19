/*
 * Recipient kinds; EndUser is 0 and the default value.
 */
namespace ValdaRix.WorkEngine.Virtual
{
    public enum RecipientTypeEnum { EndUser, Organization }
}
