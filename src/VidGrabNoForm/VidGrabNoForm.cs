using System.Windows.Forms;
using zReserved;
using PellaZa;
using VidGrab;

namespace VidGrabNoForm
{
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

    public delegate void OnThirdPartyFilterConnected2EventHandler(object sender,
        TOnThirdPartyFilterConnected2EventArgs e);
}
