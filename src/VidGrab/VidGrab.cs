/*
 * Declares the VidGrab namespace's enums and event-argument classes. The enums number their
 * members from zero in declaration order. The classes only carry data for third-party-filter and
 * video mouse events: public mutable fields and no behavior.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Runtime.InteropServices.ComTypes;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Security;
using VidGrabNoForm;
using PellaZa;

namespace VidGrab
{
    /// <summary>
    /// The nine values form a three-by-three grid numbered row by row, so oa_Center is 4 and
    /// oa_RightBottom is 8.
    /// </summary>
    public enum TVideoAlignment
    {
        oa_LeftTop, oa_CenterTop, oa_RightTop,
        oa_LeftCenter, oa_Center, oa_RightCenter,
        oa_LeftBottom, oa_CenterBottom, oa_RightBottom,
    }

    public enum TTextOverlayGradientMode
    {
        gm_Disabled, gm_Horizontal, gm_Vertical,
        gm_ForwardDiagonal, gm_BackwardDiagonal,
    }

    public enum TFrameBitmapInfoType
    {
        fb_VideoWidth, fb_VideoHeight, fb_BitmapSize,
        fb_BitmapStride, fb_BitsPerPixel
    }

    public class TOnThirdPartyFilterConnected2EventArgs : EventArgs
    {
        public IntPtr sender;
        public String filterName;
        public IntPtr intf;
    }

    public delegate void OnThirdPartyFilterConnected2EventHandler(object sender,
        TOnThirdPartyFilterConnected2EventArgs e);

    public class TOnVideoMouseUpDownEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 button;
        public Int32 x;
        public Int32 y;
    }

    public class TOnVideoMouseMoveEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 x;
        public Int32 y;
    }
}
