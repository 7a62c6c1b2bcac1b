/*
 * Lists two registry roots as named choices, current user and local machine.
 */
using Microsoft.Win32;


namespace VidGrab
{
    public enum TRegistryRoot
    {
        /// <summary>
        /// Value 0, so an unset field defaults to it.
        /// </summary>
        RR_HKEY_CURRENT_USER,
        RR_HKEY_LOCAL_MACHINE,
    }
}
