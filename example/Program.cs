/*
 * Subscribes console handlers to a VideoGrabberObj's log and authentication events, then calls two
 * exports of the same native library to fire them. It makes one log call per message argument,
 * then one authentication call whose two credential buffers are printed afterwards. Both handlers
 * are removed before the using block disposes the grabber.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using VidGrabNoForm;

namespace VidGrab.Example
{
    /// <summary>
    /// Creates a grabber, listens to its log and authentication requests, and plays the device
    /// through the stand-in in stubs/: one log notification per message, one authentication request.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Same file name as VideoGrabberDll, so these imports bind to the library the grabber
        /// itself loads.
        /// </summary>
        const string Dll = "TVideoGrabber_9.2.1.6.141026_x64.dll";

        // The device's side of the stand-in.
        [DllImport(Dll, CharSet = CharSet.Unicode)] static extern bool RaiseOnLog(string severity, string message);
        [DllImport(Dll, CharSet = CharSet.Unicode)] static extern bool RaiseOnAuthenticationNeeded(int type, string realm, string server,
            StringBuilder username, int usernameSize, StringBuilder password, int passwordSize);

        static int Main(string[] args)
        {
            // User and password plus at least one message are needed; with fewer, the usage text
            // is printed and 2 is returned.
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: mono VidGrab.Example.exe <user> <password> <message>...");
                return 2;
            }
            using (VideoGrabberObj grabber = new VideoGrabberObj(false))
            {
                // Each handler is held in a local so that the same instance can be given to -=
                // later.
                OnLogEventHandler onLog = (sender, e) => Console.WriteLine("log [{0}]: {1}", e.severity, e.message);
                OnAuthenticationNeededEventHandler onAuthentication = (sender, e) =>
                {
                    Console.WriteLine("authentication needed: {0} at {1}", e.realm, e.server);
                    e.username = args[0];
                    e.password = args[1];
                };
                grabber.OnLog += onLog;
                grabber.OnAuthenticationNeeded += onAuthentication;

                // Messages begin at index 2: for arguments u p a b, this makes two log calls, with
                // a and then b.
                for (int i = 2; i < args.Length; i++)
                {
                    RaiseOnLog("info", args[i]);
                }
                StringBuilder username = new StringBuilder(256), password = new StringBuilder(256);
                // The enum is cast to int to fit the import's int parameter, and both sizes of 256
                // equal the StringBuilder capacities.
                RaiseOnAuthenticationNeeded((int)TAuthenticationType.at_IPCamera, "camera", "localhost", username, 256, password, 256);
                Console.WriteLine("device received: user {0}, password {1}", username, password);

                grabber.OnLog -= onLog;
                grabber.OnAuthenticationNeeded -= onAuthentication;
            }
            return 0;
        }
    }
}
