/*
 * Checks that each event group reaches managed handlers with its arguments intact. Every test
 * builds a grabber in a using block, subscribes handlers that capture their event args or count
 * calls, and makes the native library raise the events. It then compares what arrived with what
 * was sent, including that the sender identifies the same grabber object.
 */
using System;
using System.Runtime.InteropServices;
using VidGrabNoForm;
using Xunit;

namespace VidGrab.Tests
{
    /// <summary>
    /// One test per group of events: the stand-in raises them, the handlers read what came.
    /// </summary>
    public class EventGroupTests
    {
        /// <summary>
        /// Event args carry the sender as an IntPtr holding a GCHandle. FromIntPtr(...).Target
        /// recovers the managed object, which the tests expect to be the grabber itself.
        /// </summary>
        static object Grabber(IntPtr sender) => GCHandle.FromIntPtr(sender).Target;

        [Fact]
        public void DeviceEventsReachTheirHandlers()
        {
            // The using block disposes the grabber even when an assertion throws, so no native
            // grabber outlives the test.
            using (VideoGrabberObj grabber = new VideoGrabberObj(false))
            {
                // The locals start as null, so a handler that never ran makes the later field
                // reads throw and the test fail.
                TOnDeviceArrivalOrRemovalEventArgs device = null;
                object lostSender = null;
                grabber.OnDeviceArrivalOrRemoval += (sender, e) => device = e;
                grabber.OnDeviceLost += (sender, e) => lostSender = sender;

                // Each Raise call must return true, which shows a callback was registered for that
                // event.
                Assert.True(Device.RaiseOnDeviceArrivalOrRemoval(true, "USB camera"));
                Assert.True(Device.RaiseOnDeviceLost());

                Assert.True(device.arrival);
                Assert.Equal("USB camera", device.deviceName);
                // Arrival events report the sender as a handle, while plain EventHandler events
                // such as OnDeviceLost pass the grabber object directly, as the next line checks.
                Assert.Same(grabber, Grabber(device.sender));
                Assert.Same(grabber, lostSender);
            }
        }

        [Fact]
        public void LifeCycleEventsReachTheirHandlers()
        {
            using (VideoGrabberObj grabber = new VideoGrabberObj(false))
            {
                TOnRecordingCompletedEventArgs recording = null;
                bool graphBuilt = false;
                grabber.OnRecordingCompleted += (sender, e) => recording = e;
                grabber.OnGraphBuilt += (sender, e) => graphBuilt = true;

                Assert.True(Device.RaiseOnGraphBuilt());
                // Sending false checks that the native bool arrives as false rather than taking a
                // default or truthy value.
                Assert.True(Device.RaiseOnRecordingCompleted("take1.avi", false));

                Assert.True(graphBuilt);
                Assert.Equal("take1.avi", recording.fileName);
                Assert.False(recording.success);
                Assert.Same(grabber, Grabber(recording.sender));
            }
        }

        [Fact]
        public void FrameAndMotionEventsReachTheirHandlers()
        {
            using (VideoGrabberObj grabber = new VideoGrabberObj(false))
            {
                TOnFrameProgressEventArgs frame = null;
                TOnMotionEventArgs motion = null;
                grabber.OnFrameProgress += (sender, e) => frame = e;
                grabber.OnMotionDetected += (sender, e) => motion = e;

                // 1234567890123 is beyond the int range, so a truncation to 32 bits anywhere on
                // the path would change it.
                Assert.True(Device.RaiseOnFrameProgress(1234567890123, 40000000));
                Assert.True(Device.RaiseOnMotionDetected(0.75));

                Assert.Equal(1234567890123, frame.frameNumber);
                Assert.Equal(40000000, frame.frameTime);
                // 0.75 is exactly representable as a double, so exact equality holds after
                // marshaling.
                Assert.Equal(0.75, motion.globalLevel);
                Assert.Same(grabber, Grabber(motion.sender));
            }
        }

        [Fact]
        public void PlayerEventsReachTheirHandlers()
        {
            using (VideoGrabberObj grabber = new VideoGrabberObj(false))
            {
                TOnPlayerStateChangedEventArgs state = null;
                int endsOfStream = 0;
                grabber.OnPlayerStateChanged += (sender, e) => state = e;
                grabber.OnPlayerEndOfStream += (sender, e) => endsOfStream++;

                // The two states are distinct, so old and new swapped on the way would be caught.
                Assert.True(Device.RaiseOnPlayerStateChanged(2, 3));
                Assert.True(Device.RaiseOnPlayerEndOfStream());

                Assert.Equal(2, state.oldPlayerState);
                Assert.Equal(3, state.newPlayerState);
                Assert.Same(grabber, Grabber(state.sender));
                // A counter rather than a flag shows the handler ran exactly once for one raise.
                Assert.Equal(1, endsOfStream);
            }
        }

        [Fact]
        public void ReencodingEventsReachTheirHandlers()
        {
            using (VideoGrabberObj grabber = new VideoGrabberObj(false))
            {
                TOnSourceFileToDestFileStartedEventArgs started = null;
                TOnProgressEventArgs progress = null;
                grabber.OnReencodingStarted += (sender, e) => started = e;
                grabber.OnReencodingProgress += (sender, e) => progress = e;

                Assert.True(Device.RaiseOnReencodingStarted("in.avi", "out.mp4"));
                Assert.True(Device.RaiseOnReencodingProgress(42, 4200, 10000));

                Assert.Equal("in.avi", started.sourceFile);
                Assert.Equal("out.mp4", started.destFile);
                // All three progress values are widened to long and compared in one assertion, so
                // a mix-up between position and duration fails it.
                Assert.Equal(new long[] { 42, 4200, 10000 }, new long[] { progress.percent, progress.position, progress.duration });
                Assert.Same(grabber, Grabber(progress.sender));
            }
        }

        [Fact]
        public void WindowMouseAndTunerEventsReachTheirHandlers()
        {
            using (VideoGrabberObj grabber = new VideoGrabberObj(false))
            {
                TOnMouseWheelEventArgs wheel = null;
                TOnTVChannelSelectedEventArgs channel = null;
                int doubleClicks = 0;
                grabber.OnMouseWheel += (sender, e) => wheel = e;
                grabber.OnTVChannelSelected += (sender, e) => channel = e;
                grabber.OnDblClick += (sender, e) => doubleClicks++;

                // A negative delta checks that the sign survives marshaling.
                Assert.True(Device.RaiseOnMouseWheel(-120));
                Assert.True(Device.RaiseOnTVChannelSelected(27));
                Assert.True(Device.RaiseOnDblClick());

                Assert.Equal(-120, wheel.wheelDelta);
                Assert.Equal(27, channel.channel);
                Assert.Same(grabber, Grabber(channel.sender));
                // Exactly one raise must produce exactly one double-click call.
                Assert.Equal(1, doubleClicks);
            }
        }
    }
}
