/*
 * Declares the P/Invoke bindings of the native capture library: imports that create and destroy a
 * grabber handle and pass it a callback sender, and, for each native event, a StdCall delegate
 * type, a private field of that type and a _SetOn import that hands such a delegate to a handle.
 * The handle that _CreateVideoGrabber returns is the first argument of every other import here. A
 * delegate passed to a _SetOn import becomes a native function pointer, which stays valid only
 * while the delegate is still referenced, and the matching m_On field is the place to hold that
 * instance.
 */
using System;
using System.Runtime.InteropServices;

namespace VidGrabNoForm
{
    public partial class VideoGrabberBase
    {
        #region Native

        /// <summary>
        /// The native capture library, under the x64 file name that zReserved1 extracts and loads.
        /// </summary>
        private const string VideoGrabberDll = "TVideoGrabber_9.2.1.6.141026_x64.dll";

        /// <summary>
        /// Returns an opaque native handle; every other import declared in this class takes such a
        /// handle as its first parameter.
        /// </summary>
        [DllImport(VideoGrabberDll)]
        private static extern IntPtr _CreateVideoGrabber();

        /// <summary>
        /// Takes a handle obtained from _CreateVideoGrabber. No import here sets CallingConvention,
        /// so each uses the platform default, which for the x64 library named above is the one
        /// native x64 convention.
        /// </summary>
        [DllImport(VideoGrabberDll)]
        private static extern void _DestroyVideoGrabber(IntPtr VideoGrabber);

        /// <summary>
        /// Passes a second pointer-sized value along with the handle; its parameter has the same
        /// name, Sender, as the second argument of every callback delegate below.
        /// </summary>
        [DllImport(VideoGrabberDll)]
        private static extern void _SetCallbackSender(IntPtr VideoGrabber, IntPtr Sender);

        /// <summary>
        /// Each callback type uses StdCall and CharSet.Unicode, so string parameters arrive as
        /// UTF-16 native strings and are copied into managed strings before the handler runs. Every
        /// signature begins with Object and Sender as raw pointers, and this one, like the other
        /// callbacks that take only those two, carries no data beyond the fact that it was called.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnAudioDeviceSelectedCb(IntPtr Object, IntPtr Sender);
        /// <summary>
        /// The four doubles are passed by value, so a handler can read the left and right levels
        /// but cannot change them for the native caller.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnAudioPeakCb(IntPtr Object, IntPtr Sender, double Left_Percent, double Left_DB, double Right_Percent, double Right_DB);
        /// <summary>
        /// Username and Password are ref string, so whatever the handler stores in them is
        /// marshaled back to the native caller when the callback returns, while Realm and Server
        /// are by value. TAuthenticationType is marshaled as its underlying integer value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnAuthenticationNeededCb(IntPtr Object, IntPtr Sender, TAuthenticationType AuthenticationType, string Realm, string Server, ref string Username, ref string Password);
        /// <summary>
        /// FrameCount is unsigned, unlike the Int32 counts in the other callbacks. FrameRate and
        /// Duration are ref, so a handler can overwrite them and the native side reads the new
        /// values once the call returns.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnAVIDurationUpdatedCb(IntPtr Object, IntPtr Sender, string FileName, UInt32 FrameCount, ref double FrameRate, ref Int64 Duration);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnBacktimedFramesCountReachedCb(IntPtr Object, IntPtr Sender);
        /// <summary>
        /// Percent is an Int32 beside a 64-bit Position and Duration; the same Int32, Int64, Int64
        /// shape recurs in the copy, create and reencoding progress callbacks, and only this one
        /// adds a Comment string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnBitmapsLoadingProgressCb(IntPtr Object, IntPtr Sender, Int32 Percent, Int64 Position, Int64 Duration, string Comment);
        /// <summary>
        /// A bool parameter uses the default four-byte Win32 BOOL marshaling, so any nonzero native
        /// value arrives as true; this applies to every bool in these callback types.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnClientConnectionCb(IntPtr Object, IntPtr Sender, bool Connected, string ClientInfo);
        /// <summary>
        /// ColorKey comes as a plain Int32 by value, with no color type applied by the marshaler.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnColorKeyChangeCb(IntPtr Object, IntPtr Sender, Int32 ColorKey);
        /// <summary>
        /// Takes the same SourceFile and DestFile pair as the Started delegate below and adds a
        /// four-byte BOOL Success.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnCopyPreallocDataCompletedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile, bool Success);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnCopyPreallocDataProgressCb(IntPtr Object, IntPtr Sender, Int32 Percent, Int64 Position, Int64 Duration);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnCopyPreallocDataStartedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile);
        /// <summary>
        /// FileName plus a BOOL Success, the same shape as the recording completion callback
        /// further down.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnCreatePreallocFileCompletedCb(IntPtr Object, IntPtr Sender, string FileName, bool Success);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnCreatePreallocFileProgressCb(IntPtr Object, IntPtr Sender, Int32 Percent, Int64 Position, Int64 Duration);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnCreatePreallocFileStartedCb(IntPtr Object, IntPtr Sender, string FileName);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnDblClickCb(IntPtr Object, IntPtr Sender);
        /// <summary>
        /// A single bool picks between the two cases the name joins, and DeviceName names the
        /// device in either case.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnDeviceArrivalOrRemovalCb(IntPtr Object, IntPtr Sender, bool Arrival, string DeviceName);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnDeviceLostCb(IntPtr Object, IntPtr Sender);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnDeviceReconnectedCb(IntPtr Object, IntPtr Sender);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnDeviceReconnectingCb(IntPtr Object, IntPtr Sender);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnDirectNetworkStreamingHostUrlCb(IntPtr Object, IntPtr Sender, string HostUrl);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnDiskFullCb(IntPtr Object, IntPtr Sender);
        /// <summary>
        /// Command is a raw Int32 whose values are not mapped to an enum here.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnDVCommandCompletedCb(IntPtr Object, IntPtr Sender, Int32 Command);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnDVDiscontinuityCb(IntPtr Object, IntPtr Sender, Int64 FrameNumber);
        /// <summary>
        /// WindowHandle is passed through as a raw IntPtr, while the window text is already
        /// converted to a managed string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnEnumerateWindowsCb(IntPtr Object, IntPtr Sender, IntPtr WindowHandle, string WindowText);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnFilterSelectedCb(IntPtr Object, IntPtr Sender, string FilterName);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnFirstFrameReceivedCb(IntPtr Object, IntPtr Sender);
        /// <summary>
        /// FrameInfo and BitmapInfo arrive as raw pointers, and no struct is bound to them here, so
        /// reading them needs Marshal.PtrToStructure or unsafe code with a matching layout.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnFrameBitmapCb(IntPtr Object, IntPtr Sender, IntPtr FrameInfo, IntPtr BitmapInfo);
        /// <summary>
        /// FrameBitmap is another raw pointer, passed beside the file name and a BOOL Success.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnFrameCaptureCompletedCb(IntPtr Object, IntPtr Sender, IntPtr FrameBitmap, string FileName, bool Success);
        /// <summary>
        /// Has the same shape as the DIB variant below: one pointer plus the frame width and height
        /// as Int32, all passed by value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnFrameOverlayUsingDCCb(IntPtr Object, IntPtr Sender, IntPtr Dc, Int32 FrameWidth, Int32 FrameHeight);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnFrameOverlayUsingDIBCb(IntPtr Object, IntPtr Sender, IntPtr Dib, Int32 FrameWidth, Int32 FrameHeight);
        /// <summary>
        /// Gives the frame number and time as two Int64 values, while FrameProgress2 below passes a
        /// single FrameInfo pointer instead.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnFrameProgressCb(IntPtr Object, IntPtr Sender, Int64 FrameNumber, Int64 FrameTime);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnFrameProgress2Cb(IntPtr Object, IntPtr Sender, IntPtr FrameInfo);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnGraphBuiltCb(IntPtr Object, IntPtr Sender);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnInactiveCb(IntPtr Object, IntPtr Sender);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnLastCommandCompletedCb(IntPtr Object, IntPtr Sender);
        /// <summary>
        /// Severity is a string rather than an enum, so the handler gets its value exactly as the
        /// native side spells it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnLogCb(IntPtr Object, IntPtr Sender, string Severity, string Message);
        /// <summary>
        /// MotionDetected and MotionNotDetected share one signature, a single double GlobalLevel.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnMotionDetectedCb(IntPtr Object, IntPtr Sender, double GlobalLevel);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnMotionNotDetectedCb(IntPtr Object, IntPtr Sender, double GlobalLevel);
        /// <summary>
        /// X and Y are Int32 by value; MouseLeave has the same shape, and MouseWheel takes a single
        /// Int32 delta.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnMouseEnterCb(IntPtr Object, IntPtr Sender, Int32 X, Int32 Y);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnMouseLeaveCb(IntPtr Object, IntPtr Sender, Int32 X, Int32 Y);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnMouseWheelCb(IntPtr Object, IntPtr Sender, Int32 WheelDelta);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnNoVideoDevicesCb(IntPtr Object, IntPtr Sender);
        /// <summary>
        /// Percent is a by-value Int32, with no range enforced by the marshaler.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnPlayerBufferingDataCb(IntPtr Object, IntPtr Sender, Int32 Percent);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnPlayerEndOfPlaylistCb(IntPtr Object, IntPtr Sender);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnPlayerEndOfStreamCb(IntPtr Object, IntPtr Sender);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnPlayerOpenedCb(IntPtr Object, IntPtr Sender);
        /// <summary>
        /// The old and new player states are plain Int32 values rather than an enum type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnPlayerStateChangedCb(IntPtr Object, IntPtr Sender, Int32 OldPlayerState, Int32 NewPlayerState);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnPlayerUpdateTrackbarPositionCb(IntPtr Object, IntPtr Sender, Int64 TrackbarPosition);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnPreviewStartedCb(IntPtr Object, IntPtr Sender);
        /// <summary>
        /// SampleBuffer is a raw pointer and SampleBufferSize its size as an Int32. The managed
        /// side gets no copy, so a handler that keeps the data must copy it, for example with
        /// Marshal.Copy into a byte array of that length.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnRawAudioSampleCb(IntPtr Object, IntPtr Sender, IntPtr SampleBuffer, Int32 SampleBufferSize);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnRawVideoSampleCb(IntPtr Object, IntPtr Sender, IntPtr SampleBuffer, Int32 SampleBufferSize);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnRecordingCompletedCb(IntPtr Object, IntPtr Sender, string FileName, bool Success);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnRecordingPausedCb(IntPtr Object, IntPtr Sender);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnRecordingReadyToStartCb(IntPtr Object, IntPtr Sender);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnRecordingStartedCb(IntPtr Object, IntPtr Sender, string FileName);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnReencodingCompletedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile, bool Success);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnReencodingProgressCb(IntPtr Object, IntPtr Sender, Int32 Percent, Int64 Position, Int64 Duration);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnReencodingStartedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnReinitializingCb(IntPtr Object, IntPtr Sender);
        /// <summary>
        /// SourceWidth and SourceHeight arrive by value as Int32.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnResizeVideoCb(IntPtr Object, IntPtr Sender, Int32 SourceWidth, Int32 SourceHeight);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnTextOverlayScrollingCompletedCb(IntPtr Object, IntPtr Sender, Int32 TextOverlayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnThirdPartyFilterConnectedCb(IntPtr Object, IntPtr Sender, string FilterName);
        /// <summary>
        /// The 2 variant adds an Intf pointer to the filter name and leaves it as a raw IntPtr
        /// rather than a marshaled COM interface.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnThirdPartyFilterConnected2Cb(IntPtr Object, IntPtr Sender, string FilterName, IntPtr Intf);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnThreadSyncCb(IntPtr Object, IntPtr Sender, Int32 ThreadSyncPoint);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnTVChannelScanCompletedCb(IntPtr Object, IntPtr Sender);
        /// <summary>
        /// MinChannel and MaxChannel are both Int32, passed by value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnTVChannelScanStartedCb(IntPtr Object, IntPtr Sender, Int32 MinChannel, Int32 MaxChannel);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnTVChannelSelectedCb(IntPtr Object, IntPtr Sender, Int32 Channel);
        /// <summary>
        /// KeyFrameRate and Quality are by value, so a handler cannot send changed settings back,
        /// unlike the ref parameters of the AVI duration callback.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnVideoCompressionSettingsCb(IntPtr Object, IntPtr Sender, Int32 KeyFrameRate, Int32 Quality);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnVideoDeviceSelectedCb(IntPtr Object, IntPtr Sender);
        /// <summary>
        /// FrameNumber is an Int64, like the other frame numbers in these signatures.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void TOnVideoFromBitmapsNextFrameNeededCb(IntPtr Object, IntPtr Sender, Int64 FrameNumber);

        /// <summary>
        /// Holds one field per delegate type, in the same order as the types above and the _SetOn
        /// imports below. The marshaler does not keep a delegate alive after the registering call
        /// returns, so each instance handed to native code must stay referenced for as long as
        /// native code may call it. An instance field ties that reference to the grabber object.
        /// </summary>
        private TOnAudioDeviceSelectedCb m_OnAudioDeviceSelectedCb;
        private TOnAudioPeakCb m_OnAudioPeakCb;
        /// <summary>
        /// Holds the authentication delegate. While native code may still call it, this field must
        /// keep referencing it, or the ref Username and Password write-back would run through a
        /// pointer to a collected delegate.
        /// </summary>
        private TOnAuthenticationNeededCb m_OnAuthenticationNeededCb;
        private TOnAVIDurationUpdatedCb m_OnAVIDurationUpdatedCb;
        private TOnBacktimedFramesCountReachedCb m_OnBacktimedFramesCountReachedCb;
        private TOnBitmapsLoadingProgressCb m_OnBitmapsLoadingProgressCb;
        private TOnClientConnectionCb m_OnClientConnectionCb;
        private TOnColorKeyChangeCb m_OnColorKeyChangeCb;
        private TOnCopyPreallocDataCompletedCb m_OnCopyPreallocDataCompletedCb;
        private TOnCopyPreallocDataProgressCb m_OnCopyPreallocDataProgressCb;
        private TOnCopyPreallocDataStartedCb m_OnCopyPreallocDataStartedCb;
        private TOnCreatePreallocFileCompletedCb m_OnCreatePreallocFileCompletedCb;
        private TOnCreatePreallocFileProgressCb m_OnCreatePreallocFileProgressCb;
        private TOnCreatePreallocFileStartedCb m_OnCreatePreallocFileStartedCb;
        private TOnDblClickCb m_OnDblClickCb;
        private TOnDeviceArrivalOrRemovalCb m_OnDeviceArrivalOrRemovalCb;
        private TOnDeviceLostCb m_OnDeviceLostCb;
        private TOnDeviceReconnectedCb m_OnDeviceReconnectedCb;
        private TOnDeviceReconnectingCb m_OnDeviceReconnectingCb;
        private TOnDirectNetworkStreamingHostUrlCb m_OnDirectNetworkStreamingHostUrlCb;
        private TOnDiskFullCb m_OnDiskFullCb;
        private TOnDVCommandCompletedCb m_OnDVCommandCompletedCb;
        private TOnDVDiscontinuityCb m_OnDVDiscontinuityCb;
        private TOnEnumerateWindowsCb m_OnEnumerateWindowsCb;
        private TOnFilterSelectedCb m_OnFilterSelectedCb;
        private TOnFirstFrameReceivedCb m_OnFirstFrameReceivedCb;
        private TOnFrameBitmapCb m_OnFrameBitmapCb;
        private TOnFrameCaptureCompletedCb m_OnFrameCaptureCompletedCb;
        private TOnFrameOverlayUsingDCCb m_OnFrameOverlayUsingDCCb;
        private TOnFrameOverlayUsingDIBCb m_OnFrameOverlayUsingDIBCb;
        private TOnFrameProgressCb m_OnFrameProgressCb;
        private TOnFrameProgress2Cb m_OnFrameProgress2Cb;
        private TOnGraphBuiltCb m_OnGraphBuiltCb;
        private TOnInactiveCb m_OnInactiveCb;
        private TOnLastCommandCompletedCb m_OnLastCommandCompletedCb;
        /// <summary>
        /// Assigning a new delegate here drops the reference to the previous one, so the native
        /// registration must also be moved to the new instance through _SetOnLog, or native code
        /// keeps calling the old one.
        /// </summary>
        private TOnLogCb m_OnLogCb;
        private TOnMotionDetectedCb m_OnMotionDetectedCb;
        private TOnMotionNotDetectedCb m_OnMotionNotDetectedCb;
        private TOnMouseEnterCb m_OnMouseEnterCb;
        private TOnMouseLeaveCb m_OnMouseLeaveCb;
        private TOnMouseWheelCb m_OnMouseWheelCb;
        private TOnNoVideoDevicesCb m_OnNoVideoDevicesCb;
        private TOnPlayerBufferingDataCb m_OnPlayerBufferingDataCb;
        private TOnPlayerEndOfPlaylistCb m_OnPlayerEndOfPlaylistCb;
        private TOnPlayerEndOfStreamCb m_OnPlayerEndOfStreamCb;
        private TOnPlayerOpenedCb m_OnPlayerOpenedCb;
        private TOnPlayerStateChangedCb m_OnPlayerStateChangedCb;
        private TOnPlayerUpdateTrackbarPositionCb m_OnPlayerUpdateTrackbarPositionCb;
        private TOnPreviewStartedCb m_OnPreviewStartedCb;
        /// <summary>
        /// These fields are private and per instance, so each grabber object keeps its own
        /// delegates, separate from those of any other grabber.
        /// </summary>
        private TOnRawAudioSampleCb m_OnRawAudioSampleCb;
        private TOnRawVideoSampleCb m_OnRawVideoSampleCb;
        private TOnRecordingCompletedCb m_OnRecordingCompletedCb;
        private TOnRecordingPausedCb m_OnRecordingPausedCb;
        private TOnRecordingReadyToStartCb m_OnRecordingReadyToStartCb;
        private TOnRecordingStartedCb m_OnRecordingStartedCb;
        private TOnReencodingCompletedCb m_OnReencodingCompletedCb;
        private TOnReencodingProgressCb m_OnReencodingProgressCb;
        private TOnReencodingStartedCb m_OnReencodingStartedCb;
        private TOnReinitializingCb m_OnReinitializingCb;
        private TOnResizeVideoCb m_OnResizeVideoCb;
        private TOnTextOverlayScrollingCompletedCb m_OnTextOverlayScrollingCompletedCb;
        private TOnThirdPartyFilterConnectedCb m_OnThirdPartyFilterConnectedCb;
        private TOnThirdPartyFilterConnected2Cb m_OnThirdPartyFilterConnected2Cb;
        private TOnThreadSyncCb m_OnThreadSyncCb;
        private TOnTVChannelScanCompletedCb m_OnTVChannelScanCompletedCb;
        private TOnTVChannelScanStartedCb m_OnTVChannelScanStartedCb;
        private TOnTVChannelSelectedCb m_OnTVChannelSelectedCb;
        private TOnVideoCompressionSettingsCb m_OnVideoCompressionSettingsCb;
        private TOnVideoDeviceSelectedCb m_OnVideoDeviceSelectedCb;
        /// <summary>
        /// Last field. Adding an event means adding a delegate type, a field and a _SetOn import
        /// together, keeping the three lists in step.
        /// </summary>
        private TOnVideoFromBitmapsNextFrameNeededCb m_OnVideoFromBitmapsNextFrameNeededCb;

        /// <summary>
        /// Each _SetOn import hands one delegate to a handle. The marshaler turns the delegate into
        /// a StdCall function pointer using the delegate type's own attributes, so the import's
        /// default ANSI CharSet does not affect the callback's string parameters.
        /// </summary>
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnAudioDeviceSelected(IntPtr VideoGrabber, TOnAudioDeviceSelectedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnAudioPeak(IntPtr VideoGrabber, TOnAudioPeakCb Callback);
        /// <summary>
        /// A null delegate passed here is marshaled as a null function pointer; what native code
        /// does with one is up to the library.
        /// </summary>
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnAuthenticationNeeded(IntPtr VideoGrabber, TOnAuthenticationNeededCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnAVIDurationUpdated(IntPtr VideoGrabber, TOnAVIDurationUpdatedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnBacktimedFramesCountReached(IntPtr VideoGrabber, TOnBacktimedFramesCountReachedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnBitmapsLoadingProgress(IntPtr VideoGrabber, TOnBitmapsLoadingProgressCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnClientConnection(IntPtr VideoGrabber, TOnClientConnectionCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnColorKeyChange(IntPtr VideoGrabber, TOnColorKeyChangeCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnCopyPreallocDataCompleted(IntPtr VideoGrabber, TOnCopyPreallocDataCompletedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnCopyPreallocDataProgress(IntPtr VideoGrabber, TOnCopyPreallocDataProgressCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnCopyPreallocDataStarted(IntPtr VideoGrabber, TOnCopyPreallocDataStartedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnCreatePreallocFileCompleted(IntPtr VideoGrabber, TOnCreatePreallocFileCompletedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnCreatePreallocFileProgress(IntPtr VideoGrabber, TOnCreatePreallocFileProgressCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnCreatePreallocFileStarted(IntPtr VideoGrabber, TOnCreatePreallocFileStartedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnDblClick(IntPtr VideoGrabber, TOnDblClickCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnDeviceArrivalOrRemoval(IntPtr VideoGrabber, TOnDeviceArrivalOrRemovalCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnDeviceLost(IntPtr VideoGrabber, TOnDeviceLostCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnDeviceReconnected(IntPtr VideoGrabber, TOnDeviceReconnectedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnDeviceReconnecting(IntPtr VideoGrabber, TOnDeviceReconnectingCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnDirectNetworkStreamingHostUrl(IntPtr VideoGrabber, TOnDirectNetworkStreamingHostUrlCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnDiskFull(IntPtr VideoGrabber, TOnDiskFullCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnDVCommandCompleted(IntPtr VideoGrabber, TOnDVCommandCompletedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnDVDiscontinuity(IntPtr VideoGrabber, TOnDVDiscontinuityCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnEnumerateWindows(IntPtr VideoGrabber, TOnEnumerateWindowsCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnFilterSelected(IntPtr VideoGrabber, TOnFilterSelectedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnFirstFrameReceived(IntPtr VideoGrabber, TOnFirstFrameReceivedCb Callback);
        /// <summary>
        /// Native code calls the delegate registered here with its FrameInfo and BitmapInfo
        /// pointers, and these reach the handler unread.
        /// </summary>
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnFrameBitmap(IntPtr VideoGrabber, TOnFrameBitmapCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnFrameCaptureCompleted(IntPtr VideoGrabber, TOnFrameCaptureCompletedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnFrameOverlayUsingDC(IntPtr VideoGrabber, TOnFrameOverlayUsingDCCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnFrameOverlayUsingDIB(IntPtr VideoGrabber, TOnFrameOverlayUsingDIBCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnFrameProgress(IntPtr VideoGrabber, TOnFrameProgressCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnFrameProgress2(IntPtr VideoGrabber, TOnFrameProgress2Cb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnGraphBuilt(IntPtr VideoGrabber, TOnGraphBuiltCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnInactive(IntPtr VideoGrabber, TOnInactiveCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnLastCommandCompleted(IntPtr VideoGrabber, TOnLastCommandCompletedCb Callback);
        /// <summary>
        /// A delegate registered here, like every other, runs on whichever thread native code calls
        /// it from; nothing in these declarations moves the call to another thread.
        /// </summary>
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnLog(IntPtr VideoGrabber, TOnLogCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnMotionDetected(IntPtr VideoGrabber, TOnMotionDetectedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnMotionNotDetected(IntPtr VideoGrabber, TOnMotionNotDetectedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnMouseEnter(IntPtr VideoGrabber, TOnMouseEnterCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnMouseLeave(IntPtr VideoGrabber, TOnMouseLeaveCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnMouseWheel(IntPtr VideoGrabber, TOnMouseWheelCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnNoVideoDevices(IntPtr VideoGrabber, TOnNoVideoDevicesCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnPlayerBufferingData(IntPtr VideoGrabber, TOnPlayerBufferingDataCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnPlayerEndOfPlaylist(IntPtr VideoGrabber, TOnPlayerEndOfPlaylistCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnPlayerEndOfStream(IntPtr VideoGrabber, TOnPlayerEndOfStreamCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnPlayerOpened(IntPtr VideoGrabber, TOnPlayerOpenedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnPlayerStateChanged(IntPtr VideoGrabber, TOnPlayerStateChangedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnPlayerUpdateTrackbarPosition(IntPtr VideoGrabber, TOnPlayerUpdateTrackbarPositionCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnPreviewStarted(IntPtr VideoGrabber, TOnPreviewStartedCb Callback);
        /// <summary>
        /// The raw sample callbacks registered here and just below receive pointers into native
        /// buffers together with a size, and nothing is copied for them.
        /// </summary>
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnRawAudioSample(IntPtr VideoGrabber, TOnRawAudioSampleCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnRawVideoSample(IntPtr VideoGrabber, TOnRawVideoSampleCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnRecordingCompleted(IntPtr VideoGrabber, TOnRecordingCompletedCb Callback);
        /// <summary>
        /// Recording-state registrations take only the handle and a delegate, like every _SetOn
        /// import here.
        /// </summary>
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnRecordingPaused(IntPtr VideoGrabber, TOnRecordingPausedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnRecordingReadyToStart(IntPtr VideoGrabber, TOnRecordingReadyToStartCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnRecordingStarted(IntPtr VideoGrabber, TOnRecordingStartedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnReencodingCompleted(IntPtr VideoGrabber, TOnReencodingCompletedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnReencodingProgress(IntPtr VideoGrabber, TOnReencodingProgressCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnReencodingStarted(IntPtr VideoGrabber, TOnReencodingStartedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnReinitializing(IntPtr VideoGrabber, TOnReinitializingCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnResizeVideo(IntPtr VideoGrabber, TOnResizeVideoCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnTextOverlayScrollingCompleted(IntPtr VideoGrabber, TOnTextOverlayScrollingCompletedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnThirdPartyFilterConnected(IntPtr VideoGrabber, TOnThirdPartyFilterConnectedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnThirdPartyFilterConnected2(IntPtr VideoGrabber, TOnThirdPartyFilterConnected2Cb Callback);
        /// <summary>
        /// ThreadSync passes its Int32 sync point by value to the registered delegate.
        /// </summary>
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnThreadSync(IntPtr VideoGrabber, TOnThreadSyncCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnTVChannelScanCompleted(IntPtr VideoGrabber, TOnTVChannelScanCompletedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnTVChannelScanStarted(IntPtr VideoGrabber, TOnTVChannelScanStartedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnTVChannelSelected(IntPtr VideoGrabber, TOnTVChannelSelectedCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnVideoCompressionSettings(IntPtr VideoGrabber, TOnVideoCompressionSettingsCb Callback);
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnVideoDeviceSelected(IntPtr VideoGrabber, TOnVideoDeviceSelectedCb Callback);
        /// <summary>
        /// Last import. Like every _SetOn import here, it returns void, so the call gives no result
        /// to check.
        /// </summary>
        [DllImport(VideoGrabberDll)]
        private static extern void _SetOnVideoFromBitmapsNextFrameNeeded(IntPtr VideoGrabber, TOnVideoFromBitmapsNextFrameNeededCb Callback);

        #endregion Native
    }
}
