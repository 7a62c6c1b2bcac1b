/*
 * Declares three filter versions; members implicitly get the values 0, 1 and 2 in order.
 */
using System.Runtime;
using System.Security.Principal;
using System.Windows.Forms;

namespace VidGrab
{
    public enum TMainConceptFiltersVersion
    {
        mc_Version4,
        mc_Version8,
        ec_Version1,
    }
}
