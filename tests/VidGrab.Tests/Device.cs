/*
 * Declares the P/Invoke entry points the tests use to drive the native library. Stub* functions
 * report what the native side holds: how many grabbers exist, whether a callback is registered
 * under an event name, and which threads created and destroyed a grabber. Raise* functions make it
 * fire one event through whatever callback a grabber registered. Tests subscribe handlers on a
 * VideoGrabberObj, call a Raise* function, then check what the handlers received and what came
 * back through ref and buffer parameters.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace VidGrab.Tests
{
    /// <summary>
    /// The device's side of the stand-in in stubs/, and what it holds for a grabber.
    /// </summary>
    static class Device
    {
        /// <summary>
        /// Every import binds to this one file name, so all calls reach the same loaded library and
        /// its shared state.
        /// </summary>
        const string Dll = "TVideoGrabber_9.2.1.6.141026_x64.dll";

        /// <summary>
        /// The thread functions return ids as long, so tests can compare creating, destroying and
        /// calling threads.
        /// </summary>
        [DllImport(Dll)] public static extern int StubGrabberCount();
        [DllImport(Dll)] public static extern bool StubHasCallback(string eventName);
        [DllImport(Dll)] public static extern long StubCreatedOnThread();
        [DllImport(Dll)] public static extern long StubDestroyedOnThread();
        [DllImport(Dll)] public static extern long StubCurrentThread();

        /// <summary>
        /// The tests treat true as "a registered callback was called" and false as "no callback
        /// registered for that event".
        /// </summary>
        [DllImport(Dll)] public static extern bool RaiseOnDeviceLost();
        [DllImport(Dll, CharSet = CharSet.Unicode)] public static extern bool RaiseOnDeviceArrivalOrRemoval(bool arrival, string deviceName);
        /// <summary>
        /// The StringBuilders are writable native buffers, and each size argument tells the native
        /// side its capacity. Whatever the handler sets comes back through them.
        /// </summary>
        [DllImport(Dll, CharSet = CharSet.Unicode)] public static extern bool RaiseOnAuthenticationNeeded(int type, string realm, string server,
            StringBuilder username, int usernameSize, StringBuilder password, int passwordSize);
        [DllImport(Dll)] public static extern bool RaiseOnGraphBuilt();
        [DllImport(Dll, CharSet = CharSet.Unicode)] public static extern bool RaiseOnLog(string severity, string message);
        [DllImport(Dll, CharSet = CharSet.Unicode)] public static extern bool RaiseOnRecordingCompleted(string fileName, bool success);
        [DllImport(Dll)] public static extern bool RaiseOnFrameProgress(long frameNumber, long frameTime);
        [DllImport(Dll)] public static extern bool RaiseOnMotionDetected(double globalLevel);
        [DllImport(Dll)] public static extern bool RaiseOnPlayerStateChanged(int oldState, int newState);
        [DllImport(Dll)] public static extern bool RaiseOnPlayerEndOfStream();
        /// <summary>
        /// The ref parameters go as pointers, so values a handler assigns are visible to the caller
        /// afterwards.
        /// </summary>
        [DllImport(Dll, CharSet = CharSet.Unicode)] public static extern bool RaiseOnAVIDurationUpdated(string fileName, uint frameCount, ref double frameRate, ref long duration);
        [DllImport(Dll)] public static extern bool RaiseOnReencodingProgress(int percent, long position, long duration);
        [DllImport(Dll, CharSet = CharSet.Unicode)] public static extern bool RaiseOnReencodingStarted(string sourceFile, string destFile);
        [DllImport(Dll)] public static extern bool RaiseOnMouseWheel(int wheelDelta);
        [DllImport(Dll)] public static extern bool RaiseOnTVChannelSelected(int channel);
        [DllImport(Dll)] public static extern bool RaiseOnDblClick();
    }
}
