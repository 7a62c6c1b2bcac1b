/*
 * Defines the VidGrabNoForm namespace's event surface: enums, one delegate type per event, and the
 * argument classes those delegates carry. Each argument class is a bag of public fields that
 * starts with an IntPtr sender, and several delegates share one class where their events report
 * the same shape of data. The enums and TOnVideoMouseMoveEventArgs repeat same-named types from
 * VidGrab. Inside this namespace the local declarations win over types imported by the using
 * directive, while TOnThirdPartyFilterConnected2EventArgs, declared only in VidGrab, is reached
 * through that directive.
 */
using System;
using System.Windows.Forms;
using zReserved;
using PellaZa;
using VidGrab;

namespace VidGrabNoForm
{
    /// <summary>
    /// This is a distinct type from VidGrab.TVideoAlignment despite having identical members. Both
    /// number from zero in the same order, so converting between them needs a cast through int; for
    /// example, oa_LeftCenter is 3 in each.
    /// </summary>
    public enum TVideoAlignment
    {
        oa_LeftTop, oa_CenterTop, oa_RightTop,
        oa_LeftCenter, oa_Center, oa_RightCenter,
        oa_LeftBottom, oa_CenterBottom, oa_RightBottom,
    }

    /// <summary>
    /// gm_Disabled is 0, so a default-initialized field of this type means disabled rather than a
    /// gradient direction.
    /// </summary>
    public enum TTextOverlayGradientMode
    {
        gm_Disabled, gm_Horizontal, gm_Vertical,
        gm_ForwardDiagonal, gm_BackwardDiagonal,
    }

    /// <summary>
    /// Values run from 0 for fb_VideoWidth to 4 for fb_BitsPerPixel, matching the VidGrab copy
    /// value for value.
    /// </summary>
    public enum TFrameBitmapInfoType
    {
        fb_VideoWidth, fb_VideoHeight, fb_BitmapSize,
        fb_BitmapStride, fb_BitsPerPixel
    }

    /// <summary>
    /// Its argument type exists only in the VidGrab namespace, so this delegate compiles only
    /// through the using VidGrab directive.
    /// </summary>
    public delegate void OnThirdPartyFilterConnected2EventHandler(object sender,
        TOnThirdPartyFilterConnected2EventArgs e);

    /// <summary>
    /// What asks for credentials in OnAuthenticationNeeded.
    /// </summary>
    public enum TAuthenticationType
    {
        /// <summary>
        /// With no explicit values, at_IPCamera is 0 and at_StreamingServer is 1.
        /// </summary>
        at_IPCamera,
        at_StreamingServer,
    }

    /// <summary>
    /// The action that the callbacks hand to the Dispatcher.
    /// </summary>
    public delegate void DoAction();

    /// <summary>
    /// Every delegate below has the (object sender, EventArgs-derived e) shape, so each can back a
    /// standard C# event.
    /// </summary>
    public delegate void OnAudioPeakEventHandler(object sender, TOnAudioPeakEventArgs e);
    public delegate void OnAuthenticationNeededEventHandler(object sender, TOnAuthenticationNeededEventArgs e);
    public delegate void OnAVIDurationUpdatedEventHandler(object sender, TOnAVIDurationUpdatedEventArgs e);
    /// <summary>
    /// Bitmap loading is the only progress event here that uses the commented variant, which adds a
    /// comment string to percent, position and duration.
    /// </summary>
    public delegate void OnBitmapsLoadingProgressEventHandler(object sender, TOnProgressCommentedEventArgs e);
    public delegate void OnClientConnectionEventHandler(object sender, TOnClientConnectionEventArgs e);
    public delegate void OnColorKeyChangeEventHandler(object sender, TOnColorKeyChangeEventArgs e);
    /// <summary>
    /// The copy-preallocated-data and re-encoding events share the same started, progress and
    /// completed argument classes, so one handler can serve both flows.
    /// </summary>
    public delegate void OnCopyPreallocDataCompletedEventHandler(object sender, TOnSourceFileToDestFileCompletedEventArgs e);
    public delegate void OnCopyPreallocDataProgressEventHandler(object sender, TOnProgressEventArgs e);
    public delegate void OnCopyPreallocDataStartedEventHandler(object sender, TOnSourceFileToDestFileStartedEventArgs e);
    public delegate void OnCreatePreallocFileCompletedEventHandler(object sender, TOnCreatePreallocatedFileCompletedEventArgs e);
    public delegate void OnCreatePreallocFileProgressEventHandler(object sender, TOnProgressEventArgs e);
    public delegate void OnCreatePreallocFileStartedEventHandler(object sender, TOnCreatePreallocatedFileStartedEventArgs e);
    public delegate void OnDeviceArrivalOrRemovalEventHandler(object sender, TOnDeviceArrivalOrRemovalEventArgs e);
    public delegate void OnDirectNetworkStreamingHostUrlEventHandler(object sender, TOnDirectNetworkStreamingHostUrlEventArgs e);
    public delegate void OnDVCommandCompletedEventHandler(object sender, TOnDVCommandCompletedEventArgs e);
    public delegate void OnDVDiscontinuityEventHandler(object sender, TOnDVDiscontinuityEventArgs e);
    public delegate void OnEnumerateWindowsEventHandler(object sender, TOnEnumerateWindowsEventArgs e);
    public delegate void OnFilterSelectedEventHandler(object sender, TOnFilterSelectedEventArgs e);
    public delegate void OnFrameBitmapEventHandler(object sender, TOnFrameBitmapEventArgs e);
    public delegate void OnFrameCaptureCompletedEventHandler(object sender, TOnFrameCaptureCompletedEventArgs e);
    public delegate void OnFrameOverlayUsingDCEventHandler(object sender, TOnFrameOverlayUsingDCEventArgs e);
    public delegate void OnFrameOverlayUsingDIBEventHandler(object sender, TOnFrameOverlayUsingDIBEventArgs e);
    public delegate void OnFrameProgressEventHandler(object sender, TOnFrameProgressEventArgs e);
    public delegate void OnFrameProgress2EventHandler(object sender, TOnFrameProgress2EventArgs e);
    public delegate void OnLogEventHandler(object sender, TOnLogEventArgs e);
    /// <summary>
    /// Motion detected and not detected share TOnMotionEventArgs, so which one fired is known from
    /// the subscription, not from the argument.
    /// </summary>
    public delegate void OnMotionDetectedEventHandler(object sender, TOnMotionEventArgs e);
    public delegate void OnMotionNotDetectedEventHandler(object sender, TOnMotionEventArgs e);
    /// <summary>
    /// Mouse enter and leave carry this namespace's TOnVideoMouseMoveEventArgs, not the VidGrab
    /// class of the same name.
    /// </summary>
    public delegate void OnMouseEnterEventHandler(object sender, TOnVideoMouseMoveEventArgs e);
    public delegate void OnMouseLeaveEventHandler(object sender, TOnVideoMouseMoveEventArgs e);
    public delegate void OnMouseWheelEventHandler(object sender, TOnMouseWheelEventArgs e);
    public delegate void OnPlayerBufferingDataEventHandler(object sender, TOnPlayerBufferingDataEventArgs e);
    public delegate void OnPlayerStateChangedEventHandler(object sender, TOnPlayerStateChangedEventArgs e);
    public delegate void OnPlayerUpdateTrackbarPositionEventHandler(object sender, TOnPlayerUpdateTrackbarPositionEventArgs e);
    /// <summary>
    /// Raw audio and raw video samples share one argument class: a pointer plus a size.
    /// </summary>
    public delegate void OnRawAudioSampleEventHandler(object sender, TOnRawSampleEventArgs e);
    public delegate void OnRawVideoSampleEventHandler(object sender, TOnRawSampleEventArgs e);
    public delegate void OnRecordingCompletedEventHandler(object sender, TOnRecordingCompletedEventArgs e);
    public delegate void OnRecordingStartedEventHandler(object sender, TOnRecordingStartedEventArgs e);
    public delegate void OnReencodingCompletedEventHandler(object sender, TOnSourceFileToDestFileCompletedEventArgs e);
    public delegate void OnReencodingProgressEventHandler(object sender, TOnProgressEventArgs e);
    public delegate void OnReencodingStartedEventHandler(object sender, TOnSourceFileToDestFileStartedEventArgs e);
    public delegate void OnResizeVideoEventHandler(object sender, TOnResizeVideoEventArgs e);
    public delegate void OnTextOverlayScrollingCompletedEventHandler(object sender, TOnTextOverlayScrollingCompletedEventArgs e);
    public delegate void OnThirdPartyFilterConnectedEventHandler(object sender, TOnThirdPartyFilterConnectedEventArgs e);
    public delegate void OnThreadSyncEventHandler(object sender, TOnThreadSyncEventArgs e);
    public delegate void OnTVChannelScanStartedEventHandler(object sender, TOnTVChannelScanStartedEventArgs e);
    public delegate void OnTVChannelSelectedEventHandler(object sender, TOnTVChannelSelectedEventArgs e);
    public delegate void OnVideoCompressionSettingsEventHandler(object sender, TOnVideoCompressionSettingsEventArgs e);
    public delegate void OnVideoFromBitmapsNextFrameNeededEventHandler(object sender, TOnVideoFromBitmapsNextFrameNeededEventArgs e);

    /// <summary>
    /// Each channel gets a percent and a dB reading as doubles; nothing here ties the two together.
    /// </summary>
    public class TOnAudioPeakEventArgs : EventArgs
    {
        public IntPtr sender;
        public double left_Percent;
        public double left_DB;
        public double right_Percent;
        public double right_DB;
    }

    /// <summary>
    /// All fields are public and assignable, so a handler can write username and password into the
    /// instance it receives.
    /// </summary>
    public class TOnAuthenticationNeededEventArgs : EventArgs
    {
        public IntPtr sender;
        public TAuthenticationType authenticationType;
        public string realm;
        public string server;
        public string username;
        public string password;
    }

    /// <summary>
    /// frameCount is unsigned 32-bit while duration is 64-bit, so long durations do not wrap at
    /// Int32.MaxValue.
    /// </summary>
    public class TOnAVIDurationUpdatedEventArgs : EventArgs
    {
        public IntPtr sender;
        public string fileName;
        public UInt32 frameCount;
        public double frameRate;
        public Int64 duration;
    }

    /// <summary>
    /// This has the same fields as TOnProgressEventArgs plus comment, but the two classes are
    /// unrelated by inheritance, so a handler for one cannot take the other.
    /// </summary>
    public class TOnProgressCommentedEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 percent;
        public Int64 position;
        public Int64 duration;
        public string comment;
    }

    public class TOnClientConnectionEventArgs : EventArgs
    {
        public IntPtr sender;
        public bool connected;
        public string clientInfo;
    }

    public class TOnColorKeyChangeEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 colorKey;
    }

    /// <summary>
    /// success defaults to false, so an instance built without setting it reads as a failure.
    /// </summary>
    public class TOnSourceFileToDestFileCompletedEventArgs : EventArgs
    {
        public IntPtr sender;
        public string sourceFile;
        public string destFile;
        public bool success;
    }

    /// <summary>
    /// percent is Int32 while position and duration are Int64, and nothing here checks that percent
    /// agrees with position over duration.
    /// </summary>
    public class TOnProgressEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 percent;
        public Int64 position;
        public Int64 duration;
    }

    public class TOnSourceFileToDestFileStartedEventArgs : EventArgs
    {
        public IntPtr sender;
        public string sourceFile;
        public string destFile;
    }

    public class TOnCreatePreallocatedFileCompletedEventArgs : EventArgs
    {
        public IntPtr sender;
        public string fileName;
        public bool success;
    }

    public class TOnCreatePreallocatedFileStartedEventArgs : EventArgs
    {
        public IntPtr sender;
        public string fileName;
    }

    /// <summary>
    /// One event and one class cover both cases, told apart only by the arrival flag.
    /// </summary>
    public class TOnDeviceArrivalOrRemovalEventArgs : EventArgs
    {
        public IntPtr sender;
        public bool arrival;
        public string deviceName;
    }

    public class TOnDirectNetworkStreamingHostUrlEventArgs : EventArgs
    {
        public IntPtr sender;
        public string hostUrl;
    }

    public class TOnDVCommandCompletedEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 command;
    }

    public class TOnDVDiscontinuityEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int64 frameNumber;
    }

    public class TOnEnumerateWindowsEventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr windowHandle;
        public string windowText;
    }

    public class TOnFilterSelectedEventArgs : EventArgs
    {
        public IntPtr sender;
        public string filterName;
    }

    /// <summary>
    /// frameInfo and bitmapInfo are raw pointers, and this class holds no size or lifetime
    /// information for the memory behind them.
    /// </summary>
    public class TOnFrameBitmapEventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr frameInfo;
        public IntPtr bitmapInfo;
    }

    /// <summary>
    /// frameBitmap is a raw handle, and this class expresses no ownership of it.
    /// </summary>
    public class TOnFrameCaptureCompletedEventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr frameBitmap;
        public string fileName;
        public bool success;
    }

    /// <summary>
    /// The DC and DIB overlay classes differ only in the dc or dib pointer; both report the frame
    /// size as Int32 width and height.
    /// </summary>
    public class TOnFrameOverlayUsingDCEventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr dc;
        public Int32 frameWidth;
        public Int32 frameHeight;
    }

    public class TOnFrameOverlayUsingDIBEventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr dib;
        public Int32 frameWidth;
        public Int32 frameHeight;
    }

    /// <summary>
    /// frameNumber and frameTime are Int64 values, whereas TOnFrameProgress2EventArgs carries a
    /// single frameInfo pointer instead.
    /// </summary>
    public class TOnFrameProgressEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int64 frameNumber;
        public Int64 frameTime;
    }

    public class TOnFrameProgress2EventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr frameInfo;
    }

    /// <summary>
    /// severity is a string, not an enum, so filtering by level needs a string comparison.
    /// </summary>
    public class TOnLogEventArgs : EventArgs
    {
        public IntPtr sender;
        public string severity;
        public string message;
    }

    public class TOnMotionEventArgs : EventArgs
    {
        public IntPtr sender;
        public double globalLevel;
    }

    public class TOnVideoMouseMoveEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 x;
        public Int32 y;
    }

    public class TOnMouseWheelEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 wheelDelta;
    }

    public class TOnPlayerBufferingDataEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 percent;
    }

    /// <summary>
    /// Player states are raw Int32 values; no enum for them is declared here.
    /// </summary>
    public class TOnPlayerStateChangedEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 oldPlayerState;
        public Int32 newPlayerState;
    }

    public class TOnPlayerUpdateTrackbarPositionEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int64 trackbarPosition;
    }

    /// <summary>
    /// Any copy out of sampleBuffer should be bounded by sampleBufferSize, since the pointer
    /// carries no length of its own.
    /// </summary>
    public class TOnRawSampleEventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr sampleBuffer;
        public Int32 sampleBufferSize;
    }

    public class TOnRecordingCompletedEventArgs : EventArgs
    {
        public IntPtr sender;
        public string fileName;
        public bool success;
    }

    public class TOnRecordingStartedEventArgs : EventArgs
    {
        public IntPtr sender;
        public string fileName;
    }

    public class TOnResizeVideoEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 sourceWidth;
        public Int32 sourceHeight;
    }

    public class TOnTextOverlayScrollingCompletedEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 textOverlayIndex;
    }

    public class TOnThirdPartyFilterConnectedEventArgs : EventArgs
    {
        public IntPtr sender;
        public string filterName;
    }

    public class TOnThreadSyncEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 threadSyncPoint;
    }

    /// <summary>
    /// The scan range arrives as two Int32 values, and nothing here requires minChannel to be at
    /// most maxChannel.
    /// </summary>
    public class TOnTVChannelScanStartedEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 minChannel;
        public Int32 maxChannel;
    }

    public class TOnTVChannelSelectedEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 channel;
    }

    public class TOnVideoCompressionSettingsEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 keyFrameRate;
        public Int32 quality;
    }

    public class TOnVideoFromBitmapsNextFrameNeededEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int64 frameNumber;
    }

    /// <summary>
    /// This class is declared here and again in VidGrab, so code in this namespace that names it
    /// gets this one.
    /// </summary>
    public class TOnVideoMouseUpDownEventArgs : EventArgs
    {
        public IntPtr sender;
        public Int32 button;
        public Int32 x;
        public Int32 y;
    }
}
