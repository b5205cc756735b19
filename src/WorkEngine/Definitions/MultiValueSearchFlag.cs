/*
 * Search modes for multiple values; IncludeAll is 0 and the default.
 */
namespace ValdaRix.WorkEngine.Definitions
{
    public enum MultiValueSearchFlag { IncludeAll, ExcludeAll }
}
