/*
 * Checks the rules behind event delivery: how ref values flow back to the native caller, and how
 * subscribing and unsubscribing maps onto the native callback registration. Each test uses its own
 * grabber, raises events through the native side, and checks both handler counts and the Raise
 * return value, which turns false once no handler is left.
 */
using VidGrabNoForm;
using Xunit;

namespace VidGrab.Tests
{
    /// <summary>
    /// The rules the events rest on: ref values and unsubscribing.
    /// </summary>
    public class EventRuleTests
    {
        /// <summary>
        /// Ref values are written back only as the handler leaves them, and an event with no
        /// handler changes nothing.
        /// </summary>
        [Fact]
        public void RefValuesGoBackOnlyWhenAHandlerSetsThem()
        {
            using (VideoGrabberObj grabber = new VideoGrabberObj(false))
            {
                string fileName = null;
                double givenFrameRate = 0;
                bool change = true;
                // The handler records the incoming values and, only while change is true,
                // overwrites frame rate and duration.
                OnAVIDurationUpdatedEventHandler handler = (sender, e) =>
                {
                    fileName = e.fileName;
                    givenFrameRate = e.frameRate;
                    if (change)
                    {
                        e.frameRate = 30;
                        e.duration = 900;
                    }
                };
                grabber.OnAVIDurationUpdated += handler;
                double frameRate = 25;
                long duration = 500;

                // First raise: 25 reaches the handler, which sets 30 and 900, and both come back
                // through the refs.
                Assert.True(Device.RaiseOnAVIDurationUpdated("clip.avi", 12, ref frameRate, ref duration));
                Assert.Equal("clip.avi", fileName);
                Assert.Equal(25, givenFrameRate);
                Assert.Equal(30, frameRate);
                Assert.Equal(900, duration);

                // With change off the refs already hold 30 and 900, and they return as passed
                // rather than reset.
                change = false;
                Assert.True(Device.RaiseOnAVIDurationUpdated("clip.avi", 12, ref frameRate, ref duration));
                Assert.Equal(30, frameRate);
                Assert.Equal(900, duration);

                grabber.OnAVIDurationUpdated -= handler;
                frameRate = 25;
                // With no handler the raise returns false. frameRate was reset to 25 beforehand so
                // that any write-back would show.
                Assert.False(Device.RaiseOnAVIDurationUpdated("clip.avi", 12, ref frameRate, ref duration));
                Assert.Equal(25, frameRate);
                Assert.Equal(900, duration);
            }
        }

        [Fact]
        public void UnsubscribingClearsTheNativeCallbackAndSilencesTheHandler()
        {
            using (VideoGrabberObj grabber = new VideoGrabberObj(false))
            {
                int progress = 0, ends = 0;
                OnFrameProgressEventHandler onProgress = (sender, e) => progress++;
                System.EventHandler onEnd = (sender, e) => ends++;
                grabber.OnFrameProgress += onProgress;
                grabber.OnPlayerEndOfStream += onEnd;
                // Subscribing and then removing the same delegate instance must leave no native
                // callback registered.
                grabber.OnFrameProgress -= onProgress;
                grabber.OnPlayerEndOfStream -= onEnd;

                Assert.False(Device.StubHasCallback("OnFrameProgress"));
                Assert.False(Device.StubHasCallback("OnPlayerEndOfStream"));
                Assert.False(Device.RaiseOnFrameProgress(1, 1));
                Assert.False(Device.RaiseOnPlayerEndOfStream());
                Assert.Equal(0, progress + ends);

                // Subscribing again registers the callback anew. The count of 1 shows only this
                // raise reached the handler.
                grabber.OnFrameProgress += onProgress;
                Assert.True(Device.RaiseOnFrameProgress(2, 2));
                Assert.Equal(1, progress);
            }
        }

        /// <summary>
        /// Several handlers on one event all run, and the native callback stays registered until
        /// the last one is removed.
        /// </summary>
        [Fact]
        public void EveryHandlerIsCalledUntilTheLastOneGoes()
        {
            using (VideoGrabberObj grabber = new VideoGrabberObj(false))
            {
                int lostFirst = 0, lostSecond = 0, logFirst = 0, logSecond = 0;
                System.EventHandler onLostFirst = (sender, e) => lostFirst++, onLostSecond = (sender, e) => lostSecond++;
                OnLogEventHandler onLogFirst = (sender, e) => logFirst++, onLogSecond = (sender, e) => logSecond++;
                grabber.OnDeviceLost += onLostFirst;
                grabber.OnDeviceLost += onLostSecond;
                grabber.OnLog += onLogFirst;
                grabber.OnLog += onLogSecond;
                Assert.True(Device.RaiseOnDeviceLost());
                Assert.True(Device.RaiseOnLog("info", "both"));
                // Each of the two handlers per event ran once for one raise each.
                Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { lostFirst, lostSecond, logFirst, logSecond });

                // Removing a handler that was never added, then one of two, leaves the other one.
                grabber.OnDeviceLost -= (sender, e) => { };
                // A new lambda is a separate delegate that equals none of the stored ones, so this
                // removal matches nothing.
                grabber.OnLog -= (sender, e) => { };
                grabber.OnDeviceLost -= onLostFirst;
                grabber.OnLog -= onLogFirst;
                Assert.True(Device.RaiseOnDeviceLost());
                Assert.True(Device.RaiseOnLog("info", "second"));
                // Expected {1, 2, 1, 2}: only the second handlers ran for the second raise.
                Assert.Equal(new[] { 1, 2, 1, 2 }, new[] { lostFirst, lostSecond, logFirst, logSecond });

                grabber.OnDeviceLost -= onLostSecond;
                grabber.OnLog -= onLogSecond;
                // With both lists empty, neither event keeps a native callback.
                Assert.False(Device.StubHasCallback("OnDeviceLost") || Device.StubHasCallback("OnLog"));
            }
        }
    }
}
