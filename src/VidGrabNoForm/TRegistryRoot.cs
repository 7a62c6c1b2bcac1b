/*
 * Names two registry roots, current user and local machine, for this namespace.
 */
using Microsoft.Win32;


namespace VidGrabNoForm
{
    public enum TRegistryRoot
    {
        RR_HKEY_CURRENT_USER,
        /// <summary>
        /// Implicit value 1, after the current-user member.
        /// </summary>
        RR_HKEY_LOCAL_MACHINE,
    }   
}
