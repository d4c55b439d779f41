/*
 * Receives the seven callbacks of the IGXEvents2 interface and forwards each one to the delegate
 * stored in its matching public field. Each method checks its field for null first, so a callback
 * with no handler does nothing, and OnAcceptClient then answers false. The ref parameters of
 * OnMediaStateChange and OnReceived are passed straight through, so a handler's changes reach the
 * caller.
 */
namespace NorleNia
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden marks the type as hidden in the type library, and ClassInterfaceType.None gives COM
    /// no class interface, so callers reach it only through IGXEvents2.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IGXEvents2_SinkHelper : IGXEvents2
    {
        // Fields
        public int m_dwCookie;
        public IGXEvents2_OnAcceptClientEventHandler m_OnAcceptClientDelegate;
        public IGXEvents2_OnClientConnectedEventHandler m_OnClientConnectedDelegate;
        public IGXEvents2_OnClientDisconnectedEventHandler m_OnClientDisconnectedDelegate;
        public IGXEvents2_OnDirtyEventHandler m_OnDirtyDelegate;
        public IGXEvents_OnErrorEventHandler_2 m_OnErrorDelegate;
        public IGXEvents2_OnMediaStateChangeEventHandler m_OnMediaStateChangeDelegate;
        public IGXEvents_OnReceivedEventHandler_2 m_OnReceivedDelegate;

        // Methods
        internal IGXEvents2_SinkHelper()
        {
            // The cookie starts at 0 and every handler starts null, and no code in this class
            // changes the cookie.
            this.m_dwCookie = 0;
            this.m_OnReceivedDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnMediaStateChangeDelegate = null;
            this.m_OnClientConnectedDelegate = null;
            this.m_OnClientDisconnectedDelegate = null;
            this.m_OnAcceptClientDelegate = null;
            this.m_OnDirtyDelegate = null;
        }

        public bool OnAcceptClient(GX_MEDIA_TYPE mediaType, object client)
        {
            if (this.m_OnAcceptClientDelegate != null)
            {
                // The handler's result decides whether the client is accepted; if the delegate
                // combines several handlers, only the last one's return value comes back.
                return this.m_OnAcceptClientDelegate(mediaType, client);
            }
            // With no handler attached, every client is refused.
            return false;
        }

        public void OnClientConnected(GX_MEDIA_TYPE mediaType, object client)
        {
            if (this.m_OnClientConnectedDelegate != null)
            {
                this.m_OnClientConnectedDelegate(mediaType, client);
            }
        }

        public void OnClientDisconnected(GX_MEDIA_TYPE mediaType, object client)
        {
            if (this.m_OnClientDisconnectedDelegate != null)
            {
                this.m_OnClientDisconnectedDelegate(mediaType, client);
            }
        }

        public void OnDirty(object sender, bool dirty)
        {
            if (this.m_OnDirtyDelegate != null)
            {
                this.m_OnDirtyDelegate(sender, dirty);
            }
        }

        public void OnError(string message)
        {
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(message);
            }
        }

        public void OnMediaStateChange(GX_MEDIA_STATE_CHANGE state, ref bool succeeded)
        {
            if (this.m_OnMediaStateChangeDelegate != null)
            {
                // Because succeeded is passed by reference, a handler can set it and the caller
                // sees the new value; without a handler it keeps the value the caller passed.
                this.m_OnMediaStateChangeDelegate(state, ref succeeded);
            }
        }

        public void OnReceived(ref object data, bool isPacket, string info)
        {
            if (this.m_OnReceivedDelegate != null)
            {
                this.m_OnReceivedDelegate(ref data, isPacket, info);
            }
        }
    }
}
