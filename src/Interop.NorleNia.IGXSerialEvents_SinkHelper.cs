/*
 * Receives the four callbacks of IGXSerialEvents and forwards each one, with its sender unchanged,
 * to the delegate in the matching field. A null field turns its callback into a no-op. The fields
 * are public, so handlers are attached or removed by assigning them directly.
 */
namespace NorleNia
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The type is hidden in the type library, and because no class interface is generated, COM
    /// reaches it only through IGXSerialEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IGXSerialEvents_SinkHelper : IGXSerialEvents
    {
        // Fields
        public int m_dwCookie;
        public IGXSerialEvents_OnDiagnosticEventsOccuredEventHandler m_OnDiagnosticEventsOccuredDelegate;
        public IGXSerialEvents_OnErrorEventHandler m_OnErrorDelegate;
        public IGXSerialEvents_OnMediaStateChangeEventHandler m_OnMediaStateChangeDelegate;
        public IGXSerialEvents_OnReceivedEventHandler m_OnReceivedDelegate;

        // Methods
        internal IGXSerialEvents_SinkHelper()
        {
            // All four handlers start null, so no event reaches managed code until a field is
            // assigned; the cookie starts at 0.
            this.m_dwCookie = 0;
            this.m_OnReceivedDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnMediaStateChangeDelegate = null;
            this.m_OnDiagnosticEventsOccuredDelegate = null;
        }

        public void OnDiagnosticEventsOccured(object sender, GX_COM_DIAGNOSTIC diagnostic)
        {
            if (this.m_OnDiagnosticEventsOccuredDelegate != null)
            {
                this.m_OnDiagnosticEventsOccuredDelegate(sender, diagnostic);
            }
        }

        public void OnError(object sender, string message)
        {
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(sender, message);
            }
        }

        public void OnMediaStateChange(object sender, GX_MEDIA_STATE_CHANGE state)
        {
            if (this.m_OnMediaStateChangeDelegate != null)
            {
                this.m_OnMediaStateChangeDelegate(sender, state);
            }
        }

        public void OnReceived(object sender, ref object data, string info)
        {
            if (this.m_OnReceivedDelegate != null)
            {
                // Because data is passed by reference, whatever object a handler puts there is
                // what the caller sees afterwards.
                this.m_OnReceivedDelegate(sender, ref data, info);
            }
        }
    }
}
