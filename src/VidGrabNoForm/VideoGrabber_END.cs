/*
 * Defines the mouse event handler delegates for this namespace: button up, button down and
 * movement, each split into Video and Window variants.
 */
using System.Windows.Forms;
namespace VidGrabNoForm
{
/// <summary>
/// Up and down signatures are identical, so one method can be attached to either delegate type.
/// </summary>
public delegate void OnMouseUp_VideoEventHandler(object sender, TOnVideoMouseUpDownEventArgs e);

public delegate void OnMouseUp_WindowEventHandler(object sender, TOnVideoMouseUpDownEventArgs e);

public delegate void OnMouseDown_VideoEventHandler(object sender, TOnVideoMouseUpDownEventArgs e);

public delegate void OnMouseDown_WindowEventHandler(object sender, TOnVideoMouseUpDownEventArgs e);

public delegate void OnMouseMove_VideoEventHandler(object sender, TOnVideoMouseMoveEventArgs e);

public delegate void OnMouseMove_WindowEventHandler(object sender, TOnVideoMouseMoveEventArgs e);
}
