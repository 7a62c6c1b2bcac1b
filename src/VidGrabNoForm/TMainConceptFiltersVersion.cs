/*
 * Declares three filter versions; reordering members would change their implicit numbers 0 to 2.
 */
using System.Runtime;
using System.Security.Principal;

namespace VidGrabNoForm
{
    public enum TMainConceptFiltersVersion
    {
        mc_Version4,
        mc_Version8,
        ec_Version1,
    }
}
