/*
 * Checks that VideoGrabberThread creates and destroys its native grabber on a separate thread
 * while VideoGrabberObj uses the calling thread, and that the loader extracts the library into a
 * fresh temp folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using VidGrabNoForm;
using Xunit;

namespace VidGrab.Tests
{
    public class ThreadAndLoaderTests
    {
        [Fact]
        public void ThreadedGrabberLivesAndDiesOnAThreadOfItsOwn()
        {
            long testThread = Device.StubCurrentThread();
            VideoGrabberThread threaded = new VideoGrabberThread();
            long grabberThread = Device.StubCreatedOnThread();
            Assert.NotEqual(testThread, grabberThread);
            threaded.Dispose();
            Assert.Equal(grabberThread, Device.StubDestroyedOnThread());
            // /proc/self/task has one directory per live thread, so the missing entry means the
            // grabber's thread has exited.
            Assert.False(Directory.Exists("/proc/self/task/" + grabberThread));

            new VideoGrabberObj(false).Dispose();
            Assert.Equal(testThread, Device.StubCreatedOnThread());
            Assert.Equal(testThread, Device.StubDestroyedOnThread());
        }

        [Fact]
        public void LoaderExtractsThePlaceholderAndRefusesIt()
        {
            const string name = "TVideoGrabber_9.2.1.6.141026_x64.dll";
            new VideoGrabberObj(false).Dispose();
            DateTime started = Process.GetCurrentProcess().StartTime;

            // The one-second slack allows for clock granularity between process start and folder
            // creation.
            Assert.Contains(Directory.GetDirectories(Path.GetTempPath()), folder =>
                File.Exists(Path.Combine(folder, name)) && Directory.GetCreationTime(folder) >= started.AddSeconds(-1)
                && File.ReadAllText(Path.Combine(folder, name)).StartsWith("Placeholder"));
            Assert.Equal(IntPtr.Zero, new zReserved.zReserved1().GetLastH);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Calvalor\VidGrab\9.2.1.6.141026\"))
            {
                // The ?. operator also makes the assertion pass when the key does not exist.
                Assert.Null(key?.GetValue("1"));
            }
        }
    }
}
