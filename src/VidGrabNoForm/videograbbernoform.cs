using System;
using System.Runtime.InteropServices;

namespace VidGrabNoForm
{
    public enum TMultipurposeEncoderInstance
    {
        mpe_Recording,
        mpe_Streaming,
        mpe_Reencoding,
        mpe_Edit
    };

    public enum TVideoRendererPriority
    {
        vrp_Speed, vrp_Quality, vrp_Auto
    };

    public enum TTextOrientation
    {
        to_Horizontal, to_Vertical, to_VerticalInverted
    };

    public delegate void OnMultipurposeEncoderProgressEventHandler(object sender, TOnMultipurposeEncoderNotificationEventArgs e);
    public delegate void OnMultipurposeEncoderErrorEventHandler(object sender, TOnMultipurposeEncoderNotificationEventArgs e);
    public delegate void OnMultipurposeEncoderCompletedEventHandler(object sender, TOnMultipurposeEncoderNotificationEventArgs e);

    public class TOnMultipurposeEncoderNotificationEventArgs : EventArgs
    {
        public IntPtr sender;
        public TMultipurposeEncoderInstance multipurposeEncoderInstance;
    }

    public class VideoGrabberObj : VideoGrabberBase
    {
        private GCHandle m_gch;

        public VideoGrabberObj(bool VgThreaded)
            : base(VgThreaded)
        {
            // A Normal handle roots this object so the garbage collector cannot reclaim it while
            // native code still holds the pointer passed as callback sender; Dispose frees it.
            m_gch = GCHandle.Alloc(this, GCHandleType.Normal);
            GC.KeepAlive(m_gch);
            // Native callbacks receive this handle value as their sender and can turn it back into
            // this object through GCHandle.FromIntPtr.
            SetCallbackSender((IntPtr)m_gch);
        }
        public override void Dispose()
        {
            // Once the native grabber is destroyed nothing holds the sender, so the handle is
            // freed and the object is left to the collector.
            base.Dispose();
            if (m_gch.IsAllocated)
            {
                m_gch.Free();
            }
        }
        ~VideoGrabberObj()
        {
            // Guards against freeing twice, since Free on an unallocated handle throws.
            if (m_gch.IsAllocated)
            {
                m_gch.Free();
            }
        }

        private Object m_OwnerObject;

        public Object OwnerObject { get => m_OwnerObject; set => m_OwnerObject = value;
        }
    }

    public class VideoGrabberThread : VideoGrabberObj
    {
        /// <summary>
        /// Passing true makes the base run the grabber on its own thread.
        /// </summary>
        public VideoGrabberThread() : base(true)
        {
        }
    }
}
