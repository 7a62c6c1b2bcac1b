/*
 * Wraps a grabber handle from _CreateVideoGrabber in a WPF DependencyObject and exposes its
 * callbacks as .NET events. The constructor creates the handle either on the calling thread or on
 * a background thread that then runs a dispatcher loop. Dispose destroys the handle by the same
 * route: it posts the destroy through that thread's saved ThrInfo and joins the thread, or it
 * destroys directly. Each public event pairs a private backing event with a cached callback field.
 * The setter gets that delegate when an add finds the backing event empty, and gets null when the
 * last handler is removed. Every setter call passes m_VideoGrabber, which stays set from
 * construction until Dispose zeroes it.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;

namespace VidGrabNoForm
{
    public partial class VideoGrabberBase : DependencyObject, IDisposable
    {
        #region Events

        /// <summary>
        /// Private field-like events that hold the managed subscribers of each public event. Each
        /// is null while it has no subscribers, and the accessors below test and change these
        /// fields directly.
        /// </summary>
        private event OnThirdPartyFilterConnectedEventHandler OnThirdPartyFilterConnected_;
        private event OnThirdPartyFilterConnected2EventHandler OnThirdPartyFilterConnected2_;
        private event OnThreadSyncEventHandler OnThreadSync_;
        private event EventHandler OnTVChannelScanCompleted_;
        private event OnTVChannelScanStartedEventHandler OnTVChannelScanStarted_;
        private event OnTVChannelSelectedEventHandler OnTVChannelSelected_;
        private event OnVideoCompressionSettingsEventHandler OnVideoCompressionSettings_;
        private event EventHandler OnVideoDeviceSelected_;
        private event OnVideoFromBitmapsNextFrameNeededEventHandler OnVideoFromBitmapsNextFrameNeeded_;
        private event EventHandler OnAudioDeviceSelected_;
        private event OnAudioPeakEventHandler OnAudioPeak_;
        private event OnAuthenticationNeededEventHandler OnAuthenticationNeeded_;
        private event OnAVIDurationUpdatedEventHandler OnAVIDurationUpdated_;
        private event EventHandler OnBacktimedFramesCountReached_;
        private event OnBitmapsLoadingProgressEventHandler OnBitmapsLoadingProgress_;
        private event OnClientConnectionEventHandler OnClientConnection_;
        private event OnColorKeyChangeEventHandler OnColorKeyChange_;
        private event OnCopyPreallocDataCompletedEventHandler OnCopyPreallocDataCompleted_;
        private event OnCopyPreallocDataProgressEventHandler OnCopyPreallocDataProgress_;
        private event OnCopyPreallocDataStartedEventHandler OnCopyPreallocDataStarted_;
        private event OnCreatePreallocFileCompletedEventHandler OnCreatePreallocFileCompleted_;
        private event OnCreatePreallocFileProgressEventHandler OnCreatePreallocFileProgress_;
        private event OnCreatePreallocFileStartedEventHandler OnCreatePreallocFileStarted_;
        private event EventHandler OnDblClick_;
        private event OnDeviceArrivalOrRemovalEventHandler OnDeviceArrivalOrRemoval_;
        private event EventHandler OnDeviceLost_;
        private event EventHandler OnDeviceReconnected_;
        private event EventHandler OnDeviceReconnecting_;
        private event OnDirectNetworkStreamingHostUrlEventHandler OnDirectNetworkStreamingHostUrl_;
        private event EventHandler OnDiskFull_;
        private event OnDVCommandCompletedEventHandler OnDVCommandCompleted_;
        private event OnDVDiscontinuityEventHandler OnDVDiscontinuity_;
        private event OnEnumerateWindowsEventHandler OnEnumerateWindows_;
        private event OnFilterSelectedEventHandler OnFilterSelected_;
        private event EventHandler OnFirstFrameReceived_;
        private event OnFrameBitmapEventHandler OnFrameBitmap_;
        private event OnFrameCaptureCompletedEventHandler OnFrameCaptureCompleted_;
        private event OnFrameOverlayUsingDCEventHandler OnFrameOverlayUsingDC_;
        private event OnFrameOverlayUsingDIBEventHandler OnFrameOverlayUsingDIB_;
        private event OnFrameProgressEventHandler OnFrameProgress_;
        private event OnFrameProgress2EventHandler OnFrameProgress2_;
        private event EventHandler OnGraphBuilt_;
        private event EventHandler OnInactive_;
        private event EventHandler OnLastCommandCompleted_;
        private event OnLogEventHandler OnLog_;
        private event OnMotionDetectedEventHandler OnMotionDetected_;
        private event OnMotionNotDetectedEventHandler OnMotionNotDetected_;
        private event OnMouseEnterEventHandler OnMouseEnter_;
        private event OnMouseLeaveEventHandler OnMouseLeave_;
        private event OnMouseWheelEventHandler OnMouseWheel_;
        private event EventHandler OnNoVideoDevices_;
        private event OnPlayerBufferingDataEventHandler OnPlayerBufferingData_;
        private event EventHandler OnPlayerEndOfPlaylist_;
        private event EventHandler OnPlayerEndOfStream_;
        private event EventHandler OnPlayerOpened_;
        private event OnPlayerStateChangedEventHandler OnPlayerStateChanged_;
        private event OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPosition_;
        private event EventHandler OnPreviewStarted_;
        private event OnRawAudioSampleEventHandler OnRawAudioSample_;
        private event OnRawVideoSampleEventHandler OnRawVideoSample_;
        private event OnRecordingCompletedEventHandler OnRecordingCompleted_;
        private event EventHandler OnRecordingPaused_;
        private event EventHandler OnRecordingReadyToStart_;
        private event OnRecordingStartedEventHandler OnRecordingStarted_;
        private event OnReencodingCompletedEventHandler OnReencodingCompleted_;
        private event OnReencodingProgressEventHandler OnReencodingProgress_;
        private event OnReencodingStartedEventHandler OnReencodingStarted_;
        private event EventHandler OnReinitializing_;
        private event OnResizeVideoEventHandler OnResizeVideo_;
        private event OnTextOverlayScrollingCompletedEventHandler OnTextOverlayScrollingCompleted_;


        /// <summary>
        /// Every public event here follows one pattern. The add accessor stores the handler, then
        /// hands a cached delegate to the native library for the first handler. The remove accessor
        /// clears the native registration for the last handler, then drops the handler.
        /// </summary>
        public event EventHandler OnAudioDeviceSelected
        {
            add
            {
                // The native callback is registered only while the backing event goes from empty
                // to non-empty, when it holds this handler alone. This keeps the native side from
                // being set again while a handler is already present.
                // The handler is stored before native registration, so a callback fired during
                // or right after _SetOnAudioDeviceSelected finds a handler to invoke.
                OnAudioDeviceSelected_ += value;
                if (OnAudioDeviceSelected_ == value)
                {
                    // The callback delegate is built on the first registration and then kept in a
                    // field. If every handler is later removed and one is added again, this test
                    // fails and the same instance goes to the setter once more.
                    if (m_OnAudioDeviceSelectedCb == null)
                    {
                        m_OnAudioDeviceSelectedCb = new TOnAudioDeviceSelectedCb(OnAudioDeviceSelectedCb);
                    }
                    // The setter runs directly on whichever thread subscribes, not through the
                    // grabber thread's dispatcher, even when the grabber was created on its own
                    // thread.
                    _SetOnAudioDeviceSelected(m_VideoGrabber, m_OnAudioDeviceSelectedCb);
                }
            }

            remove
            {
                // Passing null clears the native registration when the last handler goes. This
                // happens before the managed handler is removed, so no native call arrives after
                // the handler set has changed.
                // The cached delegate field is kept for reuse.
                if (OnAudioDeviceSelected_ == value)
                {
                    _SetOnAudioDeviceSelected(m_VideoGrabber, null);
                }
                // Example with the same handler h subscribed twice: the list is [h, h], which does
                // not equal h, so the first removal keeps the registration and -= drops one h. The
                // second removal sees [h] == h, clears the registration and leaves the field null.
                OnAudioDeviceSelected_ -= value;
            }
        }

        public event OnAudioPeakEventHandler OnAudioPeak
        {
            add
            {
                OnAudioPeak_ += value;
                // Delegate equality compares invocation lists. After adding A to an empty event
                // the field is A, so the test passes and the setter runs. Adding B next gives [A,
                // B], which does not equal B, so no second setter call follows.
                if (OnAudioPeak_ == value)
                {
                    if (m_OnAudioPeakCb == null)
                    {
                        m_OnAudioPeakCb = new TOnAudioPeakCb(OnAudioPeakCb);
                    }
                    _SetOnAudioPeak(m_VideoGrabber, m_OnAudioPeakCb);
                }
            }
            remove
            {
                // With [A, B] subscribed, removing A fails this test and the registration stays
                // for B. Then -= leaves [B], and removing B afterwards passes the test and clears
                // the registration.
                if (OnAudioPeak_ == value)
                {
                    _SetOnAudioPeak(m_VideoGrabber, null);
                }
                OnAudioPeak_ -= value;
            }
        }

        public event OnAuthenticationNeededEventHandler OnAuthenticationNeeded
        {
            add
            {
                OnAuthenticationNeeded_ += value;
                // Two distinct delegate objects wrapping the same method and target compare equal.
                // Subscribing h again through a new delegate object therefore counts as a second
                // entry, not a first, and makes no setter call.
                if (OnAuthenticationNeeded_ == value)
                {
                    if (m_OnAuthenticationNeededCb == null)
                    {
                        m_OnAuthenticationNeededCb = new TOnAuthenticationNeededCb(OnAuthenticationNeededCb);
                    }
                    _SetOnAuthenticationNeeded(m_VideoGrabber, m_OnAuthenticationNeededCb);
                }
            }
            remove
            {
                // A new delegate object built from the same method and target matches here too, so
                // callers need not keep the exact instance they subscribed in order to clear the
                // registration.
                if (OnAuthenticationNeeded_ == value)
                {
                    _SetOnAuthenticationNeeded(m_VideoGrabber, null);
                }
                OnAuthenticationNeeded_ -= value;
            }
        }

        public event OnAVIDurationUpdatedEventHandler OnAVIDurationUpdated
        {
            add
            {
                OnAVIDurationUpdated_ += value;
                // A handler that is itself a combination, such as A + B added to an empty event,
                // makes the field equal to it. One setter call then covers both handlers, and
                // removing A + B as a unit later passes the remove test as well.
                if (OnAVIDurationUpdated_ == value)
                {
                    if (m_OnAVIDurationUpdatedCb == null)
                    {
                        // Each event has its own cached field and setter, so building or clearing
                        // this one leaves every other event's registration unchanged.
                        m_OnAVIDurationUpdatedCb = new TOnAVIDurationUpdatedCb(OnAVIDurationUpdatedCb);
                    }
                    _SetOnAVIDurationUpdated(m_VideoGrabber, m_OnAVIDurationUpdatedCb);
                }
            }
            remove
            {
                // Removing a handler that was never added: with no subscribers the field is null,
                // and null == value is false for a non-null handler. No setter call is made, and
                // -= leaves the field null.
                if (OnAVIDurationUpdated_ == value)
                {
                    _SetOnAVIDurationUpdated(m_VideoGrabber, null);
                }
                // If the setter call above throws, this line is skipped and the handler stays
                // subscribed, because the managed list changes only after the setter returns.
                OnAVIDurationUpdated_ -= value;
            }
        }

        public event EventHandler OnBacktimedFramesCountReached
        {
            add
            {
                OnBacktimedFramesCountReached_ += value;
                // Because += runs first, a setter that throws here leaves the handler in the list.
                // A later add does not retry the setter, since the field is then non-empty and
                // this test fails.
                if (OnBacktimedFramesCountReached_ == value)
                {
                    if (m_OnBacktimedFramesCountReachedCb == null)
                    {
                        m_OnBacktimedFramesCountReachedCb = new TOnBacktimedFramesCountReachedCb(OnBacktimedFramesCountReachedCb);
                    }
                    _SetOnBacktimedFramesCountReached(m_VideoGrabber, m_OnBacktimedFramesCountReachedCb);
                }
            }

            remove
            {
                if (OnBacktimedFramesCountReached_ == value)
                {
                    _SetOnBacktimedFramesCountReached(m_VideoGrabber, null);
                }
                // A removal that leaves the field null makes the next add a first add again, which
                // re-runs the setter with the cached delegate.
                OnBacktimedFramesCountReached_ -= value;
            }
        }

        public event OnBitmapsLoadingProgressEventHandler OnBitmapsLoadingProgress
        {
            add
            {
                OnBitmapsLoadingProgress_ += value;
                // Example over a full cycle: add A, remove A, add C. The field goes null, A, null,
                // C, and the setter receives the cached delegate, then null, then the same cached
                // delegate again.
                if (OnBitmapsLoadingProgress_ == value)
                {
                    if (m_OnBitmapsLoadingProgressCb == null)
                    {
                        m_OnBitmapsLoadingProgressCb = new TOnBitmapsLoadingProgressCb(OnBitmapsLoadingProgressCb);
                    }
                    _SetOnBitmapsLoadingProgress(m_VideoGrabber, m_OnBitmapsLoadingProgressCb);
                }
            }
            remove
            {
                if (OnBitmapsLoadingProgress_ == value)
                {
                    _SetOnBitmapsLoadingProgress(m_VideoGrabber, null);
                }
                OnBitmapsLoadingProgress_ -= value;
            }
        }

        public event OnClientConnectionEventHandler OnClientConnection
        {
            add
            {
                OnClientConnection_ += value;
                if (OnClientConnection_ == value)
                {
                    if (m_OnClientConnectionCb == null)
                    {
                        m_OnClientConnectionCb = new TOnClientConnectionCb(OnClientConnectionCb);
                    }
                    // After Dispose the handle field is IntPtr.Zero, so a subscription made then
                    // still passes the test above and calls the setter with a zero handle.
                    _SetOnClientConnection(m_VideoGrabber, m_OnClientConnectionCb);
                }
            }
            remove
            {
                if (OnClientConnection_ == value)
                {
                    _SetOnClientConnection(m_VideoGrabber, null);
                }
                OnClientConnection_ -= value;
            }
        }

        public event OnColorKeyChangeEventHandler OnColorKeyChange
        {
            add
            {
                OnColorKeyChange_ += value;
                // Comparing after += is what detects the first handler. Before the add the field
                // is null, and null never equals a non-null handler, so the test must see the
                // combined value.
                if (OnColorKeyChange_ == value)
                {
                    if (m_OnColorKeyChangeCb == null)
                    {
                        m_OnColorKeyChangeCb = new TOnColorKeyChangeCb(OnColorKeyChangeCb);
                    }
                    _SetOnColorKeyChange(m_VideoGrabber, m_OnColorKeyChangeCb);
                }
            }
            remove
            {
                // Comparing before -= is what detects the last handler. After -= the field would
                // already be null, and the test could no longer tell a last removal from a removal
                // on an empty event.
                if (OnColorKeyChange_ == value)
                {
                    _SetOnColorKeyChange(m_VideoGrabber, null);
                }
                OnColorKeyChange_ -= value;
            }
        }

        public event OnCopyPreallocDataCompletedEventHandler OnCopyPreallocDataCompleted
        {
            add
            {
                OnCopyPreallocDataCompleted_ += value;
                // The three copy-prealloc events, Started, Progress and Completed, each keep their
                // own backing event, cached delegate and setter. Subscribing to Completed alone
                // registers only the completion callback.
                if (OnCopyPreallocDataCompleted_ == value)
                {
                    if (m_OnCopyPreallocDataCompletedCb == null)
                    {
                        m_OnCopyPreallocDataCompletedCb = new TOnCopyPreallocDataCompletedCb(OnCopyPreallocDataCompletedCb);
                    }
                    _SetOnCopyPreallocDataCompleted(m_VideoGrabber, m_OnCopyPreallocDataCompletedCb);
                }
            }
            remove
            {
                if (OnCopyPreallocDataCompleted_ == value)
                {
                    _SetOnCopyPreallocDataCompleted(m_VideoGrabber, null);
                }
                OnCopyPreallocDataCompleted_ -= value;
            }
        }

        public event OnCopyPreallocDataProgressEventHandler OnCopyPreallocDataProgress
        {
            add
            {
                OnCopyPreallocDataProgress_ += value;
                // Example: subscribe P1, P2, P3. Only P1 triggers the setter, and the field grows
                // to [P1, P2, P3]. The registration then lasts until the list is down to one
                // handler and that handler is removed.
                if (OnCopyPreallocDataProgress_ == value)
                {
                    if (m_OnCopyPreallocDataProgressCb == null)
                    {
                        m_OnCopyPreallocDataProgressCb = new TOnCopyPreallocDataProgressCb(OnCopyPreallocDataProgressCb);
                    }
                    _SetOnCopyPreallocDataProgress(m_VideoGrabber, m_OnCopyPreallocDataProgressCb);
                }
            }
            remove
            {
                if (OnCopyPreallocDataProgress_ == value)
                {
                    _SetOnCopyPreallocDataProgress(m_VideoGrabber, null);
                }
                OnCopyPreallocDataProgress_ -= value;
            }
        }

        public event OnCopyPreallocDataStartedEventHandler OnCopyPreallocDataStarted
        {
            add
            {
                OnCopyPreallocDataStarted_ += value;
                if (OnCopyPreallocDataStarted_ == value)
                {
                    if (m_OnCopyPreallocDataStartedCb == null)
                    {
                        m_OnCopyPreallocDataStartedCb = new TOnCopyPreallocDataStartedCb(OnCopyPreallocDataStartedCb);
                    }
                    _SetOnCopyPreallocDataStarted(m_VideoGrabber, m_OnCopyPreallocDataStartedCb);
                }
            }
            remove
            {
                // Removing Started's last handler clears only the Started registration. Progress
                // and Completed keep theirs while they have subscribers.
                if (OnCopyPreallocDataStarted_ == value)
                {
                    _SetOnCopyPreallocDataStarted(m_VideoGrabber, null);
                }
                OnCopyPreallocDataStarted_ -= value;
            }
        }

        public event OnCreatePreallocFileCompletedEventHandler OnCreatePreallocFileCompleted
        {
            add
            {
                OnCreatePreallocFileCompleted_ += value;
                // Like the copy group, the create-prealloc-file events Started, Progress and
                // Completed register and clear independently of one another and of the copy
                // events.
                if (OnCreatePreallocFileCompleted_ == value)
                {
                    if (m_OnCreatePreallocFileCompletedCb == null)
                    {
                        m_OnCreatePreallocFileCompletedCb = new TOnCreatePreallocFileCompletedCb(OnCreatePreallocFileCompletedCb);
                    }
                    _SetOnCreatePreallocFileCompleted(m_VideoGrabber, m_OnCreatePreallocFileCompletedCb);
                }
            }
            remove
            {
                if (OnCreatePreallocFileCompleted_ == value)
                {
                    _SetOnCreatePreallocFileCompleted(m_VideoGrabber, null);
                }
                OnCreatePreallocFileCompleted_ -= value;
            }
        }

        public event OnCreatePreallocFileProgressEventHandler OnCreatePreallocFileProgress
        {
            add
            {
                OnCreatePreallocFileProgress_ += value;
                // A progress handler added while one is already present just joins the list. The
                // setter already holds the cached delegate from the first add, so no call is
                // repeated.
                if (OnCreatePreallocFileProgress_ == value)
                {
                    if (m_OnCreatePreallocFileProgressCb == null)
                    {
                        m_OnCreatePreallocFileProgressCb = new TOnCreatePreallocFileProgressCb(OnCreatePreallocFileProgressCb);
                    }
                    _SetOnCreatePreallocFileProgress(m_VideoGrabber, m_OnCreatePreallocFileProgressCb);
                }
            }
            remove
            {
                if (OnCreatePreallocFileProgress_ == value)
                {
                    _SetOnCreatePreallocFileProgress(m_VideoGrabber, null);
                }
                OnCreatePreallocFileProgress_ -= value;
            }

        }

        public event OnCreatePreallocFileStartedEventHandler OnCreatePreallocFileStarted
        {
            add
            {
                OnCreatePreallocFileStarted_ += value;
                if (OnCreatePreallocFileStarted_ == value)
                {
                    if (m_OnCreatePreallocFileStartedCb == null)
                    {
                        m_OnCreatePreallocFileStartedCb = new TOnCreatePreallocFileStartedCb(OnCreatePreallocFileStartedCb);
                    }
                    _SetOnCreatePreallocFileStarted(m_VideoGrabber, m_OnCreatePreallocFileStartedCb);
                }
            }
            remove
            {
                if (OnCreatePreallocFileStarted_ == value)
                {
                    _SetOnCreatePreallocFileStarted(m_VideoGrabber, null);
                }
                OnCreatePreallocFileStarted_ -= value;
            }
        }

        public event EventHandler OnDblClick
        {
            add
            {
                OnDblClick_ += value;
                // This event takes a plain EventHandler. The handler type sets only the signature
                // subscribers use; the register-and-clear steps match the events with their own
                // delegate types.
                if (OnDblClick_ == value)
                {
                    if (m_OnDblClickCb == null)
                    {
                        m_OnDblClickCb = new TOnDblClickCb(OnDblClickCb);
                    }
                    _SetOnDblClick(m_VideoGrabber, m_OnDblClickCb);
                }
            }
            remove
            {
                if (OnDblClick_ == value)
                {
                    _SetOnDblClick(m_VideoGrabber, null);
                }
                OnDblClick_ -= value;
            }
        }

        public event OnDeviceArrivalOrRemovalEventHandler OnDeviceArrivalOrRemoval
        {
            add
            {
                OnDeviceArrivalOrRemoval_ += value;
                // With [A, B, C] subscribed, removing B fails this test because the whole list
                // must equal the value. The registration stays, and -= leaves [A, C].
                if (OnDeviceArrivalOrRemoval_ == value)
                {
                    if (m_OnDeviceArrivalOrRemovalCb == null)
                    {
                        m_OnDeviceArrivalOrRemovalCb = new TOnDeviceArrivalOrRemovalCb(OnDeviceArrivalOrRemovalCb);
                    }
                    _SetOnDeviceArrivalOrRemoval(m_VideoGrabber, m_OnDeviceArrivalOrRemovalCb);
                }
            }
            remove
            {
                if (OnDeviceArrivalOrRemoval_ == value)
                {
                    _SetOnDeviceArrivalOrRemoval(m_VideoGrabber, null);
                }
                OnDeviceArrivalOrRemoval_ -= value;
            }
        }

        public event EventHandler OnDeviceLost
        {
            add
            {
                OnDeviceLost_ += value;
                // The device-lost, reconnecting and reconnected events register apart from one
                // another. A subscriber to OnDeviceLost alone causes no setter call for either
                // reconnection event.
                if (OnDeviceLost_ == value)
                {
                    if (m_OnDeviceLostCb == null)
                    {
                        m_OnDeviceLostCb = new TOnDeviceLostCb(OnDeviceLostCb);
                    }
                    _SetOnDeviceLost(m_VideoGrabber, m_OnDeviceLostCb);
                }
            }
            remove
            {
                if (OnDeviceLost_ == value)
                {
                    _SetOnDeviceLost(m_VideoGrabber, null);
                }
                OnDeviceLost_ -= value;
            }
        }

        public event EventHandler OnDeviceReconnected
        {
            add
            {
                OnDeviceReconnected_ += value;
                if (OnDeviceReconnected_ == value)
                {
                    if (m_OnDeviceReconnectedCb == null)
                    {
                        m_OnDeviceReconnectedCb = new TOnDeviceReconnectedCb(OnDeviceReconnectedCb);
                    }
                    _SetOnDeviceReconnected(m_VideoGrabber, m_OnDeviceReconnectedCb);
                }
            }
            remove
            {
                if (OnDeviceReconnected_ == value)
                {
                    _SetOnDeviceReconnected(m_VideoGrabber, null);
                }
                OnDeviceReconnected_ -= value;
            }
        }

        public event EventHandler OnDeviceReconnecting
        {
            add
            {
                OnDeviceReconnecting_ += value;
                if (OnDeviceReconnecting_ == value)
                {
                    if (m_OnDeviceReconnectingCb == null)
                    {
                        m_OnDeviceReconnectingCb = new TOnDeviceReconnectingCb(OnDeviceReconnectingCb);
                    }
                    _SetOnDeviceReconnecting(m_VideoGrabber, m_OnDeviceReconnectingCb);
                }
            }
            remove
            {
                if (OnDeviceReconnecting_ == value)
                {
                    _SetOnDeviceReconnecting(m_VideoGrabber, null);
                }
                OnDeviceReconnecting_ -= value;
            }
        }

        public event OnDirectNetworkStreamingHostUrlEventHandler OnDirectNetworkStreamingHostUrl
        {
            add
            {
                OnDirectNetworkStreamingHostUrl_ += value;
                // Two lambdas written in different places are different methods even with the same
                // body. Removing a handler by writing its lambda again matches nothing, so the
                // test fails and -= leaves the list as it was.
                if (OnDirectNetworkStreamingHostUrl_ == value)
                {
                    if (m_OnDirectNetworkStreamingHostUrlCb == null)
                    {
                        m_OnDirectNetworkStreamingHostUrlCb = new TOnDirectNetworkStreamingHostUrlCb(OnDirectNetworkStreamingHostUrlCb);
                    }
                    _SetOnDirectNetworkStreamingHostUrl(m_VideoGrabber, m_OnDirectNetworkStreamingHostUrlCb);
                }
            }
            remove
            {
                if (OnDirectNetworkStreamingHostUrl_ == value)
                {
                    _SetOnDirectNetworkStreamingHostUrl(m_VideoGrabber, null);
                }
                OnDirectNetworkStreamingHostUrl_ -= value;
            }
        }

        public event EventHandler OnDiskFull
        {
            add
            {
                OnDiskFull_ += value;
                if (OnDiskFull_ == value)
                {
                    if (m_OnDiskFullCb == null)
                    {
                        m_OnDiskFullCb = new TOnDiskFullCb(OnDiskFullCb);
                    }
                    _SetOnDiskFull(m_VideoGrabber, m_OnDiskFullCb);
                }
            }
            remove
            {
                if (OnDiskFull_ == value)
                {
                    _SetOnDiskFull(m_VideoGrabber, null);
                }
                OnDiskFull_ -= value;
            }
        }

        public event OnDVCommandCompletedEventHandler OnDVCommandCompleted
        {
            add
            {
                OnDVCommandCompleted_ += value;
                // Setter calls happen only when an add finds the field empty or a removal takes
                // the last handler. A list that grows from one handler to many and shrinks back to
                // one makes no setter call in between.
                if (OnDVCommandCompleted_ == value)
                {
                    if (m_OnDVCommandCompletedCb == null)
                    {
                        m_OnDVCommandCompletedCb = new TOnDVCommandCompletedCb(OnDVCommandCompletedCb);
                    }
                    _SetOnDVCommandCompleted(m_VideoGrabber, m_OnDVCommandCompletedCb);
                }
            }
            remove
            {
                if (OnDVCommandCompleted_ == value)
                {
                    _SetOnDVCommandCompleted(m_VideoGrabber, null);
                }
                OnDVCommandCompleted_ -= value;
            }

        }

        public event OnDVDiscontinuityEventHandler OnDVDiscontinuity
        {
            add
            {
                OnDVDiscontinuity_ += value;
                if (OnDVDiscontinuity_ == value)
                {
                    if (m_OnDVDiscontinuityCb == null)
                    {
                        m_OnDVDiscontinuityCb = new TOnDVDiscontinuityCb(OnDVDiscontinuityCb);
                    }
                    _SetOnDVDiscontinuity(m_VideoGrabber, m_OnDVDiscontinuityCb);
                }
            }
            remove
            {
                if (OnDVDiscontinuity_ == value)
                {
                    _SetOnDVDiscontinuity(m_VideoGrabber, null);
                }
                OnDVDiscontinuity_ -= value;
            }
        }

        public event OnEnumerateWindowsEventHandler OnEnumerateWindows
        {
            add
            {
                OnEnumerateWindows_ += value;
                // Equality compares the target object as well as the method. The same instance
                // method subscribed from two different objects gives two entries, and removing
                // either one alone keeps the registration.
                if (OnEnumerateWindows_ == value)
                {
                    if (m_OnEnumerateWindowsCb == null)
                    {
                        m_OnEnumerateWindowsCb = new TOnEnumerateWindowsCb(OnEnumerateWindowsCb);
                    }
                    _SetOnEnumerateWindows(m_VideoGrabber, m_OnEnumerateWindowsCb);
                }
            }
            remove
            {
                if (OnEnumerateWindows_ == value)
                {
                    _SetOnEnumerateWindows(m_VideoGrabber, null);
                }
                OnEnumerateWindows_ -= value;
            }
        }

        public event OnFilterSelectedEventHandler OnFilterSelected
        {
            add
            {
                OnFilterSelected_ += value;
                if (OnFilterSelected_ == value)
                {
                    if (m_OnFilterSelectedCb == null)
                    {
                        m_OnFilterSelectedCb = new TOnFilterSelectedCb(OnFilterSelectedCb);
                    }
                    _SetOnFilterSelected(m_VideoGrabber, m_OnFilterSelectedCb);
                }
            }
            remove
            {
                if (OnFilterSelected_ == value)
                {
                    _SetOnFilterSelected(m_VideoGrabber, null);
                }
                OnFilterSelected_ -= value;
            }
        }

        public event EventHandler OnFirstFrameReceived
        {
            add
            {
                OnFirstFrameReceived_ += value;
                if (OnFirstFrameReceived_ == value)
                {
                    if (m_OnFirstFrameReceivedCb == null)
                    {
                        m_OnFirstFrameReceivedCb = new TOnFirstFrameReceivedCb(OnFirstFrameReceivedCb);
                    }
                    _SetOnFirstFrameReceived(m_VideoGrabber, m_OnFirstFrameReceivedCb);
                }
            }
            remove
            {
                if (OnFirstFrameReceived_ == value)
                {
                    _SetOnFirstFrameReceived(m_VideoGrabber, null);
                }
                OnFirstFrameReceived_ -= value;
            }
        }

        public event OnFrameBitmapEventHandler OnFrameBitmap
        {
            add
            {
                OnFrameBitmap_ += value;
                // OnFrameBitmap and OnFrameCaptureCompleted have separate registrations.
                // Subscribing to one leaves the other's setter uncalled.
                if (OnFrameBitmap_ == value)
                {
                    if (m_OnFrameBitmapCb == null)
                    {
                        m_OnFrameBitmapCb = new TOnFrameBitmapCb(OnFrameBitmapCb);
                    }
                    _SetOnFrameBitmap(m_VideoGrabber, m_OnFrameBitmapCb);
                }
            }

            remove
            {
                if (OnFrameBitmap_ == value)
                {
                    _SetOnFrameBitmap(m_VideoGrabber, null);
                }
                OnFrameBitmap_ -= value;
            }
        }

        public event OnFrameCaptureCompletedEventHandler OnFrameCaptureCompleted
        {
            add
            {
                OnFrameCaptureCompleted_ += value;
                if (OnFrameCaptureCompleted_ == value)
                {
                    if (m_OnFrameCaptureCompletedCb == null)
                    {
                        m_OnFrameCaptureCompletedCb = new TOnFrameCaptureCompletedCb(OnFrameCaptureCompletedCb);
                    }
                    _SetOnFrameCaptureCompleted(m_VideoGrabber, m_OnFrameCaptureCompletedCb);
                }
            }

            remove
            {
                if (OnFrameCaptureCompleted_ == value)
                {
                    _SetOnFrameCaptureCompleted(m_VideoGrabber, null);
                }
                OnFrameCaptureCompleted_ -= value;
            }
        }

        public event OnFrameOverlayUsingDCEventHandler OnFrameOverlayUsingDC
        {
            add
            {
                OnFrameOverlayUsingDC_ += value;
                // The DC and DIB overlay events register independently. Both can be subscribed at
                // once, and each then hands its own cached delegate to its own setter.
                if (OnFrameOverlayUsingDC_ == value)
                {
                    if (m_OnFrameOverlayUsingDCCb == null)
                    {
                        m_OnFrameOverlayUsingDCCb = new TOnFrameOverlayUsingDCCb(OnFrameOverlayUsingDCCb);
                    }
                    _SetOnFrameOverlayUsingDC(m_VideoGrabber, m_OnFrameOverlayUsingDCCb);
                }
            }
            remove
            {
                if (OnFrameOverlayUsingDC_ == value)
                {
                    _SetOnFrameOverlayUsingDC(m_VideoGrabber, null);
                }
                OnFrameOverlayUsingDC_ -= value;
            }
        }

        public event OnFrameOverlayUsingDIBEventHandler OnFrameOverlayUsingDIB
        {
            add
            {
                OnFrameOverlayUsingDIB_ += value;
                if (OnFrameOverlayUsingDIB_ == value)
                {
                    if (m_OnFrameOverlayUsingDIBCb == null)
                    {
                        m_OnFrameOverlayUsingDIBCb = new TOnFrameOverlayUsingDIBCb(OnFrameOverlayUsingDIBCb);
                    }
                    _SetOnFrameOverlayUsingDIB(m_VideoGrabber, m_OnFrameOverlayUsingDIBCb);
                }
            }
            remove
            {
                if (OnFrameOverlayUsingDIB_ == value)
                {
                    _SetOnFrameOverlayUsingDIB(m_VideoGrabber, null);
                }
                OnFrameOverlayUsingDIB_ -= value;
            }
        }

        public event OnFrameProgressEventHandler OnFrameProgress
        {
            add
            {
                OnFrameProgress_ += value;
                // OnFrameProgress and OnFrameProgress2 keep separate backing events, cached fields
                // and setters. Removing the last handler of one leaves the other's registration in
                // place.
                if (OnFrameProgress_ == value)
                {
                    if (m_OnFrameProgressCb == null)
                    {
                        m_OnFrameProgressCb = new TOnFrameProgressCb(OnFrameProgressCb);
                    }
                    _SetOnFrameProgress(m_VideoGrabber, m_OnFrameProgressCb);
                }
            }
            remove
            {
                if (OnFrameProgress_ == value)
                {
                    _SetOnFrameProgress(m_VideoGrabber, null);
                }
                OnFrameProgress_ -= value;
            }
        }

        public event OnFrameProgress2EventHandler OnFrameProgress2
        {
            add
            {
                OnFrameProgress2_ += value;
                if (OnFrameProgress2_ == value)
                {
                    if (m_OnFrameProgress2Cb == null)
                    {
                        m_OnFrameProgress2Cb = new TOnFrameProgress2Cb(OnFrameProgress2Cb);
                    }
                    _SetOnFrameProgress2(m_VideoGrabber, m_OnFrameProgress2Cb);
                }
            }
            remove
            {
                if (OnFrameProgress2_ == value)
                {
                    _SetOnFrameProgress2(m_VideoGrabber, null);
                }
                OnFrameProgress2_ -= value;
            }
        }

        public event EventHandler OnGraphBuilt
        {
            add
            {
                OnGraphBuilt_ += value;
                if (OnGraphBuilt_ == value)
                {
                    if (m_OnGraphBuiltCb == null)
                    {
                        m_OnGraphBuiltCb = new TOnGraphBuiltCb(OnGraphBuiltCb);
                    }
                    _SetOnGraphBuilt(m_VideoGrabber, m_OnGraphBuiltCb);
                }
            }

            remove
            {
                if (OnGraphBuilt_ == value)
                {
                    _SetOnGraphBuilt(m_VideoGrabber, null);
                }
                OnGraphBuilt_ -= value;
            }
        }

        public event EventHandler OnInactive
        {
            add
            {
                OnInactive_ += value;
                if (OnInactive_ == value)
                {
                    if (m_OnInactiveCb == null)
                    {
                        m_OnInactiveCb = new TOnInactiveCb(OnInactiveCb);
                    }
                    _SetOnInactive(m_VideoGrabber, m_OnInactiveCb);
                }
            }

            remove
            {
                if (OnInactive_ == value)
                {
                    _SetOnInactive(m_VideoGrabber, null);
                }
                OnInactive_ -= value;
            }
        }
        #endregion Events

        #region Life cycle

        /// <summary>
        /// Static, so it is shared by all instances. It is set by the first constructor that finds
        /// it null, and later constructors skip the creation.
        /// </summary>
        private static zReserved.zReserved1 m_NativeLoader;
        /// <summary>
        /// Handle returned by _CreateVideoGrabber and passed to every setter call. Dispose sets it
        /// back to IntPtr.Zero and uses that value to run only once.
        /// </summary>
        private IntPtr m_VideoGrabber;
        /// <summary>
        /// Built on the thread that runs the constructor, whether or not the grabber gets its own
        /// thread.
        /// </summary>
        private ThrInfo m_ThrInfo;
        /// <summary>
        /// Built inside the grabber thread before the handle is created, and null when VgThreaded
        /// is false. Dispose posts the destroy through its CurDis.
        /// </summary>
        private ThrInfo m_GrabberThrInfo;
        /// <summary>
        /// Set only when VgThreaded is true. Dispose chooses its teardown path by whether this is
        /// null.
        /// </summary>
        private Thread m_GrabberThread;

        public VideoGrabberBase(bool VgThreaded)
        {
            // Reading the dispatcher on the creating thread gives this object its Dispatcher.
            m_ThrInfo = new ThrInfo();
            // The loader extracts and checks the native library before the first native call.
            if (m_NativeLoader == null)
            {
                m_NativeLoader = new zReserved.zReserved1();
            }
            if (VgThreaded)
            {
                // The grabber lives on a thread of its own that runs its dispatcher loop; the
                // constructor returns once the native grabber exists.
                ManualResetEvent created = new ManualResetEvent(false);
                // The lambda writes m_GrabberThrInfo and then m_VideoGrabber on the new thread.
                // The constructor reads neither field until the wait below returns.
                m_GrabberThread = new Thread(() =>
                {
                    m_GrabberThrInfo = new ThrInfo();
                    m_VideoGrabber = _CreateVideoGrabber();
                    // Set runs after both fields are written, so the constructor returns with the
                    // handle in place.
                    created.Set();
                    // Dispatcher.Run blocks here, processing this thread's queue until its
                    // dispatcher shuts down. This keeps the thread alive for as long as the
                    // grabber exists.
                    Dispatcher.Run();
                });
                // As a background thread it does not keep the process running if Dispose is never
                // called.
                m_GrabberThread.IsBackground = true;
                m_GrabberThread.Start();
                // Blocks the constructing thread until the grabber thread has called Set after
                // creating the handle.
                created.WaitOne();
            }
            else
            {
                // Without a grabber thread the handle is created on the calling thread, and
                // m_GrabberThread stays null.
                m_VideoGrabber = _CreateVideoGrabber();
            }
        }

        /// <summary>
        /// Passes Sender to the setter together with the grabber handle. The handle is already set
        /// when the base constructor returns, so a derived constructor can call this.
        /// </summary>
        protected void SetCallbackSender(IntPtr Sender)
        {
            _SetCallbackSender(m_VideoGrabber, Sender);
        }

        public virtual void Dispose()
        {
            // The native grabber is destroyed once, on the thread that created it.
            if (m_VideoGrabber == IntPtr.Zero)
            {
                // A second Dispose returns here, because the first one zeroed the handle.
                return;
            }
            // m_GrabberThread is non-null exactly when the constructor ran with VgThreaded true.
            // The destroy therefore takes the same threaded or direct route the create took.
            if (m_GrabberThread != null)
            {
                // The loop ends when its shutdown is started from its own thread; Join waits for
                // the destroy and the end of the thread.
                m_GrabberThrInfo.CurDis.BeginInvoke(DispatcherPriority.Normal, new DoAction(() =>
                {
                    // The lambda reads m_VideoGrabber when the posted work runs, not when it is
                    // posted.
                    _DestroyVideoGrabber(m_VideoGrabber);
                    Dispatcher.CurrentDispatcher.InvokeShutdown();
                }));
                // BeginInvoke returns at once, so Join is what holds the caller until the posted
                // destroy has run and the thread has ended. Zeroing the field before that would
                // hand the destroy a zero handle.
                m_GrabberThread.Join();
            }
            else
            {
                // Without a grabber thread, the handle is destroyed on whatever thread calls
                // Dispose.
                _DestroyVideoGrabber(m_VideoGrabber);
            }
            // Zeroed only after the destroy has finished on either path, so a later Dispose
            // returns early instead of destroying the handle twice.
            m_VideoGrabber = IntPtr.Zero;
        }

        #endregion Life cycle
    }
}
