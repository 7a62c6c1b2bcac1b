/*
 * Event data with public fields for a handle, a filter name and an interface pointer.
 */
using System;
using System.Windows.Forms;

namespace VidGrabNoForm
{
    using HWND = System.IntPtr;
    using PIFilter = System.IntPtr;

    public class TOnThirdPartyFilterConnected2EventArgs : EventArgs
    {
        public HWND sender;
        public String filterName;
        public PIFilter intf;
    }
}
