using System;
using System.Linq;
using System.Windows;

namespace VidGrabNoForm
{
    public partial class VideoGrabberBase : DependencyObject, IDisposable
    {
        #region Events 1

        // OnLastCommandCompleted
        public event EventHandler OnLastCommandCompleted
        {
            // Subscribing stores a delegate in a field and hands it to the native library; the
            // field keeps that delegate alive so the garbage collector cannot reclaim it while
            // native code still holds a pointer to it.
            add
            {
                // The native sink is set up only while _OnLastCommandCompleted is null; when it is
                // not null, this add does nothing.
                if (_OnLastCommandCompleted == null)
                {
                    // The handler goes on the internal event first, so a native notification
                    // arriving right after the sink is set already finds a subscriber.
                    OnLastCommandCompleted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    // The existing callback delegate is reused, so the native side is always given
                    // the same delegate instance that the field keeps alive.
                    if (m_OnLastCommandCompletedCb == null)
                        m_OnLastCommandCompletedCb = OnLastCommandCompletedCb; // Create callback
                    // This must come after the callback field is assigned; passing a delegate held
                    // by no field would let it be collected while native code can still call it.
                    _SetOnLastCommandCompleted(m_VideoGrabber, m_OnLastCommandCompletedCb); // Call library to sink our callback
                }
            }
            remove
            {
                // The native sink is cleared before the handler is removed, so native code cannot
                // call back while the subscriber list is changing. This clears the sink on every
                // remove, whatever other subscribers remain.
                _SetOnLastCommandCompleted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnLastCommandCompleted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnLog
        public event OnLogEventHandler OnLog
        {
            add
            {
                // Same pattern as OnLastCommandCompleted: the native sink is set only while _OnLog
                // is null.
                if (_OnLog == null)
                {
                    OnLog_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnLogCb == null)
                        m_OnLogCb = OnLogCb; // Create callback
                    // m_OnLogCb must stay assigned while the sink is active, to keep the delegate
                    // from being collected.
                    _SetOnLog(m_VideoGrabber, m_OnLogCb); // Call library to sink our callback
                }
            }
            remove
            {
                // The native sink is cleared before the managed handler is detached.
                _SetOnLog(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnLog_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnMotionDetected
        public event OnMotionDetectedEventHandler OnMotionDetected
        {
            add
            {
                // Same add/remove pattern as above; the sink is set only while _OnMotionDetected
                // is null.
                if (_OnMotionDetected == null)
                {
                    OnMotionDetected_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnMotionDetectedCb == null)
                        m_OnMotionDetectedCb = OnMotionDetectedCb; // Create callback
                    _SetOnMotionDetected(m_VideoGrabber, m_OnMotionDetectedCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnMotionDetected(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnMotionDetected_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnMotionNotDetected
        public event OnMotionNotDetectedEventHandler OnMotionNotDetected
        {
            add
            {
                // Same pattern; the sink is set only while _OnMotionNotDetected is null.
                if (_OnMotionNotDetected == null)
                {
                    OnMotionNotDetected_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnMotionNotDetectedCb == null)
                        m_OnMotionNotDetectedCb = OnMotionNotDetectedCb; // Create callback
                    _SetOnMotionNotDetected(m_VideoGrabber, m_OnMotionNotDetectedCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnMotionNotDetected(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnMotionNotDetected_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnMouseEnter
        public event OnMouseEnterEventHandler OnMouseEnter
        {
            add
            {
                // Same pattern; the sink is set only while _OnMouseEnter is null.
                if (_OnMouseEnter == null)
                {
                    OnMouseEnter_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnMouseEnterCb == null)
                        m_OnMouseEnterCb = OnMouseEnterCb; // Create callback
                    _SetOnMouseEnter(m_VideoGrabber, m_OnMouseEnterCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnMouseEnter(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnMouseEnter_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnMouseLeave
        public event OnMouseLeaveEventHandler OnMouseLeave
        {
            add
            {
                // Same pattern; the sink is set only while _OnMouseLeave is null.
                if (_OnMouseLeave == null)
                {
                    OnMouseLeave_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnMouseLeaveCb == null)
                        m_OnMouseLeaveCb = OnMouseLeaveCb; // Create callback
                    _SetOnMouseLeave(m_VideoGrabber, m_OnMouseLeaveCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnMouseLeave(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnMouseLeave_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnMouseWheel
        public event OnMouseWheelEventHandler OnMouseWheel
        {
            add
            {
                // Same pattern; the sink is set only while _OnMouseWheel is null.
                if (_OnMouseWheel == null)
                {
                    OnMouseWheel_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnMouseWheelCb == null)
                        m_OnMouseWheelCb = OnMouseWheelCb; // Create callback
                    _SetOnMouseWheel(m_VideoGrabber, m_OnMouseWheelCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnMouseWheel(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnMouseWheel_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnNoVideoDevices
        public event EventHandler OnNoVideoDevices
        {
            add
            {
                // Same pattern; the sink is set only while _OnNoVideoDevices is null.
                if (_OnNoVideoDevices == null)
                {
                    OnNoVideoDevices_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnNoVideoDevicesCb == null)
                        m_OnNoVideoDevicesCb = OnNoVideoDevicesCb; // Create callback
                    _SetOnNoVideoDevices(m_VideoGrabber, m_OnNoVideoDevicesCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnNoVideoDevices(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnNoVideoDevices_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnPlayerBufferingData
        public event OnPlayerBufferingDataEventHandler OnPlayerBufferingData
        {
            add
            {
                // Same pattern; the sink is set only while _OnPlayerBufferingData is null.
                if (_OnPlayerBufferingData == null)
                {
                    OnPlayerBufferingData_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnPlayerBufferingDataCb == null)
                        m_OnPlayerBufferingDataCb = OnPlayerBufferingDataCb; // Create callback
                    _SetOnPlayerBufferingData(m_VideoGrabber, m_OnPlayerBufferingDataCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnPlayerBufferingData(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnPlayerBufferingData_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnPlayerEndOfPlaylist
        public event EventHandler OnPlayerEndOfPlaylist
        {
            add
            {
                // Same pattern; the sink is set only while _OnPlayerEndOfPlaylist is null.
                if (_OnPlayerEndOfPlaylist == null)
                {
                    OnPlayerEndOfPlaylist_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnPlayerEndOfPlaylistCb == null)
                        m_OnPlayerEndOfPlaylistCb = OnPlayerEndOfPlaylistCb; // Create callback
                    _SetOnPlayerEndOfPlaylist(m_VideoGrabber, m_OnPlayerEndOfPlaylistCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnPlayerEndOfPlaylist(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnPlayerEndOfPlaylist_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnPlayerEndOfStream
        public event EventHandler OnPlayerEndOfStream
        {
            add
            {
                // Same pattern; the sink is set only while _OnPlayerEndOfStream is null.
                if (_OnPlayerEndOfStream == null)
                {
                    OnPlayerEndOfStream_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnPlayerEndOfStreamCb == null)
                        m_OnPlayerEndOfStreamCb = OnPlayerEndOfStreamCb; // Create callback
                    _SetOnPlayerEndOfStream(m_VideoGrabber, m_OnPlayerEndOfStreamCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnPlayerEndOfStream(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnPlayerEndOfStream_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnPlayerOpened
        public event EventHandler OnPlayerOpened
        {
            add
            {
                // Same pattern; the sink is set only while _OnPlayerOpened is null.
                if (_OnPlayerOpened == null)
                {
                    OnPlayerOpened_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnPlayerOpenedCb == null)
                        m_OnPlayerOpenedCb = OnPlayerOpenedCb; // Create callback
                    _SetOnPlayerOpened(m_VideoGrabber, m_OnPlayerOpenedCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnPlayerOpened(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnPlayerOpened_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnPlayerStateChanged
        public event OnPlayerStateChangedEventHandler OnPlayerStateChanged
        {
            add
            {
                // Same pattern; the sink is set only while _OnPlayerStateChanged is null.
                if (_OnPlayerStateChanged == null)
                {
                    OnPlayerStateChanged_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnPlayerStateChangedCb == null)
                        m_OnPlayerStateChangedCb = OnPlayerStateChangedCb; // Create callback
                    _SetOnPlayerStateChanged(m_VideoGrabber, m_OnPlayerStateChangedCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnPlayerStateChanged(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnPlayerStateChanged_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnPlayerUpdateTrackbarPosition
        public event OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPosition
        {
            add
            {
                // Same pattern; the sink is set only while _OnPlayerUpdateTrackbarPosition is
                // null.
                if (_OnPlayerUpdateTrackbarPosition == null)
                {
                    OnPlayerUpdateTrackbarPosition_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnPlayerUpdateTrackbarPositionCb == null)
                        m_OnPlayerUpdateTrackbarPositionCb = OnPlayerUpdateTrackbarPositionCb; // Create callback
                    _SetOnPlayerUpdateTrackbarPosition(m_VideoGrabber, m_OnPlayerUpdateTrackbarPositionCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnPlayerUpdateTrackbarPosition(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnPlayerUpdateTrackbarPosition_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnPreviewStarted
        public event EventHandler OnPreviewStarted
        {
            add
            {
                // Same pattern; the sink is set only while _OnPreviewStarted is null.
                if (_OnPreviewStarted == null)
                {
                    OnPreviewStarted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnPreviewStartedCb == null)
                        m_OnPreviewStartedCb = OnPreviewStartedCb; // Create callback
                    _SetOnPreviewStarted(m_VideoGrabber, m_OnPreviewStartedCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnPreviewStarted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnPreviewStarted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnRawAudioSample
        public event OnRawAudioSampleEventHandler OnRawAudioSample
        {
            add
            {
                // Same pattern; the sink is set only while _OnRawAudioSample is null.
                if (_OnRawAudioSample == null)
                {
                    OnRawAudioSample_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnRawAudioSampleCb == null)
                        m_OnRawAudioSampleCb = OnRawAudioSampleCb; // Create callback
                    _SetOnRawAudioSample(m_VideoGrabber, m_OnRawAudioSampleCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnRawAudioSample(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnRawAudioSample_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnRawVideoSample
        public event OnRawVideoSampleEventHandler OnRawVideoSample
        {
            add
            {
                // Same pattern; the sink is set only while _OnRawVideoSample is null.
                if (_OnRawVideoSample == null)
                {
                    OnRawVideoSample_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnRawVideoSampleCb == null)
                        m_OnRawVideoSampleCb = OnRawVideoSampleCb; // Create callback
                    _SetOnRawVideoSample(m_VideoGrabber, m_OnRawVideoSampleCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnRawVideoSample(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnRawVideoSample_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnRecordingCompleted
        public event OnRecordingCompletedEventHandler OnRecordingCompleted
        {
            add
            {
                // Same pattern; the sink is set only while _OnRecordingCompleted is null.
                if (_OnRecordingCompleted == null)
                {
                    OnRecordingCompleted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnRecordingCompletedCb == null)
                        m_OnRecordingCompletedCb = OnRecordingCompletedCb; // Create callback
                    _SetOnRecordingCompleted(m_VideoGrabber, m_OnRecordingCompletedCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnRecordingCompleted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnRecordingCompleted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnRecordingPaused
        public event EventHandler OnRecordingPaused
        {
            add
            {
                // Same pattern; the sink is set only while _OnRecordingPaused is null.
                if (_OnRecordingPaused == null)
                {
                    OnRecordingPaused_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnRecordingPausedCb == null)
                        m_OnRecordingPausedCb = OnRecordingPausedCb; // Create callback
                    _SetOnRecordingPaused(m_VideoGrabber, m_OnRecordingPausedCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnRecordingPaused(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnRecordingPaused_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnRecordingReadyToStart
        public event EventHandler OnRecordingReadyToStart
        {
            add
            {
                // Same pattern; the sink is set only while _OnRecordingReadyToStart is null.
                if (_OnRecordingReadyToStart == null)
                {
                    OnRecordingReadyToStart_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnRecordingReadyToStartCb == null)
                        m_OnRecordingReadyToStartCb = OnRecordingReadyToStartCb; // Create callback
                    _SetOnRecordingReadyToStart(m_VideoGrabber, m_OnRecordingReadyToStartCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnRecordingReadyToStart(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnRecordingReadyToStart_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnRecordingStarted
        public event OnRecordingStartedEventHandler OnRecordingStarted
        {
            add
            {
                // Same pattern; the sink is set only while _OnRecordingStarted is null.
                if (_OnRecordingStarted == null)
                {
                    OnRecordingStarted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnRecordingStartedCb == null)
                        m_OnRecordingStartedCb = OnRecordingStartedCb; // Create callback
                    _SetOnRecordingStarted(m_VideoGrabber, m_OnRecordingStartedCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnRecordingStarted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnRecordingStarted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnReencodingCompleted
        public event OnReencodingCompletedEventHandler OnReencodingCompleted
        {
            add
            {
                // Same pattern; the sink is set only while _OnReencodingCompleted is null.
                if (_OnReencodingCompleted == null)
                {
                    OnReencodingCompleted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnReencodingCompletedCb == null)
                        m_OnReencodingCompletedCb = OnReencodingCompletedCb; // Create callback
                    _SetOnReencodingCompleted(m_VideoGrabber, m_OnReencodingCompletedCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnReencodingCompleted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnReencodingCompleted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnReencodingProgress
        public event OnReencodingProgressEventHandler OnReencodingProgress
        {
            add
            {
                // Same pattern; the sink is set only while _OnReencodingProgress is null.
                if (_OnReencodingProgress == null)
                {
                    OnReencodingProgress_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnReencodingProgressCb == null)
                        m_OnReencodingProgressCb = OnReencodingProgressCb; // Create callback
                    _SetOnReencodingProgress(m_VideoGrabber, m_OnReencodingProgressCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnReencodingProgress(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnReencodingProgress_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnReencodingStarted
        public event OnReencodingStartedEventHandler OnReencodingStarted
        {
            add
            {
                // Same pattern; the sink is set only while _OnReencodingStarted is null.
                if (_OnReencodingStarted == null)
                {
                    OnReencodingStarted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnReencodingStartedCb == null)
                        m_OnReencodingStartedCb = OnReencodingStartedCb; // Create callback
                    _SetOnReencodingStarted(m_VideoGrabber, m_OnReencodingStartedCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnReencodingStarted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnReencodingStarted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnReinitializing
        public event EventHandler OnReinitializing
        {
            add
            {
                // Same pattern; the sink is set only while _OnReinitializing is null.
                if (_OnReinitializing == null)
                {
                    OnReinitializing_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnReinitializingCb == null)
                        m_OnReinitializingCb = OnReinitializingCb; // Create callback
                    _SetOnReinitializing(m_VideoGrabber, m_OnReinitializingCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnReinitializing(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnReinitializing_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnResizeVideo
        public event OnResizeVideoEventHandler OnResizeVideo
        {
            add
            {
                // Same pattern; the sink is set only while _OnResizeVideo is null.
                if (_OnResizeVideo == null)
                {
                    OnResizeVideo_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnResizeVideoCb == null)
                        m_OnResizeVideoCb = OnResizeVideoCb; // Create callback
                    _SetOnResizeVideo(m_VideoGrabber, m_OnResizeVideoCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnResizeVideo(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnResizeVideo_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnTextOverlayScrollingCompleted
        public event OnTextOverlayScrollingCompletedEventHandler OnTextOverlayScrollingCompleted
        {
            add
            {
                // Same pattern; the sink is set only while _OnTextOverlayScrollingCompleted is
                // null.
                if (_OnTextOverlayScrollingCompleted == null)
                {
                    OnTextOverlayScrollingCompleted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnTextOverlayScrollingCompletedCb == null)
                        m_OnTextOverlayScrollingCompletedCb = OnTextOverlayScrollingCompletedCb; // Create callback
                    _SetOnTextOverlayScrollingCompleted(m_VideoGrabber, m_OnTextOverlayScrollingCompletedCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnTextOverlayScrollingCompleted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnTextOverlayScrollingCompleted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnThirdPartyFilterConnected
        public event OnThirdPartyFilterConnectedEventHandler OnThirdPartyFilterConnected
        {
            add
            {
                // Same pattern; the sink is set only while _OnThirdPartyFilterConnected is null.
                if (_OnThirdPartyFilterConnected == null)
                {
                    OnThirdPartyFilterConnected_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnThirdPartyFilterConnectedCb == null)
                        m_OnThirdPartyFilterConnectedCb = OnThirdPartyFilterConnectedCb; // Create callback
                    _SetOnThirdPartyFilterConnected(m_VideoGrabber, m_OnThirdPartyFilterConnectedCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnThirdPartyFilterConnected(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnThirdPartyFilterConnected_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnThirdPartyFilterConnected2
        public event OnThirdPartyFilterConnected2EventHandler OnThirdPartyFilterConnected2
        {
            add
            {
                // Same pattern; the sink is set only while _OnThirdPartyFilterConnected2 is null.
                if (_OnThirdPartyFilterConnected2 == null)
                {
                    OnThirdPartyFilterConnected2_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnThirdPartyFilterConnected2Cb == null)
                        m_OnThirdPartyFilterConnected2Cb = OnThirdPartyFilterConnected2Cb; // Create callback
                    _SetOnThirdPartyFilterConnected2(m_VideoGrabber, m_OnThirdPartyFilterConnected2Cb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnThirdPartyFilterConnected2(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnThirdPartyFilterConnected2_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnThreadSync
        public event OnThreadSyncEventHandler OnThreadSync
        {
            add
            {
                // Same pattern; the sink is set only while _OnThreadSync is null.
                if (_OnThreadSync == null)
                {
                    OnThreadSync_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnThreadSyncCb == null)
                        m_OnThreadSyncCb = OnThreadSyncCb; // Create callback
                    _SetOnThreadSync(m_VideoGrabber, m_OnThreadSyncCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnThreadSync(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnThreadSync_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnTVChannelScanCompleted
        public event EventHandler OnTVChannelScanCompleted
        {
            add
            {
                // Same pattern; the sink is set only while _OnTVChannelScanCompleted is null.
                if (_OnTVChannelScanCompleted == null)
                {
                    OnTVChannelScanCompleted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnTVChannelScanCompletedCb == null)
                        m_OnTVChannelScanCompletedCb = OnTVChannelScanCompletedCb; // Create callback
                    _SetOnTVChannelScanCompleted(m_VideoGrabber, m_OnTVChannelScanCompletedCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnTVChannelScanCompleted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnTVChannelScanCompleted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnTVChannelScanStarted
        public event OnTVChannelScanStartedEventHandler OnTVChannelScanStarted
        {
            add
            {
                // Same pattern; the sink is set only while _OnTVChannelScanStarted is null.
                if (_OnTVChannelScanStarted == null)
                {
                    OnTVChannelScanStarted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnTVChannelScanStartedCb == null)
                        m_OnTVChannelScanStartedCb = OnTVChannelScanStartedCb; // Create callback
                    _SetOnTVChannelScanStarted(m_VideoGrabber, m_OnTVChannelScanStartedCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnTVChannelScanStarted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnTVChannelScanStarted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnTVChannelSelected
        public event OnTVChannelSelectedEventHandler OnTVChannelSelected
        {
            add
            {
                // Same pattern; the sink is set only while _OnTVChannelSelected is null.
                if (_OnTVChannelSelected == null)
                {
                    OnTVChannelSelected_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnTVChannelSelectedCb == null)
                        m_OnTVChannelSelectedCb = OnTVChannelSelectedCb; // Create callback
                    _SetOnTVChannelSelected(m_VideoGrabber, m_OnTVChannelSelectedCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnTVChannelSelected(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnTVChannelSelected_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnVideoCompressionSettings
        public event OnVideoCompressionSettingsEventHandler OnVideoCompressionSettings
        {
            add
            {
                // Same pattern; the sink is set only while _OnVideoCompressionSettings is null.
                if (_OnVideoCompressionSettings == null)
                {
                    OnVideoCompressionSettings_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnVideoCompressionSettingsCb == null)
                        m_OnVideoCompressionSettingsCb = OnVideoCompressionSettingsCb; // Create callback
                    _SetOnVideoCompressionSettings(m_VideoGrabber, m_OnVideoCompressionSettingsCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnVideoCompressionSettings(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnVideoCompressionSettings_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnVideoDeviceSelected
        public event EventHandler OnVideoDeviceSelected
        {
            add
            {
                // Same pattern; the sink is set only while _OnVideoDeviceSelected is null.
                if (_OnVideoDeviceSelected == null)
                {
                    OnVideoDeviceSelected_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnVideoDeviceSelectedCb == null)
                        m_OnVideoDeviceSelectedCb = OnVideoDeviceSelectedCb; // Create callback
                    _SetOnVideoDeviceSelected(m_VideoGrabber, m_OnVideoDeviceSelectedCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnVideoDeviceSelected(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnVideoDeviceSelected_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnVideoFromBitmapsNextFrameNeeded
        public event OnVideoFromBitmapsNextFrameNeededEventHandler OnVideoFromBitmapsNextFrameNeeded
        {
            add
            {
                // Same pattern; the sink is set only while _OnVideoFromBitmapsNextFrameNeeded is
                // null.
                if (_OnVideoFromBitmapsNextFrameNeeded == null)
                {
                    OnVideoFromBitmapsNextFrameNeeded_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                    if (m_OnVideoFromBitmapsNextFrameNeededCb == null)
                        m_OnVideoFromBitmapsNextFrameNeededCb = OnVideoFromBitmapsNextFrameNeededCb; // Create callback
                    _SetOnVideoFromBitmapsNextFrameNeeded(m_VideoGrabber, m_OnVideoFromBitmapsNextFrameNeededCb); // Call library to sink our callback
                }
            }
            remove
            {
                _SetOnVideoFromBitmapsNextFrameNeeded(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnVideoFromBitmapsNextFrameNeeded_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }
        #endregion Events 1

        #region Events 2


        // OnAudioDeviceSelectedCallback
        private void OnAudioDeviceSelectedCb(IntPtr Object, IntPtr Sender)
        {
            // Called from native code, possibly on a native thread. With no subscriber it returns
            // at once and builds no arguments.
            if (_OnAudioDeviceSelected != null)
            {
                EventArgs evt = new EventArgs();
                // A call from another thread is marshalled to the object's Dispatcher thread; a
                // call already on that thread runs the handlers directly, because there is nothing
                // to marshal.
                if (!this.Dispatcher.CheckAccess())
                {
                    // Invoke is synchronous, so the native caller waits until the handlers finish.
                    // Every callback below relies on this.
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        _OnAudioDeviceSelected(this, evt);
                    }));
                }
                else
                {
                    _OnAudioDeviceSelected(this, evt);
                }
            }
        }

        // OnAudioPeakCb
        private void OnAudioPeakCb(IntPtr Object, IntPtr Sender, double Left_Percent, double Left_DB, double Right_Percent, double Right_DB)
        {
            if (_OnAudioPeak != null)
            {
                // Each value is copied into the args before dispatch; the lambda captures evt, so
                // the handlers see these values on the Dispatcher thread.
                TOnAudioPeakEventArgs evt = new TOnAudioPeakEventArgs();
                evt.sender = Sender;
                evt.left_Percent = Left_Percent;
                evt.left_DB = Left_DB;
                evt.right_Percent = Right_Percent;
                evt.right_DB = Right_DB;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        _OnAudioPeak(this, evt);
                    }));
                }
                else
                {
                    _OnAudioPeak(this, evt);
                }
            }
        }

        // OnAuthenticationNeededCb
        private void OnAuthenticationNeededCb(IntPtr Object, IntPtr Sender, TAuthenticationType AuthenticationType, string Realm, string Server, ref string Username, ref string Password)
        {
            // Username and Password are ref parameters. Handlers may set credentials on evt, and
            // those credentials are passed back to the native caller.
            if (_OnAuthenticationNeeded != null)
            {
                TOnAuthenticationNeededEventArgs evt = new TOnAuthenticationNeededEventArgs();
                evt.sender = Sender;
                evt.authenticationType = AuthenticationType;
                evt.realm = Realm;
                evt.server = Server;
                evt.username = Username;
                evt.password = Password;
                // Dispatch must stay synchronous (Invoke, not BeginInvoke); otherwise the
                // write-back below would run before the handlers and return the unchanged values.
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        _OnAuthenticationNeeded(this, evt);
                    }));
                }
                else
                {
                    _OnAuthenticationNeeded(this, evt);
                }
                // This runs only after every handler has returned. With no subscriber the whole
                // block is skipped and the ref values reach the native side untouched.
                Username = evt.username;
                Password = evt.password;
            }
        }

        // OnAVIDurationUpdatedCb
        private void OnAVIDurationUpdatedCb(IntPtr Object, IntPtr Sender, string FileName, UInt32 FrameCount, ref double FrameRate, ref Int64 Duration)
        {
            // FrameRate and Duration are ref parameters: handlers may change them on evt, and the
            // changed values are returned to the native caller.
            if (_OnAVIDurationUpdated != null)
            {
                TOnAVIDurationUpdatedEventArgs evt = new TOnAVIDurationUpdatedEventArgs();
                evt.sender = Sender;
                evt.fileName = FileName;
                evt.frameCount = FrameCount;
                evt.frameRate = FrameRate;
                evt.duration = Duration;
                // The same synchronous dispatch as for authentication; the write-back below
                // depends on the handlers having finished.
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        _OnAVIDurationUpdated(this, evt);
                    }));
                }
                else
                {
                    _OnAVIDurationUpdated(this, evt);
                }
                // Copied back only when there is a subscriber; otherwise the caller's FrameRate
                // and Duration stay as they were.
                FrameRate = evt.frameRate;
                Duration = evt.duration;
            }
        }

        // OnBacktimedFramesCountReachedCb
        private void OnBacktimedFramesCountReachedCb(IntPtr Object, IntPtr Sender)
        {
            // Same dispatch pattern with empty EventArgs; nothing is returned to the native
            // caller.
            if (_OnBacktimedFramesCountReached != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        _OnBacktimedFramesCountReached(this, evt);
                    }));
                }
                else
                {
                    _OnBacktimedFramesCountReached(this, evt);
                }
            }
        }

        // OnBitmapsLoadingProgressCb
        private void OnBitmapsLoadingProgressCb(IntPtr Object, IntPtr Sender, Int32 Percent, Int64 Position, Int64 Duration, string Comment)
        {
            if (_OnBitmapsLoadingProgress != null)
            {
                // Progress values are passed through unchanged, so no range or scaling is applied
                // here to Percent, Position or Duration.
                TOnProgressCommentedEventArgs evt = new TOnProgressCommentedEventArgs();
                evt.sender = Sender;
                evt.percent = Percent;
                evt.position = Position;
                evt.duration = Duration;
                evt.comment = Comment;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        _OnBitmapsLoadingProgress(this, evt);
                    }));
                }
                else
                {
                    _OnBitmapsLoadingProgress(this, evt);
                }
            }
        }

        // OnClientConnectionCb
        private void OnClientConnectionCb(IntPtr Object, IntPtr Sender, bool Connected, string ClientInfo)
        {
            if (_OnClientConnection != null)
            {
                // Connected and ClientInfo are copied before dispatch; no change made by a handler
                // goes back to the native caller.
                TOnClientConnectionEventArgs evt = new TOnClientConnectionEventArgs();
                evt.sender = Sender;
                evt.connected = Connected;
                evt.clientInfo = ClientInfo;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        _OnClientConnection(this, evt);
                    }));
                }
                else
                {
                    _OnClientConnection(this, evt);
                }
            }
        }

        // OnColorKeyChangeCb
        private void OnColorKeyChangeCb(IntPtr Object, IntPtr Sender, Int32 ColorKey)
        {
            if (_OnColorKeyChange != null)
            {
                // ColorKey is forwarded as the raw Int32 the library supplied.
                TOnColorKeyChangeEventArgs evt = new TOnColorKeyChangeEventArgs();
                evt.sender = Sender;
                evt.colorKey = ColorKey;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        _OnColorKeyChange(this, evt);
                    }));
                }
                else
                {
                    _OnColorKeyChange(this, evt);
                }
            }
        }

        // OnCopyPreallocDataCompletedCb
        private void OnCopyPreallocDataCompletedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile, bool Success)
        {
            if (_OnCopyPreallocDataCompleted != null)
            {
                // Success is passed through as reported by the library; the file names are not
                // checked here.
                TOnSourceFileToDestFileCompletedEventArgs evt = new TOnSourceFileToDestFileCompletedEventArgs();
                evt.sender = Sender;
                evt.sourceFile = SourceFile;
                evt.destFile = DestFile;
                evt.success = Success;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        _OnCopyPreallocDataCompleted(this, evt);
                    }));
                }
                else
                {
                    _OnCopyPreallocDataCompleted(this, evt);
                }
            }
        }

        // OnCopyPreallocDataProgressCb
        private void OnCopyPreallocDataProgressCb(IntPtr Object, IntPtr Sender, Int32 Percent, Int64 Position, Int64 Duration)
        {
            if (_OnCopyPreallocDataProgress != null)
            {
                // The same args type as the prealloc-file progress callback; the two events differ
                // only in which handler field is raised.
                TOnProgressEventArgs evt = new TOnProgressEventArgs();
                evt.sender = Sender;
                evt.percent = Percent;
                evt.position = Position;
                evt.duration = Duration;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        _OnCopyPreallocDataProgress(this, evt);
                    }));
                }
                else
                {
                    _OnCopyPreallocDataProgress(this, evt);
                }
            }
        }

        // OnCopyPreallocDataStartedCb
        private void OnCopyPreallocDataStartedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile)
        {
            if (_OnCopyPreallocDataStarted != null)
            {
                // The source and destination names are passed to the handlers exactly as received.
                TOnSourceFileToDestFileStartedEventArgs evt = new TOnSourceFileToDestFileStartedEventArgs();
                evt.sender = Sender;
                evt.sourceFile = SourceFile;
                evt.destFile = DestFile;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        _OnCopyPreallocDataStarted(this, evt);
                    }));
                }
                else
                {
                    _OnCopyPreallocDataStarted(this, evt);
                }
            }
        }

        // OnCreatePreallocFileCompletedCb
        private void OnCreatePreallocFileCompletedCb(IntPtr Object, IntPtr Sender, string FileName, bool Success)
        {
            if (_OnCreatePreallocFileCompleted != null)
            {
                // The file name and success flag are forwarded; no change made by a handler goes
                // back.
                TOnCreatePreallocatedFileCompletedEventArgs evt = new TOnCreatePreallocatedFileCompletedEventArgs();
                evt.sender = Sender;
                evt.fileName = FileName;
                evt.success = Success;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        _OnCreatePreallocFileCompleted(this, evt);
                    }));
                }
                else
                {
                    _OnCreatePreallocFileCompleted(this, evt);
                }
            }
        }

        // OnCreatePreallocFileProgressCb
        private void OnCreatePreallocFileProgressCb(IntPtr Object, IntPtr Sender, Int32 Percent, Int64 Position, Int64 Duration)
        {
            if (_OnCreatePreallocFileProgress != null)
            {
                // Same progress forwarding as OnCopyPreallocDataProgressCb, raised on
                // _OnCreatePreallocFileProgress.
                TOnProgressEventArgs evt = new TOnProgressEventArgs();
                evt.sender = Sender;
                evt.percent = Percent;
                evt.position = Position;
                evt.duration = Duration;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        _OnCreatePreallocFileProgress(this, evt);
                    }));
                }
                else
                {
                    _OnCreatePreallocFileProgress(this, evt);
                }
            }
        }

        #endregion Events 2
    }
}
