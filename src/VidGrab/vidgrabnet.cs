/*
 * Declares the public enums, handler delegates and notification argument type that describe
 * multipurpose encoder progress, error and completion events.
 */
using System;
using System.Windows;
using System.Drawing.Imaging;

namespace VidGrab
{
    public enum TMultipurposeEncoderInstance
        {
        mpe_Recording,
        mpe_Streaming,
        mpe_Reencoding,
        mpe_Edit
        };

    public enum TVideoRendererPriority
    {
        vrp_Speed, vrp_Quality, vrp_Auto
    };

    public enum TTextOrientation
    {
        to_Horizontal, to_Vertical, to_VerticalInverted
    };
    
    /// <summary>
    /// All three encoder delegates share one signature, so a single method can handle progress,
    /// error and completion.
    /// </summary>
    public delegate void OnMultipurposeEncoderProgressEventHandler(object sender, TOnMultipurposeEncoderNotificationEventArgs e);
    public delegate void OnMultipurposeEncoderErrorEventHandler(object sender, TOnMultipurposeEncoderNotificationEventArgs e);
    public delegate void OnMultipurposeEncoderCompletedEventHandler(object sender, TOnMultipurposeEncoderNotificationEventArgs e);
    

    public class TOnMultipurposeEncoderNotificationEventArgs : EventArgs
    {
        public IntPtr sender;
        /// <summary>
        /// Identifies which of the four encoder roles raised the notification.
        /// </summary>
        public TMultipurposeEncoderInstance multipurposeEncoderInstance;
    }
}
