/*
 * Records the creating thread and its dispatcher, so callers can check whether they are running on
 * some other thread.
 */
using System.Threading;
using System.Windows.Threading;

namespace VidGrabNoForm
{
    class ThrInfo
    {
        public Dispatcher CurDis;
        public Thread m_CurrentThread;

        public ThrInfo()
        {
            // Dispatcher.CurrentDispatcher creates a dispatcher for this thread if it does not
            // have one yet.
            CurDis = Dispatcher.CurrentDispatcher;
            m_CurrentThread = Thread.CurrentThread;
        }

        public bool ShldSnc()
        {
            return m_CurrentThread != Thread.CurrentThread;
        }
    }

}
