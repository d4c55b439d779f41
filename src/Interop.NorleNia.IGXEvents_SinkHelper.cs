/*
 * Receives the two callbacks of IGXEvents and forwards each one to its delegate field when that
 * field is set; otherwise the call does nothing. Unlike IGXEvents2_SinkHelper, OnError here
 * receives no sender, and there are no client or media callbacks.
 */
namespace NorleNia
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IGXEvents_SinkHelper : IGXEvents
    {
        // Fields
        public int m_dwCookie;
        public IGXEvents_OnErrorEventHandler m_OnErrorDelegate;
        public IGXEvents_OnReceivedEventHandler m_OnReceivedDelegate;

        // Methods
        internal IGXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnReceivedDelegate = null;
            this.m_OnErrorDelegate = null;
        }

        public void OnError(string message)
        {
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(message);
            }
        }

        public void OnReceived(ref object data, bool isPacket, string info)
        {
            if (this.m_OnReceivedDelegate != null)
            {
                // Because data is passed by reference, a handler may replace the received object
                // and the caller gets the replacement.
                this.m_OnReceivedDelegate(ref data, isPacket, info);
            }
        }
    }
}
