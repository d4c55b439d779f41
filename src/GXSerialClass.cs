/*
 * Declares a managed proxy for a COM component that handles serial-line settings (bit rate,
 * parity, stop bits, data bits, flow control), plus the enums whose integer values cross the COM
 * boundary. GXSerialClass has no bodies: every member is extern with InternalCall, so the runtime
 * forwards each call to the COM object behind it, passing objects as VARIANTs, strings as BSTRs
 * and IUnknown arguments as raw interface pointers. One COM object answers all the listed
 * interfaces. Public virtual members serve any interface whose matching signature is not
 * explicitly implemented. Explicit members are reached only through a cast to their interface.
 * Event handlers attach through the add_ and remove_ accessors, which the runtime ties to the
 * source interfaces named on the class.
 */
namespace NorleNia
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Instances are COM objects: new GXSerialClass() asks COM to create the coclass with the Guid
    /// below, and FCanCreate marks it as creatable. ClassInterfaceType.None exposes no extra class
    /// interface, so callers see only the listed interfaces. The ComSourceInterfaces string names
    /// three event interfaces, each ended by a null character, with a second null ending the list.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComSourceInterfaces("NorleNia.IGXSerialEvents\0NorleNia.IGXEvents\0NorleNia.IGXEvents2\0\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("296DE8C8-5F40-4B8B-B3C4-E8813B5C881B")]
    public class GXSerialClass : NorleNia.IGXSerial2, NorleNia.GXSerial, NorleNia.IGXSerialEvents_Event, NorleNia.IGXSerial, NorleNia.IGXSerialThread, NorleNia.IGXMedia, NorleNia.IGXMedia2, NorleNia.IGXEvents_Event, NorleNia.IGXEvents2_Event
    {

        /// <summary>
        /// Takes and returns nothing, so all work happens inside the COM object. The DispId fixes
        /// the number that IDispatch callers use; it must stay equal to the type library's value,
        /// or late-bound callers stop finding the method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Data crosses as a VARIANT (UnmanagedType.Struct), so any boxed value that marshals to a
        /// VARIANT compiles here. DataType falls back to GX_VT_NONE when omitted. C# copies that
        /// default into each call site, so changing it here reaches callers only once they are
        /// recompiled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void Send([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Data, [System.Runtime.InteropServices.In()] GX_VARTYPE DataType = GX_VARTYPE.GX_VT_NONE);

        /// <summary>
        /// Serves every listed interface whose matching Open is not explicitly implemented;
        /// IGXSerial has its own explicit Open further down, which IGXSerial references reach
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void Open();

        /// <summary>
        /// Same slot rule as Open: IGXSerial, IGXMedia and IGXMedia2 each have an explicit Close
        /// below, so a call through one of those interface references binds there, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void Close();

        /// <summary>
        /// ParentWindow is typed LONG_PTR in the type library but carried here as an int, and it
        /// defaults to 0 when omitted. The bool result is whatever the COM call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743831)]
        public virtual extern bool Properties([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasNameAttribute("NorleNia.LONG_PTR")] int ParentWindow = 0);

        /// <summary>
        /// Arguments go in this order: data and its GX_VARTYPE, a reply terminator VARIANT, a byte
        /// count, a wait time, a copy-all flag, and the type wanted for the reply. The reply comes
        /// back through the out VARIANT ReplyData, and a bool is returned. Every value goes
        /// straight to the COM object, which alone decides units and what zero counts or waits
        /// mean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809344)]
        public virtual extern bool SendSync([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SendData, [System.Runtime.InteropServices.In()] GX_VARTYPE DataType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ReplyTerminator, [System.Runtime.InteropServices.In()] int ReplyByteCnt, [System.Runtime.InteropServices.In()] int WaitTime, [System.Runtime.InteropServices.In()] bool CopyAllData, [System.Runtime.InteropServices.In()] GX_VARTYPE ReplyDataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ReplyData);

        /// <summary>
        /// The requested GX_VARTYPE is passed in, and the result is unboxed from a VARIANT into
        /// object. Callers should check its runtime type before casting, because the declaration
        /// fixes nothing more.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809346)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetReplyData([System.Runtime.InteropServices.In()] GX_VARTYPE ReplyDataType);

        /// <summary>
        /// Takes the same reply arguments as SendSync but no send data. Data is [In, Out] by ref,
        /// so the caller's current value goes in and the COM object's value is copied back into the
        /// same variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        public virtual extern bool WaitMoreReplyData([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ReplyTerminator, [System.Runtime.InteropServices.In()] int ReplyByteCnt, [System.Runtime.InteropServices.In()] int WaitTime, [System.Runtime.InteropServices.In()] bool CopyAllData, [System.Runtime.InteropServices.In()] GX_VARTYPE ReplyDataType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);

        /// <summary>
        /// Public slot. IGXMedia2 declares its own explicit ResetByteCounters below, and that one
        /// is reached only through an IGXMedia2 reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809352)]
        public virtual extern void ResetByteCounters();

        /// <summary>
        /// FHidden hides the method from type-library browsers only; it stays callable from C#. The
        /// result arrives as a VARIANT unboxed to object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetAvailableLocaleIdentifiers();

        /// <summary>
        /// The result is a VARIANT unboxed to object. The COM object decides its shape, so test the
        /// runtime type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetAvailablePorts();

        /// <summary>
        /// Settings leave as a single BSTR, converted to a .NET string. SetSettings below takes one
        /// string in the other direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSettings();

        /// <summary>
        /// XMLData crosses as a BSTR; a null string is passed as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void SetSettings([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string XMLData);

        /// <summary>
        /// This is declared virtual without override, so it opens a new slot that hides
        /// Object.Equals. A call through a GXSerialClass reference goes to COM, while a call
        /// through an object-typed reference runs Object.Equals. Value is passed as a raw IUnknown
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern bool Equals([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Value);

        /// <summary>
        /// This overload takes an out parameter, so it is separate from Object.GetHashCode().
        /// Calling GetHashCode() with no arguments still runs the managed Object version, not this
        /// COM method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        public virtual extern void GetHashCode(out int pVal);

        /// <summary>
        /// Returns nothing directly; the handle value comes back only through pVal, typed LONG_PTR
        /// in the type library and int here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern void Handle([System.Runtime.InteropServices.ComAliasNameAttribute("NorleNia.LONG_PTR")] out int pVal);

        /// <summary>
        /// Accessor pair for the OnReceived event of IGXSerialEvents_Event; the runtime links it to
        /// the COM object's event source. To detach, remove a delegate equal to the one that was
        /// added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnReceived(IGXSerialEvents_OnReceivedEventHandler d);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnReceived(IGXSerialEvents_OnReceivedEventHandler d);

        /// <summary>
        /// OnError accessors for IGXSerialEvents_Event. They are distinct from the OnError method
        /// further down, which calls into the COM object rather than subscribing to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnError(IGXSerialEvents_OnErrorEventHandler d);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnError(IGXSerialEvents_OnErrorEventHandler d);

        /// <summary>
        /// State-change accessors for IGXSerialEvents_Event; IGXEvents2_Event has its own pair
        /// below with a different delegate type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnMediaStateChange(IGXSerialEvents_OnMediaStateChangeEventHandler d);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnMediaStateChange(IGXSerialEvents_OnMediaStateChangeEventHandler d);

        /// <summary>
        /// Diagnostic notification accessors. These exist only on IGXSerialEvents_Event among the
        /// listed event interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDiagnosticEventsOccured(IGXSerialEvents_OnDiagnosticEventsOccuredEventHandler d);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDiagnosticEventsOccured(IGXSerialEvents_OnDiagnosticEventsOccuredEventHandler d);

        /// <summary>
        /// Explicit implementations like this one are reached only through an IGXSerial reference,
        /// as in ((IGXSerial)port).AboutBox(). The same call on a GXSerialClass reference binds to
        /// the public AboutBox above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXSerial.AboutBox();

        /// <summary>
        /// Explicit twin of the public Send, with its own default for DataType. C# takes the
        /// default from the method chosen at compile time, so a call made through IGXSerial uses
        /// this declaration's default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXSerial.Send([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Data, [System.Runtime.InteropServices.In()] GX_VARTYPE DataType = GX_VARTYPE.GX_VT_NONE);

        /// <summary>
        /// Exists only as an explicit IGXSerial property, so reading or setting it needs a cast to
        /// IGXSerial. FBindable and FRequestEdit are type-library flags for property-change
        /// notification; they do not change how C# calls it.
        /// </summary>
        extern int NorleNia.IGXSerial.BitRate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Takes a GX_PARITY. C# enums accept any int through a cast, so a value such as
        /// (GX_PARITY)9 compiles and reaches the COM object unchanged.
        /// </summary>
        extern GX_PARITY NorleNia.IGXSerial.Parity
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A bool switch kept apart from the Parity mode; each is set separately through an
        /// IGXSerial reference.
        /// </summary>
        extern bool NorleNia.IGXSerial.ParityCheck
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The hidden and non-browsable flags keep it out of property browsers. It is still
        /// readable and writable through IGXSerial, using a GX_DTR value.
        /// </summary>
        extern GX_DTR NorleNia.IGXSerial.DataTerminalReady
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Carries the same visibility flags as DataTerminalReady and takes a GX_RTS value.
        /// </summary>
        extern GX_RTS NorleNia.IGXSerial.RequestToSend
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The port name crosses as a BSTR in both directions; a null string is sent as a null
        /// BSTR.
        /// </summary>
        extern string NorleNia.IGXSerial.Port
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IGXSerial's own Open slot. Code holding an IGXSerial reference reaches this one, not the
        /// public Open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXSerial.Open();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXSerial.Close();

        /// <summary>
        /// Get-only, so reading it reports state without changing it.
        /// </summary>
        extern bool NorleNia.IGXSerial.IsOpen
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// Takes a GX_STOPBIT value and is set through IGXSerial like the other line settings.
        /// </summary>
        extern GX_STOPBIT NorleNia.IGXSerial.StopBits
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Takes a GX_FLOW value. GX_FLOW_DISABLE is 0, so it is also the value held by an
        /// uninitialised GX_FLOW field.
        /// </summary>
        extern GX_FLOW NorleNia.IGXSerial.FlowControl
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// GX_BYTESIZE values equal the bit counts they name, so (int)GX_BYTESIZE.GX_7 is 7.
        /// </summary>
        extern GX_BYTESIZE NorleNia.IGXSerial.DataBits
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Explicit version with its own default of 0 for ParentWindow. The IGXMedia and IGXMedia2
        /// versions below have no default, so calls through those interfaces must pass a handle
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool NorleNia.IGXSerial.Properties([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasNameAttribute("NorleNia.LONG_PTR")] int ParentWindow = 0);

        /// <summary>
        /// On a ref parameter, [In] alone asks the marshaller to copy the VARIANT inward only, so a
        /// value the COM side writes into Data may not come back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Received([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);

        /// <summary>
        /// Passes one error text to the COM object as a BSTR. This is a method call, separate from
        /// the OnError event accessors above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnError([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorInfo);

        /// <summary>
        /// IGXMedia's Close is explicit and hidden. IGXMedia callers reach this slot, while
        /// GXSerialClass callers reach the public Close.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        extern void NorleNia.IGXMedia.Close();

        /// <summary>
        /// Target goes over as a raw IUnknown pointer, so any COM-visible object compiles here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Copy([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Target);

        /// <summary>
        /// IGXSerial, IGXMedia and IGXMedia2 each declare their own IsOpen getter, and all three
        /// forward to the same COM object.
        /// </summary>
        extern bool NorleNia.IGXMedia.IsOpen
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// Takes a BSTR path and a bool flag; SaveSettings below takes the same two kinds of
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadSettings([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RegPath, [System.Runtime.InteropServices.In()] bool LocalMachine);

        /// <summary>
        /// A separate entry point from Open. Each forwards only its own COM method, so calling one
        /// does not call the other on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenMedia();

        /// <summary>
        /// Unlike the IGXSerial version, ParentWindow has no default here, so it must be supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool NorleNia.IGXMedia.Properties([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasNameAttribute("NorleNia.LONG_PTR")] int ParentWindow);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveSettings([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrRegPath, [System.Runtime.InteropServices.In()] bool bLocalMachine);

        /// <summary>
        /// Overload of Send chosen by the form of the arguments: a ref argument plus a string picks
        /// this one, while a plain value with an optional GX_VARTYPE picks the first. Data is [In,
        /// Out], so the caller's variable may be replaced on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Send([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Receiver);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool NorleNia.IGXMedia.Equals([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Value);

        /// <summary>
        /// IGXMedia2 repeats IGXMedia's members in its own explicit slots and adds reply, counter,
        /// locale and settings members. Reaching any of them needs a cast to IGXMedia2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        extern void NorleNia.IGXMedia2.Close();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        extern void NorleNia.IGXMedia2.Copy([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Target);

        extern bool NorleNia.IGXMedia2.IsOpen
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXMedia2.LoadSettings([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RegPath, [System.Runtime.InteropServices.In()] bool LocalMachine);

        /// <summary>
        /// Get-only, and the name crosses as a BSTR.
        /// </summary>
        extern string NorleNia.IGXMedia2.Name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXMedia2.OpenMedia();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool NorleNia.IGXMedia2.Properties([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasNameAttribute("NorleNia.LONG_PTR")] int ParentWindow);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXMedia2.SaveSettings([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrRegPath, [System.Runtime.InteropServices.In()] bool bLocalMachine);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXMedia2.Send([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Receiver);

        /// <summary>
        /// Get-only text, delivered as a BSTR.
        /// </summary>
        extern string NorleNia.IGXMedia2.MediaTypeAsString
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool NorleNia.IGXMedia2.Equals([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Value);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string NorleNia.IGXMedia2.GetSettings();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXMedia2.SetSettings([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string XMLData);

        /// <summary>
        /// Hidden, readable and writable int that is exposed only through IGXMedia2.
        /// </summary>
        extern int NorleNia.IGXMedia2.LocaleIdentifier
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object NorleNia.IGXMedia2.GetAvailableLocaleIdentifiers();

        /// <summary>
        /// Adds a Receiver VARIANT between DataType and ReplyTerminator and otherwise keeps the
        /// order of the other SendSync. Both overloads mix object and int parameters, so a
        /// positional call with one argument too few or too many may still bind to the wrong
        /// overload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SendSync([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SendData, [System.Runtime.InteropServices.In()] GX_VARTYPE DataType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Receiver, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ReplyTerminator, [System.Runtime.InteropServices.In()] int ReplyByteCnt, [System.Runtime.InteropServices.In()] int WaitTime, [System.Runtime.InteropServices.In()] bool CopyAllData, [System.Runtime.InteropServices.In()] GX_VARTYPE ReplyDataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ReplyData);

        /// <summary>
        /// Get-only int, readable only through IGXMedia2.
        /// </summary>
        extern int NorleNia.IGXMedia2.ReplyDataSize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object NorleNia.IGXMedia2.GetReplyData([System.Runtime.InteropServices.In()] GX_VARTYPE ReplyDataType);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool NorleNia.IGXMedia2.WaitMoreReplyData([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ReplyTerminator, [System.Runtime.InteropServices.In()] int ReplyByteCnt, [System.Runtime.InteropServices.In()] int WaitTime, [System.Runtime.InteropServices.In()] bool CopyAllData, [System.Runtime.InteropServices.In()] GX_VARTYPE ReplyDataType, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);

        /// <summary>
        /// Readable and writable bool, so callers can set or clear it as well as read it, through
        /// IGXMedia2 only.
        /// </summary>
        extern bool NorleNia.IGXMedia2.SendSyncComplete
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The counters are ulong, so arithmetic such as BytesSent minus an earlier reading wraps
        /// to a huge number, rather than going negative, if the counter dropped in between.
        /// </summary>
        extern ulong NorleNia.IGXMedia2.BytesSent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        extern ulong NorleNia.IGXMedia2.BytesReceived
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// IGXMedia2's own ResetByteCounters slot, separate from the public method above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXMedia2.ResetByteCounters();

        /// <summary>
        /// Returns a VARIANT as object; the caller must inspect its runtime type, since the
        /// declaration fixes nothing more.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Validate();

        /// <summary>
        /// Takes a parent handle and an int Interval and returns a value typed LONG_PTR in the type
        /// library and int here. All three values pass unchanged between caller and COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("NorleNia.LONG_PTR")]
        public virtual extern int GetInfoWindow([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasNameAttribute("NorleNia.LONG_PTR")] int Parent, [System.Runtime.InteropServices.In()] int Interval);

        /// <summary>
        /// A VARIANT-typed property, so any boxed value can be stored. Reading it back gives
        /// whatever type the COM object holds, which need not be the type that was set.
        /// </summary>
        extern object NorleNia.IGXMedia2.EOP
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Readable and writable int, reached only through IGXMedia2.
        /// </summary>
        extern int NorleNia.IGXMedia2.VisibleControls
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// These have the same event names as IGXSerialEvents_Event but distinct delegate types, so
        /// a handler attaches through the interface that matches its delegate. This explicit form
        /// needs a cast to IGXEvents_Event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents_Event.add_OnReceived(IGXEvents_OnReceivedEventHandler pDel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents_Event.remove_OnReceived(IGXEvents_OnReceivedEventHandler pDel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents_Event.add_OnError(IGXEvents_OnErrorEventHandler pDel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents_Event.remove_OnError(IGXEvents_OnErrorEventHandler pDel);

        /// <summary>
        /// The _2 delegate types keep these apart from IGXEvents_Event's OnReceived and OnError.
        /// IGXEvents2_Event also adds state-change, client, accept and dirty notifications.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents2_Event.add_OnReceived(IGXEvents_OnReceivedEventHandler_2 pDel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents2_Event.remove_OnReceived(IGXEvents_OnReceivedEventHandler_2 pDel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents2_Event.add_OnError(IGXEvents_OnErrorEventHandler_2 pDel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents2_Event.remove_OnError(IGXEvents_OnErrorEventHandler_2 pDel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents2_Event.add_OnMediaStateChange(IGXEvents2_OnMediaStateChangeEventHandler pDel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents2_Event.remove_OnMediaStateChange(IGXEvents2_OnMediaStateChangeEventHandler pDel);

        /// <summary>
        /// Client connect and disconnect accessors appear only on IGXEvents2_Event, so subscribing
        /// needs a cast to that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents2_Event.add_OnClientConnected(IGXEvents2_OnClientConnectedEventHandler pDel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents2_Event.remove_OnClientConnected(IGXEvents2_OnClientConnectedEventHandler pDel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents2_Event.add_OnClientDisconnected(IGXEvents2_OnClientDisconnectedEventHandler pDel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents2_Event.remove_OnClientDisconnected(IGXEvents2_OnClientDisconnectedEventHandler pDel);

        /// <summary>
        /// Accept-client accessors, also reached only through IGXEvents2_Event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents2_Event.add_OnAcceptClient(IGXEvents2_OnAcceptClientEventHandler pDel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents2_Event.remove_OnAcceptClient(IGXEvents2_OnAcceptClientEventHandler pDel);

        /// <summary>
        /// Dirty-notification accessors. To detach, remove a delegate equal to the one that was
        /// added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents2_Event.add_OnDirty(IGXEvents2_OnDirtyEventHandler pDel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorleNia.IGXEvents2_Event.remove_OnDirty(IGXEvents2_OnDirtyEventHandler pDel);
    }

    /// <summary>
    /// Values are the data bit counts themselves, so a cast to int gives the count.
    /// default(GX_BYTESIZE) is 0, which names no member.
    /// </summary>
    public enum GX_BYTESIZE
    {
        GX_6 = 6,
        GX_7 = 7,
        GX_8 = 8,
    }

    /// <summary>
    /// Members from BREAK to OUTPUT_BUFFER_EMPTY are single bits from 1 to 1024, so they combine
    /// with |; for example, CTS | DSR is 6, and (v &amp; GX_COM_DIAGNOSTIC_CTS) != 0 tests one
    /// flag. ALL is -1, with every bit set, so it contains every flag. The enum has no [Flags], so
    /// ToString on a combined value such as 6 prints the number rather than member names.
    /// </summary>
    public enum GX_COM_DIAGNOSTIC
    {
        GX_COM_DIAGNOSTIC_ALL = -1,
        GX_COM_DIAGNOSTIC_NONE = 0,
        GX_COM_DIAGNOSTIC_BREAK = 1,
        GX_COM_DIAGNOSTIC_CTS = 2,
        GX_COM_DIAGNOSTIC_DSR = 4,
        GX_COM_DIAGNOSTIC_ERROR_FRAME = 8,
        GX_COM_DIAGNOSTIC_ERROR_OVERRUN = 16,
        GX_COM_DIAGNOSTIC_ERROR_PARITY = 32,
        GX_COM_DIAGNOSTIC_RING_DETECT = 64,
        GX_COM_DIAGNOSTIC_CARRIER_DETECT = 128,
        GX_COM_DIAGNOSTIC_RECEIVE_CHAR = 256,
        GX_COM_DIAGNOSTIC_SEND_CHAR = 512,
        GX_COM_DIAGNOSTIC_OUTPUT_BUFFER_EMPTY = 1024,
    }

    /// <summary>
    /// 0, 1 and 2 are three exclusive modes, not bits to combine. DISABLE is 0 and so is also the
    /// default value.
    /// </summary>
    public enum GX_DTR
    {
        GX_DTR_DISABLE = 0,
        GX_DTR_ENABLE = 1,
        GX_DTR_HANDSHAKE = 2,
    }

    /// <summary>
    /// Three exclusive modes; GX_FLOW_HW | GX_FLOW_SW gives 3, which names no member.
    /// </summary>
    public enum GX_FLOW
    {
        GX_FLOW_DISABLE = 0,
        GX_FLOW_HW = 1,
        GX_FLOW_SW = 2,
    }

    /// <summary>
    /// The Guid lets the type library identify the enum. Values start at 1, so an uninitialised
    /// variable holds 0, which matches no member.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E01C6F48-4322-48F0-B16B-AAEF7C230257")]
    public enum GX_MEDIA_STATE_CHANGE
    {
        GX_MEDIA_STATE_CHANGE_CLOSE = 1,
        GX_MEDIA_STATE_CHANGE_OPEN = 2,
        GX_MEDIA_STATE_CHANGE_OPENING = 3,
        GX_MEDIA_STATE_CHANGE_CLOSING = 4,
        GX_MEDIA_STATE_CHANGE_TYPE_CHANGED = 5,
    }

    /// <summary>
    /// Mixes single bits (1, 2, 128 up to 2048) with other values. 17, 49 and 81 include bit 1, and
    /// 34 and 66 include bit 2, so (t &amp; GX_MEDIA_TYPE_SERIAL) != 0 is also true for 17; compare
    /// with == instead.
    /// </summary>
    public enum GX_MEDIA_TYPE
    {
        GX_MEDIA_TYPE_NOTHING = 0,
        GX_MEDIA_TYPE_SERIAL = 1,
        GX_MEDIA_TYPE_NET = 2,
        GX_MEDIA_TYPE_SNMP = 17,
        GX_MEDIA_TYPE_SMS = 34,
        GX_MEDIA_TYPE_GPRS = 49,
        GX_MEDIA_TYPE_TERMINAL = 66,
        GX_MEDIA_TYPE_DIALUP = 81,
        GX_MEDIA_TYPE_USB = 96,
        GX_MEDIA_TYPE_CANOPEN = 128,
        GX_MEDIA_TYPE_FILE = 256,
        GX_MEDIA_TYPE_PING = 512,
        GX_MEDIA_TYPE_FTP = 1024,
        GX_MEDIA_TYPE_EMAIL = 2048,
    }

    /// <summary>
    /// CLIENT (1) and SERVER (2) are separate bits, so CLIENT | SERVER is 3. ALL is -1, with every
    /// bit set, so it covers both.
    /// </summary>
    public enum GX_OPERATION_MODE
    {
        GX_OPERATION_MODE_ALL = -1,
        GX_OPERATION_MODE_NONE = 0,
        GX_OPERATION_MODE_CLIENT = 1,
        GX_OPERATION_MODE_SERVER = 2,
    }

    /// <summary>
    /// Five exclusive modes numbered 0 to 4. NO_PARITY is 0, so it is also the value of an
    /// uninitialised GX_PARITY.
    /// </summary>
    public enum GX_PARITY
    {
        GX_NO_PARITY = 0,
        GX_ODD_PARITY = 1,
        GX_EVEN_PARITY = 2,
        GX_MARK_PARITY = 3,
        GX_SPACE_PARITY = 4,
    }
}
