/*
 * Holds the study limit for one Aix package, read at run time.
 */
using ValdaRix.API;

namespace ValdaRix.WorkEngine.Definitions
{
    public class AixPackageConstants
    {
        public static readonly int AixMaxStudiesPerPackage = 20;
    }
}
