using System;
using System.Linq;
using System.Windows;

namespace VidGrabNoForm
{
    public partial class VideoGrabberBase : DependencyObject, IDisposable
    {
        #region Events

        // OnLastCommandCompleted
        public event EventHandler OnLastCommandCompleted
        {
            // Subscribing stores a delegate in a field and hands it to the native library; the
            // field keeps that delegate alive so the garbage collector cannot reclaim it while
            // native code still holds a pointer to it.
            add
            {
                // The native sink is set up only while OnLastCommandCompleted_ goes from null to
                // this handler alone; when it held a handler already, this add only stores value.
                // The handler goes on the internal event first, so a native notification
                // arriving right after the sink is set already finds a subscriber.
                OnLastCommandCompleted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnLastCommandCompleted_ == value)
                {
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
                // call back while the subscriber list is changing. Only the removal of the last
                // subscriber clears the sink.
                if (OnLastCommandCompleted_ == value)
                    _SetOnLastCommandCompleted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnLastCommandCompleted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnLog
        public event OnLogEventHandler OnLog
        {
            add
            {
                // Same pattern as OnLastCommandCompleted: the native sink is set only while OnLog_
                // is null.
                OnLog_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnLog_ == value)
                {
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
                if (OnLog_ == value)
                    _SetOnLog(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnLog_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnMotionDetected
        public event OnMotionDetectedEventHandler OnMotionDetected
        {
            add
            {
                // Same add/remove pattern as above; the sink is set only while OnMotionDetected_
                // is null.
                OnMotionDetected_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnMotionDetected_ == value)
                {
                    if (m_OnMotionDetectedCb == null)
                        m_OnMotionDetectedCb = OnMotionDetectedCb; // Create callback
                    _SetOnMotionDetected(m_VideoGrabber, m_OnMotionDetectedCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnMotionDetected_ == value)
                    _SetOnMotionDetected(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnMotionDetected_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnMotionNotDetected
        public event OnMotionNotDetectedEventHandler OnMotionNotDetected
        {
            add
            {
                // Same pattern; the sink is set only while OnMotionNotDetected_ is null.
                OnMotionNotDetected_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnMotionNotDetected_ == value)
                {
                    if (m_OnMotionNotDetectedCb == null)
                        m_OnMotionNotDetectedCb = OnMotionNotDetectedCb; // Create callback
                    _SetOnMotionNotDetected(m_VideoGrabber, m_OnMotionNotDetectedCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnMotionNotDetected_ == value)
                    _SetOnMotionNotDetected(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnMotionNotDetected_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnMouseEnter
        public event OnMouseEnterEventHandler OnMouseEnter
        {
            add
            {
                // Same pattern; the sink is set only while OnMouseEnter_ is null.
                OnMouseEnter_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnMouseEnter_ == value)
                {
                    if (m_OnMouseEnterCb == null)
                        m_OnMouseEnterCb = OnMouseEnterCb; // Create callback
                    _SetOnMouseEnter(m_VideoGrabber, m_OnMouseEnterCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnMouseEnter_ == value)
                    _SetOnMouseEnter(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnMouseEnter_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnMouseLeave
        public event OnMouseLeaveEventHandler OnMouseLeave
        {
            add
            {
                // Same pattern; the sink is set only while OnMouseLeave_ is null.
                OnMouseLeave_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnMouseLeave_ == value)
                {
                    if (m_OnMouseLeaveCb == null)
                        m_OnMouseLeaveCb = OnMouseLeaveCb; // Create callback
                    _SetOnMouseLeave(m_VideoGrabber, m_OnMouseLeaveCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnMouseLeave_ == value)
                    _SetOnMouseLeave(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnMouseLeave_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnMouseWheel
        public event OnMouseWheelEventHandler OnMouseWheel
        {
            add
            {
                // Same pattern; the sink is set only while OnMouseWheel_ is null.
                OnMouseWheel_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnMouseWheel_ == value)
                {
                    if (m_OnMouseWheelCb == null)
                        m_OnMouseWheelCb = OnMouseWheelCb; // Create callback
                    _SetOnMouseWheel(m_VideoGrabber, m_OnMouseWheelCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnMouseWheel_ == value)
                    _SetOnMouseWheel(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnMouseWheel_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnNoVideoDevices
        public event EventHandler OnNoVideoDevices
        {
            add
            {
                // Same pattern; the sink is set only while OnNoVideoDevices_ is null.
                OnNoVideoDevices_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnNoVideoDevices_ == value)
                {
                    if (m_OnNoVideoDevicesCb == null)
                        m_OnNoVideoDevicesCb = OnNoVideoDevicesCb; // Create callback
                    _SetOnNoVideoDevices(m_VideoGrabber, m_OnNoVideoDevicesCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnNoVideoDevices_ == value)
                    _SetOnNoVideoDevices(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnNoVideoDevices_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnPlayerBufferingData
        public event OnPlayerBufferingDataEventHandler OnPlayerBufferingData
        {
            add
            {
                // Same pattern; the sink is set only while OnPlayerBufferingData_ is null.
                OnPlayerBufferingData_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnPlayerBufferingData_ == value)
                {
                    if (m_OnPlayerBufferingDataCb == null)
                        m_OnPlayerBufferingDataCb = OnPlayerBufferingDataCb; // Create callback
                    _SetOnPlayerBufferingData(m_VideoGrabber, m_OnPlayerBufferingDataCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnPlayerBufferingData_ == value)
                    _SetOnPlayerBufferingData(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnPlayerBufferingData_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnPlayerEndOfPlaylist
        public event EventHandler OnPlayerEndOfPlaylist
        {
            add
            {
                // Same pattern; the sink is set only while OnPlayerEndOfPlaylist_ is null.
                OnPlayerEndOfPlaylist_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnPlayerEndOfPlaylist_ == value)
                {
                    if (m_OnPlayerEndOfPlaylistCb == null)
                        m_OnPlayerEndOfPlaylistCb = OnPlayerEndOfPlaylistCb; // Create callback
                    _SetOnPlayerEndOfPlaylist(m_VideoGrabber, m_OnPlayerEndOfPlaylistCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnPlayerEndOfPlaylist_ == value)
                    _SetOnPlayerEndOfPlaylist(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnPlayerEndOfPlaylist_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnPlayerEndOfStream
        public event EventHandler OnPlayerEndOfStream
        {
            add
            {
                // Same pattern; the sink is set only while OnPlayerEndOfStream_ is null.
                OnPlayerEndOfStream_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnPlayerEndOfStream_ == value)
                {
                    if (m_OnPlayerEndOfStreamCb == null)
                        m_OnPlayerEndOfStreamCb = OnPlayerEndOfStreamCb; // Create callback
                    _SetOnPlayerEndOfStream(m_VideoGrabber, m_OnPlayerEndOfStreamCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnPlayerEndOfStream_ == value)
                    _SetOnPlayerEndOfStream(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnPlayerEndOfStream_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnPlayerOpened
        public event EventHandler OnPlayerOpened
        {
            add
            {
                // Same pattern; the sink is set only while OnPlayerOpened_ is null.
                OnPlayerOpened_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnPlayerOpened_ == value)
                {
                    if (m_OnPlayerOpenedCb == null)
                        m_OnPlayerOpenedCb = OnPlayerOpenedCb; // Create callback
                    _SetOnPlayerOpened(m_VideoGrabber, m_OnPlayerOpenedCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnPlayerOpened_ == value)
                    _SetOnPlayerOpened(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnPlayerOpened_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnPlayerStateChanged
        public event OnPlayerStateChangedEventHandler OnPlayerStateChanged
        {
            add
            {
                // Same pattern; the sink is set only while OnPlayerStateChanged_ is null.
                OnPlayerStateChanged_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnPlayerStateChanged_ == value)
                {
                    if (m_OnPlayerStateChangedCb == null)
                        m_OnPlayerStateChangedCb = OnPlayerStateChangedCb; // Create callback
                    _SetOnPlayerStateChanged(m_VideoGrabber, m_OnPlayerStateChangedCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnPlayerStateChanged_ == value)
                    _SetOnPlayerStateChanged(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnPlayerStateChanged_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnPlayerUpdateTrackbarPosition
        public event OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPosition
        {
            add
            {
                // Same pattern; the sink is set only while OnPlayerUpdateTrackbarPosition_ is
                // null.
                OnPlayerUpdateTrackbarPosition_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnPlayerUpdateTrackbarPosition_ == value)
                {
                    if (m_OnPlayerUpdateTrackbarPositionCb == null)
                        m_OnPlayerUpdateTrackbarPositionCb = OnPlayerUpdateTrackbarPositionCb; // Create callback
                    _SetOnPlayerUpdateTrackbarPosition(m_VideoGrabber, m_OnPlayerUpdateTrackbarPositionCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnPlayerUpdateTrackbarPosition_ == value)
                    _SetOnPlayerUpdateTrackbarPosition(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnPlayerUpdateTrackbarPosition_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnPreviewStarted
        public event EventHandler OnPreviewStarted
        {
            add
            {
                // Same pattern; the sink is set only while OnPreviewStarted_ is null.
                OnPreviewStarted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnPreviewStarted_ == value)
                {
                    if (m_OnPreviewStartedCb == null)
                        m_OnPreviewStartedCb = OnPreviewStartedCb; // Create callback
                    _SetOnPreviewStarted(m_VideoGrabber, m_OnPreviewStartedCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnPreviewStarted_ == value)
                    _SetOnPreviewStarted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnPreviewStarted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnRawAudioSample
        public event OnRawAudioSampleEventHandler OnRawAudioSample
        {
            add
            {
                // Same pattern; the sink is set only while OnRawAudioSample_ is null.
                OnRawAudioSample_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnRawAudioSample_ == value)
                {
                    if (m_OnRawAudioSampleCb == null)
                        m_OnRawAudioSampleCb = OnRawAudioSampleCb; // Create callback
                    _SetOnRawAudioSample(m_VideoGrabber, m_OnRawAudioSampleCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnRawAudioSample_ == value)
                    _SetOnRawAudioSample(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnRawAudioSample_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnRawVideoSample
        public event OnRawVideoSampleEventHandler OnRawVideoSample
        {
            add
            {
                // Same pattern; the sink is set only while OnRawVideoSample_ is null.
                OnRawVideoSample_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnRawVideoSample_ == value)
                {
                    if (m_OnRawVideoSampleCb == null)
                        m_OnRawVideoSampleCb = OnRawVideoSampleCb; // Create callback
                    _SetOnRawVideoSample(m_VideoGrabber, m_OnRawVideoSampleCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnRawVideoSample_ == value)
                    _SetOnRawVideoSample(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnRawVideoSample_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnRecordingCompleted
        public event OnRecordingCompletedEventHandler OnRecordingCompleted
        {
            add
            {
                // Same pattern; the sink is set only while OnRecordingCompleted_ is null.
                OnRecordingCompleted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnRecordingCompleted_ == value)
                {
                    if (m_OnRecordingCompletedCb == null)
                        m_OnRecordingCompletedCb = OnRecordingCompletedCb; // Create callback
                    _SetOnRecordingCompleted(m_VideoGrabber, m_OnRecordingCompletedCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnRecordingCompleted_ == value)
                    _SetOnRecordingCompleted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnRecordingCompleted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnRecordingPaused
        public event EventHandler OnRecordingPaused
        {
            add
            {
                // Same pattern; the sink is set only while OnRecordingPaused_ is null.
                OnRecordingPaused_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnRecordingPaused_ == value)
                {
                    if (m_OnRecordingPausedCb == null)
                        m_OnRecordingPausedCb = OnRecordingPausedCb; // Create callback
                    _SetOnRecordingPaused(m_VideoGrabber, m_OnRecordingPausedCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnRecordingPaused_ == value)
                    _SetOnRecordingPaused(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnRecordingPaused_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnRecordingReadyToStart
        public event EventHandler OnRecordingReadyToStart
        {
            add
            {
                // Same pattern; the sink is set only while OnRecordingReadyToStart_ is null.
                OnRecordingReadyToStart_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnRecordingReadyToStart_ == value)
                {
                    if (m_OnRecordingReadyToStartCb == null)
                        m_OnRecordingReadyToStartCb = OnRecordingReadyToStartCb; // Create callback
                    _SetOnRecordingReadyToStart(m_VideoGrabber, m_OnRecordingReadyToStartCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnRecordingReadyToStart_ == value)
                    _SetOnRecordingReadyToStart(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnRecordingReadyToStart_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnRecordingStarted
        public event OnRecordingStartedEventHandler OnRecordingStarted
        {
            add
            {
                // Same pattern; the sink is set only while OnRecordingStarted_ is null.
                OnRecordingStarted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnRecordingStarted_ == value)
                {
                    if (m_OnRecordingStartedCb == null)
                        m_OnRecordingStartedCb = OnRecordingStartedCb; // Create callback
                    _SetOnRecordingStarted(m_VideoGrabber, m_OnRecordingStartedCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnRecordingStarted_ == value)
                    _SetOnRecordingStarted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnRecordingStarted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnReencodingCompleted
        public event OnReencodingCompletedEventHandler OnReencodingCompleted
        {
            add
            {
                // Same pattern; the sink is set only while OnReencodingCompleted_ is null.
                OnReencodingCompleted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnReencodingCompleted_ == value)
                {
                    if (m_OnReencodingCompletedCb == null)
                        m_OnReencodingCompletedCb = OnReencodingCompletedCb; // Create callback
                    _SetOnReencodingCompleted(m_VideoGrabber, m_OnReencodingCompletedCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnReencodingCompleted_ == value)
                    _SetOnReencodingCompleted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnReencodingCompleted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnReencodingProgress
        public event OnReencodingProgressEventHandler OnReencodingProgress
        {
            add
            {
                // Same pattern; the sink is set only while OnReencodingProgress_ is null.
                OnReencodingProgress_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnReencodingProgress_ == value)
                {
                    if (m_OnReencodingProgressCb == null)
                        m_OnReencodingProgressCb = OnReencodingProgressCb; // Create callback
                    _SetOnReencodingProgress(m_VideoGrabber, m_OnReencodingProgressCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnReencodingProgress_ == value)
                    _SetOnReencodingProgress(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnReencodingProgress_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnReencodingStarted
        public event OnReencodingStartedEventHandler OnReencodingStarted
        {
            add
            {
                // Same pattern; the sink is set only while OnReencodingStarted_ is null.
                OnReencodingStarted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnReencodingStarted_ == value)
                {
                    if (m_OnReencodingStartedCb == null)
                        m_OnReencodingStartedCb = OnReencodingStartedCb; // Create callback
                    _SetOnReencodingStarted(m_VideoGrabber, m_OnReencodingStartedCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnReencodingStarted_ == value)
                    _SetOnReencodingStarted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnReencodingStarted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnReinitializing
        public event EventHandler OnReinitializing
        {
            add
            {
                // Same pattern; the sink is set only while OnReinitializing_ is null.
                OnReinitializing_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnReinitializing_ == value)
                {
                    if (m_OnReinitializingCb == null)
                        m_OnReinitializingCb = OnReinitializingCb; // Create callback
                    _SetOnReinitializing(m_VideoGrabber, m_OnReinitializingCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnReinitializing_ == value)
                    _SetOnReinitializing(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnReinitializing_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnResizeVideo
        public event OnResizeVideoEventHandler OnResizeVideo
        {
            add
            {
                // Same pattern; the sink is set only while OnResizeVideo_ is null.
                OnResizeVideo_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnResizeVideo_ == value)
                {
                    if (m_OnResizeVideoCb == null)
                        m_OnResizeVideoCb = OnResizeVideoCb; // Create callback
                    _SetOnResizeVideo(m_VideoGrabber, m_OnResizeVideoCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnResizeVideo_ == value)
                    _SetOnResizeVideo(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnResizeVideo_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnTextOverlayScrollingCompleted
        public event OnTextOverlayScrollingCompletedEventHandler OnTextOverlayScrollingCompleted
        {
            add
            {
                // Same pattern; the sink is set only while OnTextOverlayScrollingCompleted_ is
                // null.
                OnTextOverlayScrollingCompleted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnTextOverlayScrollingCompleted_ == value)
                {
                    if (m_OnTextOverlayScrollingCompletedCb == null)
                        m_OnTextOverlayScrollingCompletedCb = OnTextOverlayScrollingCompletedCb; // Create callback
                    _SetOnTextOverlayScrollingCompleted(m_VideoGrabber, m_OnTextOverlayScrollingCompletedCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnTextOverlayScrollingCompleted_ == value)
                    _SetOnTextOverlayScrollingCompleted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnTextOverlayScrollingCompleted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnThirdPartyFilterConnected
        public event OnThirdPartyFilterConnectedEventHandler OnThirdPartyFilterConnected
        {
            add
            {
                // Same pattern; the sink is set only while OnThirdPartyFilterConnected_ is null.
                OnThirdPartyFilterConnected_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnThirdPartyFilterConnected_ == value)
                {
                    if (m_OnThirdPartyFilterConnectedCb == null)
                        m_OnThirdPartyFilterConnectedCb = OnThirdPartyFilterConnectedCb; // Create callback
                    _SetOnThirdPartyFilterConnected(m_VideoGrabber, m_OnThirdPartyFilterConnectedCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnThirdPartyFilterConnected_ == value)
                    _SetOnThirdPartyFilterConnected(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnThirdPartyFilterConnected_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnThirdPartyFilterConnected2
        public event OnThirdPartyFilterConnected2EventHandler OnThirdPartyFilterConnected2
        {
            add
            {
                // Same pattern; the sink is set only while OnThirdPartyFilterConnected2_ is null.
                OnThirdPartyFilterConnected2_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnThirdPartyFilterConnected2_ == value)
                {
                    if (m_OnThirdPartyFilterConnected2Cb == null)
                        m_OnThirdPartyFilterConnected2Cb = OnThirdPartyFilterConnected2Cb; // Create callback
                    _SetOnThirdPartyFilterConnected2(m_VideoGrabber, m_OnThirdPartyFilterConnected2Cb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnThirdPartyFilterConnected2_ == value)
                    _SetOnThirdPartyFilterConnected2(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnThirdPartyFilterConnected2_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnThreadSync
        public event OnThreadSyncEventHandler OnThreadSync
        {
            add
            {
                // Same pattern; the sink is set only while OnThreadSync_ is null.
                OnThreadSync_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnThreadSync_ == value)
                {
                    if (m_OnThreadSyncCb == null)
                        m_OnThreadSyncCb = OnThreadSyncCb; // Create callback
                    _SetOnThreadSync(m_VideoGrabber, m_OnThreadSyncCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnThreadSync_ == value)
                    _SetOnThreadSync(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnThreadSync_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnTVChannelScanCompleted
        public event EventHandler OnTVChannelScanCompleted
        {
            add
            {
                // Same pattern; the sink is set only while OnTVChannelScanCompleted_ is null.
                OnTVChannelScanCompleted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnTVChannelScanCompleted_ == value)
                {
                    if (m_OnTVChannelScanCompletedCb == null)
                        m_OnTVChannelScanCompletedCb = OnTVChannelScanCompletedCb; // Create callback
                    _SetOnTVChannelScanCompleted(m_VideoGrabber, m_OnTVChannelScanCompletedCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnTVChannelScanCompleted_ == value)
                    _SetOnTVChannelScanCompleted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnTVChannelScanCompleted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnTVChannelScanStarted
        public event OnTVChannelScanStartedEventHandler OnTVChannelScanStarted
        {
            add
            {
                // Same pattern; the sink is set only while OnTVChannelScanStarted_ is null.
                OnTVChannelScanStarted_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnTVChannelScanStarted_ == value)
                {
                    if (m_OnTVChannelScanStartedCb == null)
                        m_OnTVChannelScanStartedCb = OnTVChannelScanStartedCb; // Create callback
                    _SetOnTVChannelScanStarted(m_VideoGrabber, m_OnTVChannelScanStartedCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnTVChannelScanStarted_ == value)
                    _SetOnTVChannelScanStarted(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnTVChannelScanStarted_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnTVChannelSelected
        public event OnTVChannelSelectedEventHandler OnTVChannelSelected
        {
            add
            {
                // Same pattern; the sink is set only while OnTVChannelSelected_ is null.
                OnTVChannelSelected_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnTVChannelSelected_ == value)
                {
                    if (m_OnTVChannelSelectedCb == null)
                        m_OnTVChannelSelectedCb = OnTVChannelSelectedCb; // Create callback
                    _SetOnTVChannelSelected(m_VideoGrabber, m_OnTVChannelSelectedCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnTVChannelSelected_ == value)
                    _SetOnTVChannelSelected(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnTVChannelSelected_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnVideoCompressionSettings
        public event OnVideoCompressionSettingsEventHandler OnVideoCompressionSettings
        {
            add
            {
                // Same pattern; the sink is set only while OnVideoCompressionSettings_ is null.
                OnVideoCompressionSettings_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnVideoCompressionSettings_ == value)
                {
                    if (m_OnVideoCompressionSettingsCb == null)
                        m_OnVideoCompressionSettingsCb = OnVideoCompressionSettingsCb; // Create callback
                    _SetOnVideoCompressionSettings(m_VideoGrabber, m_OnVideoCompressionSettingsCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnVideoCompressionSettings_ == value)
                    _SetOnVideoCompressionSettings(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnVideoCompressionSettings_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnVideoDeviceSelected
        public event EventHandler OnVideoDeviceSelected
        {
            add
            {
                // Same pattern; the sink is set only while OnVideoDeviceSelected_ is null.
                OnVideoDeviceSelected_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnVideoDeviceSelected_ == value)
                {
                    if (m_OnVideoDeviceSelectedCb == null)
                        m_OnVideoDeviceSelectedCb = OnVideoDeviceSelectedCb; // Create callback
                    _SetOnVideoDeviceSelected(m_VideoGrabber, m_OnVideoDeviceSelectedCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnVideoDeviceSelected_ == value)
                    _SetOnVideoDeviceSelected(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnVideoDeviceSelected_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }

        // OnVideoFromBitmapsNextFrameNeeded
        public event OnVideoFromBitmapsNextFrameNeededEventHandler OnVideoFromBitmapsNextFrameNeeded
        {
            add
            {
                // Same pattern; the sink is set only while OnVideoFromBitmapsNextFrameNeeded_ is
                // null.
                OnVideoFromBitmapsNextFrameNeeded_ += value; // Add request to the internal event who actually dispatch it throu correct thread
                if (OnVideoFromBitmapsNextFrameNeeded_ == value)
                {
                    if (m_OnVideoFromBitmapsNextFrameNeededCb == null)
                        m_OnVideoFromBitmapsNextFrameNeededCb = OnVideoFromBitmapsNextFrameNeededCb; // Create callback
                    _SetOnVideoFromBitmapsNextFrameNeeded(m_VideoGrabber, m_OnVideoFromBitmapsNextFrameNeededCb); // Call library to sink our callback
                }
            }
            remove
            {
                if (OnVideoFromBitmapsNextFrameNeeded_ == value)
                    _SetOnVideoFromBitmapsNextFrameNeeded(m_VideoGrabber, null); // Call library to remove sinking of our callback
                OnVideoFromBitmapsNextFrameNeeded_ -= value; // Remove the event from the internal event who actually dispatch it throu correct thread
            }
        }
        #endregion Events

        #region Callbacks


        // OnAudioDeviceSelectedCb
        private void OnAudioDeviceSelectedCb(IntPtr Object, IntPtr Sender)
        {
            // Called from native code, possibly on a native thread. With no subscriber it returns
            // at once and builds no arguments.
            if (OnAudioDeviceSelected_ != null)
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
                        OnAudioDeviceSelected_(this, evt);
                    }));
                }
                else
                {
                    OnAudioDeviceSelected_(this, evt);
                }
            }
        }

        // OnAudioPeakCb
        private void OnAudioPeakCb(IntPtr Object, IntPtr Sender, double Left_Percent, double Left_DB, double Right_Percent, double Right_DB)
        {
            if (OnAudioPeak_ != null)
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
                        OnAudioPeak_(this, evt);
                    }));
                }
                else
                {
                    OnAudioPeak_(this, evt);
                }
            }
        }

        // OnAuthenticationNeededCb
        private void OnAuthenticationNeededCb(IntPtr Object, IntPtr Sender, TAuthenticationType AuthenticationType, string Realm, string Server, ref string Username, ref string Password)
        {
            // Username and Password are ref parameters. Handlers may set credentials on evt, and
            // those credentials are passed back to the native caller.
            if (OnAuthenticationNeeded_ != null)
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
                        OnAuthenticationNeeded_(this, evt);
                    }));
                }
                else
                {
                    OnAuthenticationNeeded_(this, evt);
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
            if (OnAVIDurationUpdated_ != null)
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
                        OnAVIDurationUpdated_(this, evt);
                    }));
                }
                else
                {
                    OnAVIDurationUpdated_(this, evt);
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
            if (OnBacktimedFramesCountReached_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnBacktimedFramesCountReached_(this, evt);
                    }));
                }
                else
                {
                    OnBacktimedFramesCountReached_(this, evt);
                }
            }
        }

        // OnBitmapsLoadingProgressCb
        private void OnBitmapsLoadingProgressCb(IntPtr Object, IntPtr Sender, Int32 Percent, Int64 Position, Int64 Duration, string Comment)
        {
            if (OnBitmapsLoadingProgress_ != null)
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
                        OnBitmapsLoadingProgress_(this, evt);
                    }));
                }
                else
                {
                    OnBitmapsLoadingProgress_(this, evt);
                }
            }
        }

        // OnClientConnectionCb
        private void OnClientConnectionCb(IntPtr Object, IntPtr Sender, bool Connected, string ClientInfo)
        {
            if (OnClientConnection_ != null)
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
                        OnClientConnection_(this, evt);
                    }));
                }
                else
                {
                    OnClientConnection_(this, evt);
                }
            }
        }

        // OnColorKeyChangeCb
        private void OnColorKeyChangeCb(IntPtr Object, IntPtr Sender, Int32 ColorKey)
        {
            if (OnColorKeyChange_ != null)
            {
                // ColorKey is forwarded as the raw Int32 the library supplied.
                TOnColorKeyChangeEventArgs evt = new TOnColorKeyChangeEventArgs();
                evt.sender = Sender;
                evt.colorKey = ColorKey;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnColorKeyChange_(this, evt);
                    }));
                }
                else
                {
                    OnColorKeyChange_(this, evt);
                }
            }
        }

        // OnCopyPreallocDataCompletedCb
        private void OnCopyPreallocDataCompletedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile, bool Success)
        {
            if (OnCopyPreallocDataCompleted_ != null)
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
                        OnCopyPreallocDataCompleted_(this, evt);
                    }));
                }
                else
                {
                    OnCopyPreallocDataCompleted_(this, evt);
                }
            }
        }

        // OnCopyPreallocDataProgressCb
        private void OnCopyPreallocDataProgressCb(IntPtr Object, IntPtr Sender, Int32 Percent, Int64 Position, Int64 Duration)
        {
            if (OnCopyPreallocDataProgress_ != null)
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
                        OnCopyPreallocDataProgress_(this, evt);
                    }));
                }
                else
                {
                    OnCopyPreallocDataProgress_(this, evt);
                }
            }
        }

        // OnCopyPreallocDataStartedCb
        private void OnCopyPreallocDataStartedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile)
        {
            if (OnCopyPreallocDataStarted_ != null)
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
                        OnCopyPreallocDataStarted_(this, evt);
                    }));
                }
                else
                {
                    OnCopyPreallocDataStarted_(this, evt);
                }
            }
        }

        // OnCreatePreallocFileCompletedCb
        private void OnCreatePreallocFileCompletedCb(IntPtr Object, IntPtr Sender, string FileName, bool Success)
        {
            if (OnCreatePreallocFileCompleted_ != null)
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
                        OnCreatePreallocFileCompleted_(this, evt);
                    }));
                }
                else
                {
                    OnCreatePreallocFileCompleted_(this, evt);
                }
            }
        }

        // OnCreatePreallocFileProgressCb
        private void OnCreatePreallocFileProgressCb(IntPtr Object, IntPtr Sender, Int32 Percent, Int64 Position, Int64 Duration)
        {
            if (OnCreatePreallocFileProgress_ != null)
            {
                // Same progress forwarding as OnCopyPreallocDataProgressCb, raised on
                // OnCreatePreallocFileProgress_.
                TOnProgressEventArgs evt = new TOnProgressEventArgs();
                evt.sender = Sender;
                evt.percent = Percent;
                evt.position = Position;
                evt.duration = Duration;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnCreatePreallocFileProgress_(this, evt);
                    }));
                }
                else
                {
                    OnCreatePreallocFileProgress_(this, evt);
                }
            }
        }

        // OnCreatePreallocFileStartedCb
        private void OnCreatePreallocFileStartedCb(IntPtr Object, IntPtr Sender, string FileName)
        {
            if (OnCreatePreallocFileStarted_ != null)
            {
                TOnCreatePreallocatedFileStartedEventArgs evt = new TOnCreatePreallocatedFileStartedEventArgs();
                evt.sender = Sender;
                evt.fileName = FileName;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnCreatePreallocFileStarted_(this, evt);
                    }));
                }
                else
                {
                    OnCreatePreallocFileStarted_(this, evt);
                }
            }
        }

        // OnDblClickCb
        private void OnDblClickCb(IntPtr Object, IntPtr Sender)
        {
            if (OnDblClick_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnDblClick_(this, evt);
                    }));
                }
                else
                {
                    OnDblClick_(this, evt);
                }
            }
        }

        // OnDeviceArrivalOrRemovalCb
        private void OnDeviceArrivalOrRemovalCb(IntPtr Object, IntPtr Sender, bool Arrival, string DeviceName)
        {
            if (OnDeviceArrivalOrRemoval_ != null)
            {
                TOnDeviceArrivalOrRemovalEventArgs evt = new TOnDeviceArrivalOrRemovalEventArgs();
                evt.sender = Sender;
                evt.arrival = Arrival;
                evt.deviceName = DeviceName;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnDeviceArrivalOrRemoval_(this, evt);
                    }));
                }
                else
                {
                    OnDeviceArrivalOrRemoval_(this, evt);
                }
            }
        }

        // OnDeviceLostCb
        private void OnDeviceLostCb(IntPtr Object, IntPtr Sender)
        {
            if (OnDeviceLost_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnDeviceLost_(this, evt);
                    }));
                }
                else
                {
                    OnDeviceLost_(this, evt);
                }
            }
        }

        // OnDeviceReconnectedCb
        private void OnDeviceReconnectedCb(IntPtr Object, IntPtr Sender)
        {
            if (OnDeviceReconnected_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnDeviceReconnected_(this, evt);
                    }));
                }
                else
                {
                    OnDeviceReconnected_(this, evt);
                }
            }
        }

        // OnDeviceReconnectingCb
        private void OnDeviceReconnectingCb(IntPtr Object, IntPtr Sender)
        {
            if (OnDeviceReconnecting_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnDeviceReconnecting_(this, evt);
                    }));
                }
                else
                {
                    OnDeviceReconnecting_(this, evt);
                }
            }
        }

        // OnDirectNetworkStreamingHostUrlCb
        private void OnDirectNetworkStreamingHostUrlCb(IntPtr Object, IntPtr Sender, string HostUrl)
        {
            if (OnDirectNetworkStreamingHostUrl_ != null)
            {
                TOnDirectNetworkStreamingHostUrlEventArgs evt = new TOnDirectNetworkStreamingHostUrlEventArgs();
                evt.sender = Sender;
                evt.hostUrl = HostUrl;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnDirectNetworkStreamingHostUrl_(this, evt);
                    }));
                }
                else
                {
                    OnDirectNetworkStreamingHostUrl_(this, evt);
                }
            }
        }

        // OnDiskFullCb
        private void OnDiskFullCb(IntPtr Object, IntPtr Sender)
        {
            if (OnDiskFull_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnDiskFull_(this, evt);
                    }));
                }
                else
                {
                    OnDiskFull_(this, evt);
                }
            }
        }

        // OnDVCommandCompletedCb
        private void OnDVCommandCompletedCb(IntPtr Object, IntPtr Sender, Int32 Command)
        {
            if (OnDVCommandCompleted_ != null)
            {
                TOnDVCommandCompletedEventArgs evt = new TOnDVCommandCompletedEventArgs();
                evt.sender = Sender;
                evt.command = Command;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnDVCommandCompleted_(this, evt);
                    }));
                }
                else
                {
                    OnDVCommandCompleted_(this, evt);
                }
            }
        }

        // OnDVDiscontinuityCb
        private void OnDVDiscontinuityCb(IntPtr Object, IntPtr Sender, Int64 FrameNumber)
        {
            if (OnDVDiscontinuity_ != null)
            {
                TOnDVDiscontinuityEventArgs evt = new TOnDVDiscontinuityEventArgs();
                evt.sender = Sender;
                evt.frameNumber = FrameNumber;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnDVDiscontinuity_(this, evt);
                    }));
                }
                else
                {
                    OnDVDiscontinuity_(this, evt);
                }
            }
        }

        // OnEnumerateWindowsCb
        private void OnEnumerateWindowsCb(IntPtr Object, IntPtr Sender, IntPtr WindowHandle, string WindowText)
        {
            if (OnEnumerateWindows_ != null)
            {
                TOnEnumerateWindowsEventArgs evt = new TOnEnumerateWindowsEventArgs();
                evt.sender = Sender;
                evt.windowHandle = WindowHandle;
                evt.windowText = WindowText;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnEnumerateWindows_(this, evt);
                    }));
                }
                else
                {
                    OnEnumerateWindows_(this, evt);
                }
            }
        }

        // OnFilterSelectedCb
        private void OnFilterSelectedCb(IntPtr Object, IntPtr Sender, string FilterName)
        {
            if (OnFilterSelected_ != null)
            {
                TOnFilterSelectedEventArgs evt = new TOnFilterSelectedEventArgs();
                evt.sender = Sender;
                evt.filterName = FilterName;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnFilterSelected_(this, evt);
                    }));
                }
                else
                {
                    OnFilterSelected_(this, evt);
                }
            }
        }

        // OnFirstFrameReceivedCb
        private void OnFirstFrameReceivedCb(IntPtr Object, IntPtr Sender)
        {
            if (OnFirstFrameReceived_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnFirstFrameReceived_(this, evt);
                    }));
                }
                else
                {
                    OnFirstFrameReceived_(this, evt);
                }
            }
        }

        // OnFrameBitmapCb
        private void OnFrameBitmapCb(IntPtr Object, IntPtr Sender, IntPtr FrameInfo, IntPtr BitmapInfo)
        {
            if (OnFrameBitmap_ != null)
            {
                TOnFrameBitmapEventArgs evt = new TOnFrameBitmapEventArgs();
                evt.sender = Sender;
                evt.frameInfo = FrameInfo;
                evt.bitmapInfo = BitmapInfo;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnFrameBitmap_(this, evt);
                    }));
                }
                else
                {
                    OnFrameBitmap_(this, evt);
                }
            }
        }

        // OnFrameCaptureCompletedCb
        private void OnFrameCaptureCompletedCb(IntPtr Object, IntPtr Sender, IntPtr FrameBitmap, string FileName, bool Success)
        {
            if (OnFrameCaptureCompleted_ != null)
            {
                TOnFrameCaptureCompletedEventArgs evt = new TOnFrameCaptureCompletedEventArgs();
                evt.sender = Sender;
                evt.frameBitmap = FrameBitmap;
                evt.fileName = FileName;
                evt.success = Success;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnFrameCaptureCompleted_(this, evt);
                    }));
                }
                else
                {
                    OnFrameCaptureCompleted_(this, evt);
                }
            }
        }

        // OnFrameOverlayUsingDCCb
        private void OnFrameOverlayUsingDCCb(IntPtr Object, IntPtr Sender, IntPtr Dc, Int32 FrameWidth, Int32 FrameHeight)
        {
            if (OnFrameOverlayUsingDC_ != null)
            {
                TOnFrameOverlayUsingDCEventArgs evt = new TOnFrameOverlayUsingDCEventArgs();
                evt.sender = Sender;
                evt.dc = Dc;
                evt.frameWidth = FrameWidth;
                evt.frameHeight = FrameHeight;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnFrameOverlayUsingDC_(this, evt);
                    }));
                }
                else
                {
                    OnFrameOverlayUsingDC_(this, evt);
                }
            }
        }

        // OnFrameOverlayUsingDIBCb
        private void OnFrameOverlayUsingDIBCb(IntPtr Object, IntPtr Sender, IntPtr Dib, Int32 FrameWidth, Int32 FrameHeight)
        {
            if (OnFrameOverlayUsingDIB_ != null)
            {
                TOnFrameOverlayUsingDIBEventArgs evt = new TOnFrameOverlayUsingDIBEventArgs();
                evt.sender = Sender;
                evt.dib = Dib;
                evt.frameWidth = FrameWidth;
                evt.frameHeight = FrameHeight;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnFrameOverlayUsingDIB_(this, evt);
                    }));
                }
                else
                {
                    OnFrameOverlayUsingDIB_(this, evt);
                }
            }
        }

        // OnFrameProgressCb
        private void OnFrameProgressCb(IntPtr Object, IntPtr Sender, Int64 FrameNumber, Int64 FrameTime)
        {
            if (OnFrameProgress_ != null)
            {
                TOnFrameProgressEventArgs evt = new TOnFrameProgressEventArgs();
                evt.sender = Sender;
                evt.frameNumber = FrameNumber;
                evt.frameTime = FrameTime;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnFrameProgress_(this, evt);
                    }));
                }
                else
                {
                    OnFrameProgress_(this, evt);
                }
            }
        }

        // OnFrameProgress2Cb
        private void OnFrameProgress2Cb(IntPtr Object, IntPtr Sender, IntPtr FrameInfo)
        {
            if (OnFrameProgress2_ != null)
            {
                TOnFrameProgress2EventArgs evt = new TOnFrameProgress2EventArgs();
                evt.sender = Sender;
                evt.frameInfo = FrameInfo;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnFrameProgress2_(this, evt);
                    }));
                }
                else
                {
                    OnFrameProgress2_(this, evt);
                }
            }
        }

        // OnGraphBuiltCb
        private void OnGraphBuiltCb(IntPtr Object, IntPtr Sender)
        {
            if (OnGraphBuilt_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnGraphBuilt_(this, evt);
                    }));
                }
                else
                {
                    OnGraphBuilt_(this, evt);
                }
            }
        }

        // OnInactiveCb
        private void OnInactiveCb(IntPtr Object, IntPtr Sender)
        {
            if (OnInactive_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnInactive_(this, evt);
                    }));
                }
                else
                {
                    OnInactive_(this, evt);
                }
            }
        }

        // OnLastCommandCompletedCb
        private void OnLastCommandCompletedCb(IntPtr Object, IntPtr Sender)
        {
            if (OnLastCommandCompleted_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnLastCommandCompleted_(this, evt);
                    }));
                }
                else
                {
                    OnLastCommandCompleted_(this, evt);
                }
            }
        }

        // OnLogCb
        private void OnLogCb(IntPtr Object, IntPtr Sender, string Severity, string Message)
        {
            if (OnLog_ != null)
            {
                TOnLogEventArgs evt = new TOnLogEventArgs();
                evt.sender = Sender;
                evt.severity = Severity;
                evt.message = Message;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnLog_(this, evt);
                    }));
                }
                else
                {
                    OnLog_(this, evt);
                }
            }
        }

        // OnMotionDetectedCb
        private void OnMotionDetectedCb(IntPtr Object, IntPtr Sender, double GlobalLevel)
        {
            if (OnMotionDetected_ != null)
            {
                TOnMotionEventArgs evt = new TOnMotionEventArgs();
                evt.sender = Sender;
                evt.globalLevel = GlobalLevel;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnMotionDetected_(this, evt);
                    }));
                }
                else
                {
                    OnMotionDetected_(this, evt);
                }
            }
        }

        // OnMotionNotDetectedCb
        private void OnMotionNotDetectedCb(IntPtr Object, IntPtr Sender, double GlobalLevel)
        {
            if (OnMotionNotDetected_ != null)
            {
                TOnMotionEventArgs evt = new TOnMotionEventArgs();
                evt.sender = Sender;
                evt.globalLevel = GlobalLevel;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnMotionNotDetected_(this, evt);
                    }));
                }
                else
                {
                    OnMotionNotDetected_(this, evt);
                }
            }
        }

        // OnMouseEnterCb
        private void OnMouseEnterCb(IntPtr Object, IntPtr Sender, Int32 X, Int32 Y)
        {
            if (OnMouseEnter_ != null)
            {
                TOnVideoMouseMoveEventArgs evt = new TOnVideoMouseMoveEventArgs();
                evt.sender = Sender;
                evt.x = X;
                evt.y = Y;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnMouseEnter_(this, evt);
                    }));
                }
                else
                {
                    OnMouseEnter_(this, evt);
                }
            }
        }

        // OnMouseLeaveCb
        private void OnMouseLeaveCb(IntPtr Object, IntPtr Sender, Int32 X, Int32 Y)
        {
            if (OnMouseLeave_ != null)
            {
                TOnVideoMouseMoveEventArgs evt = new TOnVideoMouseMoveEventArgs();
                evt.sender = Sender;
                evt.x = X;
                evt.y = Y;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnMouseLeave_(this, evt);
                    }));
                }
                else
                {
                    OnMouseLeave_(this, evt);
                }
            }
        }

        // OnMouseWheelCb
        private void OnMouseWheelCb(IntPtr Object, IntPtr Sender, Int32 WheelDelta)
        {
            if (OnMouseWheel_ != null)
            {
                TOnMouseWheelEventArgs evt = new TOnMouseWheelEventArgs();
                evt.sender = Sender;
                evt.wheelDelta = WheelDelta;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnMouseWheel_(this, evt);
                    }));
                }
                else
                {
                    OnMouseWheel_(this, evt);
                }
            }
        }

        // OnNoVideoDevicesCb
        private void OnNoVideoDevicesCb(IntPtr Object, IntPtr Sender)
        {
            if (OnNoVideoDevices_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnNoVideoDevices_(this, evt);
                    }));
                }
                else
                {
                    OnNoVideoDevices_(this, evt);
                }
            }
        }

        // OnPlayerBufferingDataCb
        private void OnPlayerBufferingDataCb(IntPtr Object, IntPtr Sender, Int32 Percent)
        {
            if (OnPlayerBufferingData_ != null)
            {
                TOnPlayerBufferingDataEventArgs evt = new TOnPlayerBufferingDataEventArgs();
                evt.sender = Sender;
                evt.percent = Percent;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnPlayerBufferingData_(this, evt);
                    }));
                }
                else
                {
                    OnPlayerBufferingData_(this, evt);
                }
            }
        }

        // OnPlayerEndOfPlaylistCb
        private void OnPlayerEndOfPlaylistCb(IntPtr Object, IntPtr Sender)
        {
            if (OnPlayerEndOfPlaylist_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnPlayerEndOfPlaylist_(this, evt);
                    }));
                }
                else
                {
                    OnPlayerEndOfPlaylist_(this, evt);
                }
            }
        }

        // OnPlayerEndOfStreamCb
        private void OnPlayerEndOfStreamCb(IntPtr Object, IntPtr Sender)
        {
            if (OnPlayerEndOfStream_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnPlayerEndOfStream_(this, evt);
                    }));
                }
                else
                {
                    OnPlayerEndOfStream_(this, evt);
                }
            }
        }

        // OnPlayerOpenedCb
        private void OnPlayerOpenedCb(IntPtr Object, IntPtr Sender)
        {
            if (OnPlayerOpened_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnPlayerOpened_(this, evt);
                    }));
                }
                else
                {
                    OnPlayerOpened_(this, evt);
                }
            }
        }

        // OnPlayerStateChangedCb
        private void OnPlayerStateChangedCb(IntPtr Object, IntPtr Sender, Int32 OldPlayerState, Int32 NewPlayerState)
        {
            if (OnPlayerStateChanged_ != null)
            {
                TOnPlayerStateChangedEventArgs evt = new TOnPlayerStateChangedEventArgs();
                evt.sender = Sender;
                evt.oldPlayerState = OldPlayerState;
                evt.newPlayerState = NewPlayerState;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnPlayerStateChanged_(this, evt);
                    }));
                }
                else
                {
                    OnPlayerStateChanged_(this, evt);
                }
            }
        }

        // OnPlayerUpdateTrackbarPositionCb
        private void OnPlayerUpdateTrackbarPositionCb(IntPtr Object, IntPtr Sender, Int64 TrackbarPosition)
        {
            if (OnPlayerUpdateTrackbarPosition_ != null)
            {
                TOnPlayerUpdateTrackbarPositionEventArgs evt = new TOnPlayerUpdateTrackbarPositionEventArgs();
                evt.sender = Sender;
                evt.trackbarPosition = TrackbarPosition;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnPlayerUpdateTrackbarPosition_(this, evt);
                    }));
                }
                else
                {
                    OnPlayerUpdateTrackbarPosition_(this, evt);
                }
            }
        }

        // OnPreviewStartedCb
        private void OnPreviewStartedCb(IntPtr Object, IntPtr Sender)
        {
            if (OnPreviewStarted_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnPreviewStarted_(this, evt);
                    }));
                }
                else
                {
                    OnPreviewStarted_(this, evt);
                }
            }
        }

        // OnRawAudioSampleCb
        private void OnRawAudioSampleCb(IntPtr Object, IntPtr Sender, IntPtr SampleBuffer, Int32 SampleBufferSize)
        {
            if (OnRawAudioSample_ != null)
            {
                TOnRawSampleEventArgs evt = new TOnRawSampleEventArgs();
                evt.sender = Sender;
                evt.sampleBuffer = SampleBuffer;
                evt.sampleBufferSize = SampleBufferSize;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnRawAudioSample_(this, evt);
                    }));
                }
                else
                {
                    OnRawAudioSample_(this, evt);
                }
            }
        }

        // OnRawVideoSampleCb
        private void OnRawVideoSampleCb(IntPtr Object, IntPtr Sender, IntPtr SampleBuffer, Int32 SampleBufferSize)
        {
            if (OnRawVideoSample_ != null)
            {
                TOnRawSampleEventArgs evt = new TOnRawSampleEventArgs();
                evt.sender = Sender;
                evt.sampleBuffer = SampleBuffer;
                evt.sampleBufferSize = SampleBufferSize;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnRawVideoSample_(this, evt);
                    }));
                }
                else
                {
                    OnRawVideoSample_(this, evt);
                }
            }
        }

        // OnRecordingCompletedCb
        private void OnRecordingCompletedCb(IntPtr Object, IntPtr Sender, string FileName, bool Success)
        {
            if (OnRecordingCompleted_ != null)
            {
                TOnRecordingCompletedEventArgs evt = new TOnRecordingCompletedEventArgs();
                evt.sender = Sender;
                evt.fileName = FileName;
                evt.success = Success;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnRecordingCompleted_(this, evt);
                    }));
                }
                else
                {
                    OnRecordingCompleted_(this, evt);
                }
            }
        }

        // OnRecordingPausedCb
        private void OnRecordingPausedCb(IntPtr Object, IntPtr Sender)
        {
            if (OnRecordingPaused_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnRecordingPaused_(this, evt);
                    }));
                }
                else
                {
                    OnRecordingPaused_(this, evt);
                }
            }
        }

        // OnRecordingReadyToStartCb
        private void OnRecordingReadyToStartCb(IntPtr Object, IntPtr Sender)
        {
            if (OnRecordingReadyToStart_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnRecordingReadyToStart_(this, evt);
                    }));
                }
                else
                {
                    OnRecordingReadyToStart_(this, evt);
                }
            }
        }

        // OnRecordingStartedCb
        private void OnRecordingStartedCb(IntPtr Object, IntPtr Sender, string FileName)
        {
            if (OnRecordingStarted_ != null)
            {
                TOnRecordingStartedEventArgs evt = new TOnRecordingStartedEventArgs();
                evt.sender = Sender;
                evt.fileName = FileName;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnRecordingStarted_(this, evt);
                    }));
                }
                else
                {
                    OnRecordingStarted_(this, evt);
                }
            }
        }

        // OnReencodingCompletedCb
        private void OnReencodingCompletedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile, bool Success)
        {
            if (OnReencodingCompleted_ != null)
            {
                TOnSourceFileToDestFileCompletedEventArgs evt = new TOnSourceFileToDestFileCompletedEventArgs();
                evt.sender = Sender;
                evt.sourceFile = SourceFile;
                evt.destFile = DestFile;
                evt.success = Success;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnReencodingCompleted_(this, evt);
                    }));
                }
                else
                {
                    OnReencodingCompleted_(this, evt);
                }
            }
        }

        // OnReencodingProgressCb
        private void OnReencodingProgressCb(IntPtr Object, IntPtr Sender, Int32 Percent, Int64 Position, Int64 Duration)
        {
            if (OnReencodingProgress_ != null)
            {
                TOnProgressEventArgs evt = new TOnProgressEventArgs();
                evt.sender = Sender;
                evt.percent = Percent;
                evt.position = Position;
                evt.duration = Duration;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnReencodingProgress_(this, evt);
                    }));
                }
                else
                {
                    OnReencodingProgress_(this, evt);
                }
            }
        }

        // OnReencodingStartedCb
        private void OnReencodingStartedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile)
        {
            if (OnReencodingStarted_ != null)
            {
                TOnSourceFileToDestFileStartedEventArgs evt = new TOnSourceFileToDestFileStartedEventArgs();
                evt.sender = Sender;
                evt.sourceFile = SourceFile;
                evt.destFile = DestFile;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnReencodingStarted_(this, evt);
                    }));
                }
                else
                {
                    OnReencodingStarted_(this, evt);
                }
            }
        }

        // OnReinitializingCb
        private void OnReinitializingCb(IntPtr Object, IntPtr Sender)
        {
            if (OnReinitializing_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnReinitializing_(this, evt);
                    }));
                }
                else
                {
                    OnReinitializing_(this, evt);
                }
            }
        }

        // OnResizeVideoCb
        private void OnResizeVideoCb(IntPtr Object, IntPtr Sender, Int32 SourceWidth, Int32 SourceHeight)
        {
            if (OnResizeVideo_ != null)
            {
                TOnResizeVideoEventArgs evt = new TOnResizeVideoEventArgs();
                evt.sender = Sender;
                evt.sourceWidth = SourceWidth;
                evt.sourceHeight = SourceHeight;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnResizeVideo_(this, evt);
                    }));
                }
                else
                {
                    OnResizeVideo_(this, evt);
                }
            }
        }

        // OnTextOverlayScrollingCompletedCb
        private void OnTextOverlayScrollingCompletedCb(IntPtr Object, IntPtr Sender, Int32 TextOverlayIndex)
        {
            if (OnTextOverlayScrollingCompleted_ != null)
            {
                TOnTextOverlayScrollingCompletedEventArgs evt = new TOnTextOverlayScrollingCompletedEventArgs();
                evt.sender = Sender;
                evt.textOverlayIndex = TextOverlayIndex;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnTextOverlayScrollingCompleted_(this, evt);
                    }));
                }
                else
                {
                    OnTextOverlayScrollingCompleted_(this, evt);
                }
            }
        }

        // OnThirdPartyFilterConnectedCb
        private void OnThirdPartyFilterConnectedCb(IntPtr Object, IntPtr Sender, string FilterName)
        {
            if (OnThirdPartyFilterConnected_ != null)
            {
                TOnThirdPartyFilterConnectedEventArgs evt = new TOnThirdPartyFilterConnectedEventArgs();
                evt.sender = Sender;
                evt.filterName = FilterName;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnThirdPartyFilterConnected_(this, evt);
                    }));
                }
                else
                {
                    OnThirdPartyFilterConnected_(this, evt);
                }
            }
        }

        // OnThirdPartyFilterConnected2Cb
        private void OnThirdPartyFilterConnected2Cb(IntPtr Object, IntPtr Sender, string FilterName, IntPtr Intf)
        {
            if (OnThirdPartyFilterConnected2_ != null)
            {
                TOnThirdPartyFilterConnected2EventArgs evt = new TOnThirdPartyFilterConnected2EventArgs();
                evt.sender = Sender;
                evt.filterName = FilterName;
                evt.intf = Intf;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnThirdPartyFilterConnected2_(this, evt);
                    }));
                }
                else
                {
                    OnThirdPartyFilterConnected2_(this, evt);
                }
            }
        }

        // OnThreadSyncCb
        private void OnThreadSyncCb(IntPtr Object, IntPtr Sender, Int32 ThreadSyncPoint)
        {
            if (OnThreadSync_ != null)
            {
                TOnThreadSyncEventArgs evt = new TOnThreadSyncEventArgs();
                evt.sender = Sender;
                evt.threadSyncPoint = ThreadSyncPoint;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnThreadSync_(this, evt);
                    }));
                }
                else
                {
                    OnThreadSync_(this, evt);
                }
            }
        }

        // OnTVChannelScanCompletedCb
        private void OnTVChannelScanCompletedCb(IntPtr Object, IntPtr Sender)
        {
            if (OnTVChannelScanCompleted_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnTVChannelScanCompleted_(this, evt);
                    }));
                }
                else
                {
                    OnTVChannelScanCompleted_(this, evt);
                }
            }
        }

        // OnTVChannelScanStartedCb
        private void OnTVChannelScanStartedCb(IntPtr Object, IntPtr Sender, Int32 MinChannel, Int32 MaxChannel)
        {
            if (OnTVChannelScanStarted_ != null)
            {
                TOnTVChannelScanStartedEventArgs evt = new TOnTVChannelScanStartedEventArgs();
                evt.sender = Sender;
                evt.minChannel = MinChannel;
                evt.maxChannel = MaxChannel;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnTVChannelScanStarted_(this, evt);
                    }));
                }
                else
                {
                    OnTVChannelScanStarted_(this, evt);
                }
            }
        }

        // OnTVChannelSelectedCb
        private void OnTVChannelSelectedCb(IntPtr Object, IntPtr Sender, Int32 Channel)
        {
            if (OnTVChannelSelected_ != null)
            {
                TOnTVChannelSelectedEventArgs evt = new TOnTVChannelSelectedEventArgs();
                evt.sender = Sender;
                evt.channel = Channel;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnTVChannelSelected_(this, evt);
                    }));
                }
                else
                {
                    OnTVChannelSelected_(this, evt);
                }
            }
        }

        // OnVideoCompressionSettingsCb
        private void OnVideoCompressionSettingsCb(IntPtr Object, IntPtr Sender, Int32 KeyFrameRate, Int32 Quality)
        {
            if (OnVideoCompressionSettings_ != null)
            {
                TOnVideoCompressionSettingsEventArgs evt = new TOnVideoCompressionSettingsEventArgs();
                evt.sender = Sender;
                evt.keyFrameRate = KeyFrameRate;
                evt.quality = Quality;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnVideoCompressionSettings_(this, evt);
                    }));
                }
                else
                {
                    OnVideoCompressionSettings_(this, evt);
                }
            }
        }

        // OnVideoDeviceSelectedCb
        private void OnVideoDeviceSelectedCb(IntPtr Object, IntPtr Sender)
        {
            if (OnVideoDeviceSelected_ != null)
            {
                EventArgs evt = new EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnVideoDeviceSelected_(this, evt);
                    }));
                }
                else
                {
                    OnVideoDeviceSelected_(this, evt);
                }
            }
        }

        // OnVideoFromBitmapsNextFrameNeededCb
        private void OnVideoFromBitmapsNextFrameNeededCb(IntPtr Object, IntPtr Sender, Int64 FrameNumber)
        {
            if (OnVideoFromBitmapsNextFrameNeeded_ != null)
            {
                TOnVideoFromBitmapsNextFrameNeededEventArgs evt = new TOnVideoFromBitmapsNextFrameNeededEventArgs();
                evt.sender = Sender;
                evt.frameNumber = FrameNumber;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(() =>
                    {
                        OnVideoFromBitmapsNextFrameNeeded_(this, evt);
                    }));
                }
                else
                {
                    OnVideoFromBitmapsNextFrameNeeded_(this, evt);
                }
            }
        }

        #endregion Callbacks
    }
}
