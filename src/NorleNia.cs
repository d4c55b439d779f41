/*
 * Declares the managed side of a COM component's serial settings and event callbacks: enums for
 * RTS modes, visible-control flags, stop bits and value types, plus the callback interfaces the
 * component calls. IGXEvents, IGXEvents2 and IGXSerialEvents fix the slot layout of each callback.
 * The matching _Event interfaces expose add_/remove_ pairs that the runtime links to those
 * callbacks through the provider types named in ComEventInterface. The delegates repeat each
 * callback's signature and marshaling, so a handler gets arguments as the component sent them.
 * Members of IUnknown-based interfaces are bound by position, so their declared order must be
 * kept.
 */
using System.Runtime.InteropServices;

namespace NorleNia
{
    /// <summary>
    /// Values are explicit because they cross the COM boundary as integers; renumbering one would
    /// make the component read a different RTS mode.
    /// </summary>
    public enum GX_RTS
    {
        GX_RTS_DISABLE = 0,
        GX_RTS_ENABLE = 1,
        GX_RTS_HANDSHAKE = 2,
        GX_RTS_TOGGLE = 3
    }

    /// <summary>
    /// Each value is a distinct power of two so they combine with bitwise OR; for example PORT |
    /// BAUDRATE | FLOW = 1 + 2 + 64 = 67 selects three controls.
    /// </summary>
    public enum GX_SERIAL_VISIBLE_CONTROL
    {
        GX_SERIAL_VISIBLE_CONTROL_PORT = 1,
        GX_SERIAL_VISIBLE_CONTROL_BAUDRATE = 2,
        GX_SERIAL_VISIBLE_CONTROL_DATABITS = 4,
        GX_SERIAL_VISIBLE_CONTROL_PARITY = 8,
        GX_SERIAL_VISIBLE_CONTROL_STOPBITS = 16,
        GX_SERIAL_VISIBLE_CONTROL_PARITYCHECK = 32,
        GX_SERIAL_VISIBLE_CONTROL_FLOW = 64
    }

    /// <summary>
    /// Members take implicit values 0, 1 and 2 in declaration order, so inserting a member before
    /// GX_TWOBIT would shift the numbers the component receives.
    /// </summary>
    public enum GX_STOPBIT
    {
        GX_ONEBIT,
        GX_ONE5BIT,
        GX_TWOBIT
    }

    /// <summary>
    /// Values are explicit and not contiguous, and several coincide with OLE VARTYPE codes
    /// (GX_VT_INT32 = 3 matches VT_I4, GX_VT_STR = 8 matches VT_BSTR), so each must stay exactly as
    /// declared.
    /// </summary>
    public enum GX_VARTYPE
    {
        GX_VT_NONE = 0,
        GX_VT_BYTE = 17,
        GX_VT_SIGNED_BYTE = 16,
        GX_VT_INT16 = 2,
        GX_VT_INT32 = 3,
        GX_VT_INT64 = 20,
        GX_VT_UINT16 = 18,
        GX_VT_UINT32 = 19,
        GX_VT_UINT64 = 21,
        GX_VT_STR = 8,
        GX_VT_HEX_STR = 4095,
        GX_VT_HEX_LSB_STR = 70,
        GX_VT_FLOAT = 4,
        GX_VT_DOUBLE = 5,
        GX_VT_ARRAY = 8192,
        GX_VT_BOOL = 11,
        GX_VT_VARIANT = 12,
        GX_VT_DATETIME = 7,
        GX_VT_VB_ARRAY = 4096,
        GX_VT_DATE = 32,
        GX_VT_TIME = 33,
        GX_VT_OCTET_STRING = 34,
        GX_VT_IP_ADDRESS = 35,
        GX_VT_BIT = 36,
        GX_VT_BCD = 37
    }

    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.Guid("3A204D99-6402-4231-A24E-58107CAC6FB8")]
    public interface IGXEvents2 : IGXEvents
    {
        /// <summary>
        /// Interop does not flatten inherited COM interfaces, so the base methods are redeclared
        /// with new, in the base order, to occupy the first two slots ahead of the added callbacks.
        /// </summary>
        new void OnReceived([In, MarshalAs(UnmanagedType.Struct)] ref object Data, [In] bool IsPacket, [In, MarshalAs(UnmanagedType.BStr)] string SenderInfo);
        new void OnError([In, MarshalAs(UnmanagedType.BStr)] string ErrorInfo);
        /// <summary>
        /// bSucceeded is in/out, so a value the handler assigns is marshaled back to the component.
        /// </summary>
        void OnMediaStateChange([In] GX_MEDIA_STATE_CHANGE State, [In, Out] ref bool bSucceeded);
        void OnClientConnected([In] GX_MEDIA_TYPE MediaType, [In, MarshalAs(UnmanagedType.Struct)] object Info);
        void OnClientDisconnected([In] GX_MEDIA_TYPE MediaType, [In, MarshalAs(UnmanagedType.Struct)] object Info);
        /// <summary>
        /// Unlike the other callbacks this one returns a value, and the handler's bool is passed
        /// back to the component as the result.
        /// </summary>
        bool OnAcceptClient([In] GX_MEDIA_TYPE MediaType, [In, MarshalAs(UnmanagedType.Struct)] object Info);
        void OnDirty([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In] bool IsDirty);
    }

    /// <summary>
    /// Data is passed by reference as a VARIANT, and IsPacket travels with it as a separate flag.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("5E11FE91-C430-11D4-8EFB-00A024AB1498")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGXEvents
    {
        void OnReceived([In, MarshalAs(UnmanagedType.Struct)] ref object Data, [In] bool IsPacket, [In, MarshalAs(UnmanagedType.BStr)] string SenderInfo);
        void OnError([In, MarshalAs(UnmanagedType.BStr)] string ErrorInfo);
    }

    /// <summary>
    /// Every callback here takes the raising object first as an IDispatch sender, which IGXEvents
    /// does not.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("2C65F797-4567-46B9-8E5B-8EF54253B408")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGXSerialEvents
    {
        /// <summary>
        /// Data is marked In and Out, so a handler may replace the received value and the change is
        /// marshaled back to the component.
        /// </summary>
        void OnReceived([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data, [In, MarshalAs(UnmanagedType.BStr)] string SenderInfo);
        void OnError([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.BStr)] string ErrorInfo);
        void OnMediaStateChange([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In] GX_MEDIA_STATE_CHANGE State);
        void OnDiagnosticEventsOccured([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In] GX_COM_DIAGNOSTIC Diagnostic);
    }

    /// <summary>
    /// ComEventInterface pairs this add/remove interface with source interface IGXSerialEvents and
    /// the provider type that performs the subscription; ComVisible(false) keeps it out of COM
    /// exports, and FHidden marks it hidden in the type library.
    /// </summary>
    [ComEventInterface(typeof(IGXSerialEvents), typeof(IGXSerialEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGXSerialEvents_Event
    {
        void add_OnReceived(IGXSerialEvents_OnReceivedEventHandler d);
        void remove_OnReceived(IGXSerialEvents_OnReceivedEventHandler d);
        void add_OnError(IGXSerialEvents_OnErrorEventHandler d);
        void remove_OnError(IGXSerialEvents_OnErrorEventHandler d);
        void add_OnMediaStateChange(IGXSerialEvents_OnMediaStateChangeEventHandler d);
        void remove_OnMediaStateChange(IGXSerialEvents_OnMediaStateChangeEventHandler d);
        void add_OnDiagnosticEventsOccured(IGXSerialEvents_OnDiagnosticEventsOccuredEventHandler d);
        void remove_OnDiagnosticEventsOccured(IGXSerialEvents_OnDiagnosticEventsOccuredEventHandler d);
    }

    [ComEventInterface(typeof(IGXEvents), typeof(IGXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGXEvents_Event
    {
        /// <summary>
        /// Each add_ call subscribes one delegate, and the matching remove_ call with the same
        /// delegate unsubscribes it.
        /// </summary>
        void add_OnReceived(IGXEvents_OnReceivedEventHandler pDel);
        void remove_OnReceived(IGXEvents_OnReceivedEventHandler pDel);
        void add_OnError(IGXEvents_OnErrorEventHandler pDel);
        void remove_OnError(IGXEvents_OnErrorEventHandler pDel);
    }

    [ComEventInterface(typeof(IGXEvents2), typeof(IGXEvents2_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGXEvents2_Event
    {
        /// <summary>
        /// These take the _2 delegate types, which have the same signatures as the IGXEvents
        /// delegates but are distinct types, so a delegate of one cannot be passed where the other
        /// is expected.
        /// </summary>
        void add_OnReceived(IGXEvents_OnReceivedEventHandler_2 pDel);
        void remove_OnReceived(IGXEvents_OnReceivedEventHandler_2 pDel);
        void add_OnError(IGXEvents_OnErrorEventHandler_2 pDel);
        void remove_OnError(IGXEvents_OnErrorEventHandler_2 pDel);
        void add_OnMediaStateChange(IGXEvents2_OnMediaStateChangeEventHandler pDel);
        void remove_OnMediaStateChange(IGXEvents2_OnMediaStateChangeEventHandler pDel);
        void add_OnClientConnected(IGXEvents2_OnClientConnectedEventHandler pDel);
        void remove_OnClientConnected(IGXEvents2_OnClientConnectedEventHandler pDel);
        void add_OnClientDisconnected(IGXEvents2_OnClientDisconnectedEventHandler pDel);
        void remove_OnClientDisconnected(IGXEvents2_OnClientDisconnectedEventHandler pDel);
        void add_OnAcceptClient(IGXEvents2_OnAcceptClientEventHandler pDel);
        void remove_OnAcceptClient(IGXEvents2_OnAcceptClientEventHandler pDel);
        void add_OnDirty(IGXEvents2_OnDirtyEventHandler pDel);
        void remove_OnDirty(IGXEvents2_OnDirtyEventHandler pDel);
    }

    /// <summary>
    /// Signature and marshaling mirror IGXSerialEvents.OnReceived, including the In and Out ref
    /// Data, so a handler's change to Data reaches the caller.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGXSerialEvents_OnReceivedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data, [In, MarshalAs(UnmanagedType.BStr)] string SenderInfo);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGXSerialEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.BStr)] string ErrorInfo);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGXSerialEvents_OnMediaStateChangeEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In] GX_MEDIA_STATE_CHANGE State);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGXSerialEvents_OnDiagnosticEventsOccuredEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In] GX_COM_DIAGNOSTIC Diagnostic);

    /// <summary>
    /// Mirrors IGXEvents.OnReceived; Data is by reference but only marked In.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGXEvents_OnReceivedEventHandler([In, MarshalAs(UnmanagedType.Struct)] ref object Data, [In] bool IsPacket, [In, MarshalAs(UnmanagedType.BStr)] string SenderInfo);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGXEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string ErrorInfo);
    /// <summary>
    /// ref bSucceeded lets the handler report an outcome back through the same in/out argument as
    /// IGXEvents2.OnMediaStateChange.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGXEvents2_OnMediaStateChangeEventHandler([In] GX_MEDIA_STATE_CHANGE State, [In, Out] ref bool bSucceeded);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGXEvents2_OnClientConnectedEventHandler([In] GX_MEDIA_TYPE MediaType, [In, MarshalAs(UnmanagedType.Struct)] object Info);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGXEvents2_OnClientDisconnectedEventHandler([In] GX_MEDIA_TYPE MediaType, [In, MarshalAs(UnmanagedType.Struct)] object Info);

    /// <summary>
    /// Identical signature to IGXEvents_OnReceivedEventHandler, kept as a separate type for
    /// IGXEvents2_Event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGXEvents_OnReceivedEventHandler_2([In, MarshalAs(UnmanagedType.Struct)] ref object Data, [In] bool IsPacket, [In, MarshalAs(UnmanagedType.BStr)] string SenderInfo);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGXEvents_OnErrorEventHandler_2([In, MarshalAs(UnmanagedType.BStr)] string ErrorInfo);

    /// <summary>
    /// The only delegate with a non-void return; its bool becomes the OnAcceptClient result.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool IGXEvents2_OnAcceptClientEventHandler([In] GX_MEDIA_TYPE MediaType, [In, MarshalAs(UnmanagedType.Struct)] object Info);

    /// <summary>
    /// sender is marshaled as IDispatch, and IsDirty carries the new state.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGXEvents2_OnDirtyEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In] bool IsDirty);
}
