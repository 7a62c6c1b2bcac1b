/*
 * Checks a grabber's whole life: log and authentication callbacks, credentials written back,
 * callback registration after an unsubscribe, the native grabber count returning to its starting
 * value after Dispose, and the disposed object becoming collectable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using VidGrabNoForm;
using Xunit;

namespace VidGrab.Tests
{
    public class GrabberTests
    {
        [Fact]
        public void GrabberDeliversLogAndAuthenticationAndReturnsCredentials()
        {
            // The count is taken first, so the final check compares against it and tolerates
            // grabbers left by other tests.
            int before = Device.StubGrabberCount();
            VideoGrabberObj grabber = new VideoGrabberObj(false);
            TOnLogEventArgs log = null;
            TOnAuthenticationNeededEventArgs authentication = null;
            OnLogEventHandler onLog = (sender, e) => log = e;
            grabber.OnLog += onLog;
            grabber.OnAuthenticationNeeded += (sender, e) =>
            {
                // Copying the incoming values before reassigning e.username keeps the expected
                // starting username for the later check.
                authentication = new TOnAuthenticationNeededEventArgs { username = e.username, realm = e.realm, server = e.server };
                e.username = "alice";
                e.password = "s3cret";
            };

            Assert.True(Device.RaiseOnLog("warning", "disk almost full"));
            Assert.Equal("warning", log.severity);
            Assert.Equal("disk almost full", log.message);
            Assert.Same(grabber, GCHandle.FromIntPtr(log.sender).Target);

            // The username buffer starts with a value so the handler sees incoming text, and its
            // capacity matches the size of 64 passed.
            StringBuilder username = new StringBuilder("guest", 64), password = new StringBuilder(64);
            Assert.True(Device.RaiseOnAuthenticationNeeded((int)TAuthenticationType.at_IPCamera, "cameras", "cam1", username, 64, password, 64));
            Assert.Equal(new[] { "guest", "cameras", "cam1" }, new[] { authentication.username, authentication.realm, authentication.server });
            Assert.Equal("alice", username.ToString());
            Assert.Equal("s3cret", password.ToString());

            grabber.OnLog -= onLog;
            Assert.False(Device.StubHasCallback("OnLog"));
            // The authentication handler was never removed, so its callback stays registered until
            // Dispose.
            Assert.True(Device.StubHasCallback("OnAuthenticationNeeded"));
            grabber.Dispose();
            Assert.Equal(before, Device.StubGrabberCount());
        }

        [Fact]
        public void DisposedGrabberIsLeftToTheCollector()
        {
            // Dispose must leave no root, such as a handle or static list, holding the grabber.
            WeakReference grabber = CreateAndDispose();
            GC.Collect();
            // Waiting for finalizers and collecting again also reclaims objects released by
            // finalizers.
            GC.WaitForPendingFinalizers();
            GC.Collect();
            Assert.False(grabber.IsAlive);
        }

        /// <summary>
        /// NoInlining keeps the strong reference in this frame only, so nothing in the caller keeps
        /// the grabber alive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static WeakReference CreateAndDispose()
        {
            VideoGrabberObj grabber = new VideoGrabberObj(false);
            grabber.Dispose();
            return new WeakReference(grabber);
        }
    }
}
