/*
 * Declares the COM interfaces through which managed code calls a serial-port component. IGXSerial
 * exposes port settings as properties plus Open, Close and Send, and IGXSerial2 adds synchronous
 * send-and-reply calls and XML settings. GXSerial joins IGXSerial2 with the serial event interface
 * and names the class that new creates, while IGXSerialThread, IGXMedia and IGXMedia2 describe
 * further component interfaces. None has a managed body; each call is marshalled to the object
 * that answers the interface's GUID. Declaration order sets vtable slots and DispIds route
 * late-bound calls, so neither may change unless the component changes too.
 */
using System.Runtime.InteropServices;

namespace NorleNia
{
    /// <summary>
    /// ComImport with Guid declares an existing COM interface whose GUID is the IID requested on a
    /// cast to IGXSerial; InterfaceIsDual allows both vtable and IDispatch calls.
    /// </summary>
    [ComImport]
    [Guid("ED95CB3F-E75C-4176-8FA2-0DCBE10896D4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGXSerial
    {
        [DispId(-552)]
        void AboutBox();

        /// <summary>
        /// Data is marshalled as a VARIANT, so any value a VARIANT can hold is accepted; DataType
        /// defaults to GX_VT_NONE, so callers may pass only Data.
        /// </summary>
        [DispId(1)]
        void Send([In, MarshalAs(UnmanagedType.Struct)] object Data, [In] GX_VARTYPE DataType = GX_VARTYPE.GX_VT_NONE);

        /// <summary>
        /// FBindable marks a property that sends change notifications, and FRequestEdit one that
        /// asks the client before changing; getter and setter share DispId 2.
        /// </summary>
        [DispId(2)]
        int BitRate
        {
            [DispId(2)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [DispId(2)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [param: In]
            set;
        }

        /// <summary>
        /// Enum-typed properties such as Parity cross the boundary as their underlying integer
        /// value.
        /// </summary>
        [DispId(3)]
        GX_PARITY Parity
        {
            [DispId(3)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            get;
            [DispId(3)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [param: In]
            set;
        }

        [DispId(4)]
        bool ParityCheck
        {
            [DispId(4)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            get;
            [DispId(4)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [param: In]
            set;
        }

        /// <summary>
        /// FHidden and FNonBrowsable keep DataTerminalReady and RequestToSend out of type browsers
        /// and property lists, but they remain callable.
        /// </summary>
        [DispId(5)]
        GX_DTR DataTerminalReady
        {
            [DispId(5)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            get;
            [DispId(5)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            set;
        }

        [DispId(6)]
        GX_RTS RequestToSend
        {
            [DispId(6)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            get;
            [DispId(6)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            set;
        }

        /// <summary>
        /// The port name is marshalled as a BSTR in both directions.
        /// </summary>
        [DispId(7)]
        string Port
        {
            [DispId(7)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(7)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(8)]
        void Open();

        [DispId(9)]
        void Close();

        /// <summary>
        /// IsOpen has only a getter, so assigning it does not compile.
        /// </summary>
        [DispId(10)]
        bool IsOpen
        {
            [DispId(10)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [DispId(11)]
        GX_STOPBIT StopBits
        {
            [DispId(11)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            get;
            [DispId(11)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [param: In]
            set;
        }

        [DispId(12)]
        GX_FLOW FlowControl
        {
            [DispId(12)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            get;
            [DispId(12)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [param: In]
            set;
        }

        [DispId(13)]
        GX_BYTESIZE DataBits
        {
            [DispId(13)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            get;
            [DispId(13)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable)]
            [param: In]
            set;
        }

        /// <summary>
        /// ParentWindow may be omitted and is then passed as 0.
        /// </summary>
        [DispId(1610743831)]
        bool Properties([In, ComAliasName("NorleNia.LONG_PTR")] int ParentWindow = 0);
    }

    /// <summary>
    /// IGXSerial2 extends IGXSerial with its own GUID, which is the IID queried when code casts to
    /// IGXSerial2 or GXSerial.
    /// </summary>
    [ComImport]
    [Guid("E7DE9E41-D4C8-4BCF-A9B8-11F84E89F30B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGXSerial2 : IGXSerial
    {
        /// <summary>
        /// The new redeclarations hide the same-named IGXSerial members and keep their DispIds, so
        /// a dispatch call through either interface reaches the same member.
        /// </summary>
        [DispId(-552)]
        new void AboutBox();

        [DispId(1)]
        new void Send([In, MarshalAs(UnmanagedType.Struct)] object Data, [In] GX_VARTYPE DataType = GX_VARTYPE.GX_VT_NONE);

        [DispId(8)]
        new void Open();

        [DispId(9)]
        new void Close();

        [DispId(1610743831)]
        new bool Properties([In, ComAliasName("NorleNia.LONG_PTR")] int ParentWindow = 0);

        /// <summary>
        /// SendSync sends a VARIANT with its stated type and hands back the reply through the out
        /// VARIANT ReplyData alongside its bool result.
        /// </summary>
        [DispId(1610809344)]
        bool SendSync([In, MarshalAs(UnmanagedType.Struct)] object SendData, [In] GX_VARTYPE DataType, [In, MarshalAs(UnmanagedType.Struct)] object ReplyTerminator, [In] int ReplyByteCnt, [In] int WaitTime, [In] bool CopyAllData, [In] GX_VARTYPE ReplyDataType, [MarshalAs(UnmanagedType.Struct)] out object ReplyData);

        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetReplyData([In] GX_VARTYPE ReplyDataType);

        /// <summary>
        /// Data is passed in and out, so the caller's value goes to the component and the
        /// component's value replaces it on return.
        /// </summary>
        [DispId(1610809347)]
        bool WaitMoreReplyData([In, MarshalAs(UnmanagedType.Struct)] object ReplyTerminator, [In] int ReplyByteCnt, [In] int WaitTime, [In] bool CopyAllData, [In] GX_VARTYPE ReplyDataType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

        [DispId(1610809352)]
        void ResetByteCounters();

        [DispId(16)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAvailableLocaleIdentifiers();

        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAvailablePorts();

        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSettings();

        [DispId(21)]
        void SetSettings([In, MarshalAs(UnmanagedType.BStr)] string XMLData);

        /// <summary>
        /// This Equals takes the other object as IUnknown, and a call through this interface type
        /// binds to it rather than to object.Equals.
        /// </summary>
        [DispId(22)]
        bool Equals([In, MarshalAs(UnmanagedType.IUnknown)] object Value);

        /// <summary>
        /// The hash arrives through pVal instead of a return value, so this member's signature
        /// differs from object.GetHashCode.
        /// </summary>
        [DispId(23)]
        void GetHashCode(out int pVal);

        [DispId(24)]
        void Handle([ComAliasName("NorleNia.LONG_PTR")] out int pVal);
    }

    /// <summary>
    /// GXSerial carries IGXSerial2's IID, so casting to it queries the same interface; CoClass lets
    /// new GXSerial() create GXSerialClass, and the inherited IGXSerialEvents_Event members
    /// subscribe to events.
    /// </summary>
    [ComImport]
    [Guid("E7DE9E41-D4C8-4BCF-A9B8-11F84E89F30B")]
    [CoClass(typeof(GXSerialClass))]
    public interface GXSerial : IGXSerial2, IGXSerialEvents_Event
    {
    }

    /// <summary>
    /// InterfaceIsIUnknown makes this a vtable-only interface without IDispatch, so its two methods
    /// are reached only by declared order: Received, then OnError.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("7D0CE021-1D4C-43F7-B43B-B6C926B79107")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGXSerialThread
    {
        void Received([In, MarshalAs(UnmanagedType.Struct)] ref object Data);
        void OnError([In, MarshalAs(UnmanagedType.BStr)] string ErrorInfo);
    }

    /// <summary>
    /// With no InterfaceType attribute this interface takes the dual default; FHidden keeps it out
    /// of type browsers.
    /// </summary>
    [ComImport]
    [Guid("5E11FE90-C430-11D4-8EFB-00A024AB1498")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface IGXMedia
    {
        [DispId(1)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Close();

        [DispId(2)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Copy([In, MarshalAs(UnmanagedType.IUnknown)] object Target);

        [DispId(3)]
        bool IsOpen
        {
            [DispId(3)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [DispId(4)]
        void LoadSettings([In, MarshalAs(UnmanagedType.BStr)] string RegPath, [In] bool LocalMachine);

        [DispId(6)]
        void OpenMedia();

        [DispId(7)]
        bool Properties([In, ComAliasName("NorleNia.LONG_PTR")] int ParentWindow);

        [DispId(8)]
        void SaveSettings([In, MarshalAs(UnmanagedType.BStr)] string bstrRegPath, [In] bool bLocalMachine);

        /// <summary>
        /// Send passes Data in and out as a VARIANT, so the component's value replaces the
        /// caller's, and names the receiver with a BSTR.
        /// </summary>
        [DispId(9)]
        void Send([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data, [In, MarshalAs(UnmanagedType.BStr)] string Receiver);

        [DispId(11)]
        bool Equals([In, MarshalAs(UnmanagedType.IUnknown)] object Value);
    }

    /// <summary>
    /// IGXMedia2 redeclares every IGXMedia member with new and the same DispId, and adds Name at 5
    /// and MediaTypeAsString at 10 between them, keeping members in DispId order.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("63D204E2-0626-46FA-9DDD-3FED5CA41F14")]
    [ComImport]
    public interface IGXMedia2 : IGXMedia
    {
        [DispId(1)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new void Close();

        [DispId(2)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new void Copy([In, MarshalAs(UnmanagedType.IUnknown)] object Target);

        [DispId(3)]
        new bool IsOpen
        {
            [DispId(3)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [DispId(4)]
        new void LoadSettings([In, MarshalAs(UnmanagedType.BStr)] string RegPath, [In] bool LocalMachine);

        /// <summary>
        /// Name and MediaTypeAsString are read-only BSTR properties.
        /// </summary>
        [DispId(5)]
        string Name
        {
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(6)]
        new void OpenMedia();

        [DispId(7)]
        new bool Properties([In, ComAliasName("NorleNia.LONG_PTR")] int ParentWindow);

        [DispId(8)]
        new void SaveSettings([In, MarshalAs(UnmanagedType.BStr)] string bstrRegPath, [In] bool bLocalMachine);

        [DispId(9)]
        new void Send([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data, [In, MarshalAs(UnmanagedType.BStr)] string Receiver);

        [DispId(10)]
        string MediaTypeAsString
        {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(11)]
        new bool Equals([In, MarshalAs(UnmanagedType.IUnknown)] object Value);

        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSettings();

        [DispId(13)]
        void SetSettings([In, MarshalAs(UnmanagedType.BStr)] string XMLData);

        /// <summary>
        /// LocaleIdentifier is read-write but hidden from browsers, as is
        /// GetAvailableLocaleIdentifiers.
        /// </summary>
        [DispId(16)]
        int LocaleIdentifier
        {
            [DispId(16)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            get;
            [DispId(16)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            set;
        }

        [DispId(17)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAvailableLocaleIdentifiers();

        /// <summary>
        /// This SendSync differs from IGXSerial2's by the Receiver VARIANT before ReplyTerminator;
        /// the reply again comes back through the out VARIANT ReplyData.
        /// </summary>
        [DispId(18)]
        bool SendSync([In, MarshalAs(UnmanagedType.Struct)] object SendData, [In] GX_VARTYPE DataType, [In, MarshalAs(UnmanagedType.Struct)] object Receiver, [In, MarshalAs(UnmanagedType.Struct)] object ReplyTerminator, [In] int ReplyByteCnt, [In] int WaitTime, [In] bool CopyAllData, [In] GX_VARTYPE ReplyDataType, [MarshalAs(UnmanagedType.Struct)] out object ReplyData);

        [DispId(19)]
        int ReplyDataSize
        {
            [DispId(19)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetReplyData([In] GX_VARTYPE ReplyDataType);

        [DispId(21)]
        bool WaitMoreReplyData([In, MarshalAs(UnmanagedType.Struct)] object ReplyTerminator, [In] int ReplyByteCnt, [In] int WaitTime, [In] bool CopyAllData, [In] GX_VARTYPE ReplyDataType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

        [DispId(22)]
        bool SendSyncComplete
        {
            [DispId(22)]
            get;
            [DispId(22)]
            [param: In]
            set;
        }

        /// <summary>
        /// BytesSent and BytesReceived are hidden read-only properties returned as 64-bit unsigned
        /// values.
        /// </summary>
        [DispId(23)]
        ulong BytesSent
        {
            [DispId(23)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [DispId(24)]
        ulong BytesReceived
        {
            [DispId(24)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [DispId(25)]
        void ResetByteCounters();

        [DispId(28)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Validate();

        /// <summary>
        /// Parent and the result are aliased as LONG_PTR but declared int, so each crosses the
        /// boundary as a 32-bit integer.
        /// </summary>
        [DispId(1610809368)]
        [return: ComAliasName("NorleNia.LONG_PTR")]
        int GetInfoWindow([In, ComAliasName("NorleNia.LONG_PTR")] int Parent, [In] int Interval);

        /// <summary>
        /// EOP is a read-write VARIANT property, so any value a VARIANT can hold may be set and
        /// read back as object.
        /// </summary>
        [DispId(34)]
        object EOP
        {
            [DispId(34)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(34)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(35)]
        int VisibleControls
        {
            [DispId(35)]
            get;
            [DispId(35)]
            [param: In]
            set;
        }
    }
}
