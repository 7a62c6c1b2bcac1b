/*
 * Declares handler signatures for mouse up, down and move, each as a Video and a Window pair with
 * identical parameters.
 */
using System.Windows.Forms;
namespace VidGrab
{
public delegate void OnMouseUp_VideoEventHandler(object sender, TOnVideoMouseUpDownEventArgs e);

public delegate void OnMouseUp_WindowEventHandler(object sender, TOnVideoMouseUpDownEventArgs e);

public delegate void OnMouseDown_VideoEventHandler(object sender, TOnVideoMouseUpDownEventArgs e);

public delegate void OnMouseDown_WindowEventHandler(object sender, TOnVideoMouseUpDownEventArgs e);

/// <summary>
/// Move handlers take a separate argument type from the one shared by up and down.
/// </summary>
public delegate void OnMouseMove_VideoEventHandler(object sender, TOnVideoMouseMoveEventArgs e);

public delegate void OnMouseMove_WindowEventHandler(object sender, TOnVideoMouseMoveEventArgs e);
}
