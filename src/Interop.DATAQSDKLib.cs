/*
 * Exposes a COM ActiveX control to .NET. _DDataqSdk declares the control's dispatch methods,
 * DataqSdkClass binds them to the COM class, and the DataqSdk interface lets callers write new
 * DataqSdk(). Control events reach managed code through connection points. When a handler is
 * attached to NewData, OverRun or ControlError, _DDataqSdkEvents_EventProvider looks up the
 * connection point on first use, advises a new _DDataqSdkEvents_SinkHelper holding that one
 * delegate, and records the sink in a list. The control calls the sink's methods, which forward to
 * the stored delegate; removing the last sink, or calling Dispose, releases the connection point
 * so the next attach starts over.
 */
namespace DATAQSDKLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receives the short Count the control passes when it raises NewData; the signature matches
    /// the sink method at DispId 1.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDataqSdkEvents_NewDataEventHandler(short Count);

    [ComVisible(false)]
    public delegate void _DDataqSdkEvents_OverRunEventHandler();

    [ComVisible(false)]
    public delegate void _DDataqSdkEvents_ControlErrorEventHandler(int Code);

    /// <summary>
    /// Sink handed to the control through Advise. It implements the event dispatch interface, and
    /// each instance carries at most one non-null delegate, set by whichever add_ method created
    /// it, so on any sink the other two methods do nothing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DDataqSdkEvents_SinkHelper : _DDataqSdkEvents
    {
        /// <summary>
        /// Public so the provider can set and compare them; a null delegate makes the matching sink
        /// method return without doing anything.
        /// </summary>
        public _DDataqSdkEvents_NewDataEventHandler m_NewDataDelegate;
        public _DDataqSdkEvents_OverRunEventHandler m_OverRunDelegate;
        public _DDataqSdkEvents_ControlErrorEventHandler m_ControlErrorDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise; Unadvise needs this same value to detach
        /// this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The null check matters because the provider sets the delegate only after Advise returns,
        /// so an event arriving in between finds null and is dropped.
        /// </summary>
        public void NewData(short count)
        {
            if (this.m_NewDataDelegate != null)
            {
                this.m_NewDataDelegate(count);
            }
        }

        public void OverRun()
        {
            if (this.m_OverRunDelegate != null)
            {
                this.m_OverRunDelegate();
            }
        }

        public void ControlError(int code)
        {
            if (this.m_ControlErrorDelegate != null)
            {
                this.m_ControlErrorDelegate(code);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks; every delegate starts null and
        /// the cookie zero until Advise fills it.
        /// </summary>
        internal _DDataqSdkEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NewDataDelegate = null;
            this.m_OverRunDelegate = null;
            this.m_ControlErrorDelegate = null;
        }
    }

    /// <summary>
    /// Implements the event interface with one sink per attached handler rather than one shared
    /// sink. Every public member locks on the instance with Monitor, so attach, detach and Dispose
    /// never interleave. The state is lazy: m_ConnectionPoint and m_aEventSinkHelpers are both null
    /// until the first attach and are both set back to null when the last sink goes.
    /// </summary>
    internal sealed class _DDataqSdkEvents_EventProvider : _DDataqSdkEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The control itself, cast in the constructor and kept for the provider's whole lifetime,
        /// so Init can look up the connection point again after a release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks in attach order, shared by all three events; a handler added twice gets two
        /// entries, and each remove takes out only the first match.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the lock only when m_ConnectionPoint is null. It also starts a new empty sink
        /// list, which is why the list and the connection point are null or non-null together.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint point = null;
            // These 16 bytes form the interface ID that selects which connection point to request
            // from the container.
            System.Guid guid = new System.Guid(new byte[] { 
                0xe4, 0x80, 0x80, 0xf8, 0x4b, 0x9b, 0xd3, 0x11, 0xab, 0xff, 0, 0x40, 5, 0x5d, 0xe8, 9
             });
            // The ComTypes signature turns a failed lookup into an exception, thrown before the
            // list is created, so the provider stays uninitialized and a later attach tries Init
            // again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Initializes on first use, advises a new sink, then stores the delegate and records the
        /// sink. If Advise throws, nothing is added to the list and the finally still releases the
        /// lock.
        /// </summary>
        public void add_NewData(_DDataqSdkEvents_NewDataEventHandler NewDataDelegate)
        {
            _DDataqSdkEvents_SinkHelper helper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DDataqSdkEvents_SinkHelper();
                // Advise writes the cookie straight into the sink's field through the out
                // argument.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_NewDataDelegate = NewDataDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first sink whose NewData delegate equals the given one (same target and
        /// method), unadvises it and drops it. A delegate that was never attached, or a call before
        /// any attach, changes nothing.
        /// </summary>
        public void remove_NewData(_DDataqSdkEvents_NewDataEventHandler NewDataDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is the size before removal. The loop never reads past the shortened
                    // list because it breaks right after RemoveAt.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DDataqSdkEvents_SinkHelper helper = (_DDataqSdkEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_NewDataDelegate != null) && helper.m_NewDataDelegate.Equals(NewDataDelegate))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The list holds sinks of all three events, so count 1 means no sink
                            // of any kind remains. The connection point is then released and both
                            // fields reset, and the next add_ call runs Init again. For example,
                            // with one NewData and one OverRun handler attached, the first remove
                            // sees count 2 and keeps the connection point; the second sees count 1
                            // and releases it.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_NewData, but the new sink carries only the OverRun delegate.
        /// </summary>
        public void add_OverRun(_DDataqSdkEvents_OverRunEventHandler OverRunDelegate)
        {
            _DDataqSdkEvents_SinkHelper helper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DDataqSdkEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OverRunDelegate = OverRunDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same matching and release rules as remove_NewData, comparing OverRun delegates; the
        /// count check still covers sinks of every event.
        /// </summary>
        public void remove_OverRun(_DDataqSdkEvents_OverRunEventHandler OverRunDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DDataqSdkEvents_SinkHelper helper = (_DDataqSdkEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_OverRunDelegate != null) && helper.m_OverRunDelegate.Equals(OverRunDelegate))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_NewData, but the new sink carries only the ControlError delegate.
        /// </summary>
        public void add_ControlError(_DDataqSdkEvents_ControlErrorEventHandler ControlErrorDelegate)
        {
            _DDataqSdkEvents_SinkHelper helper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DDataqSdkEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ControlErrorDelegate = ControlErrorDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same matching and release rules as remove_NewData, comparing ControlError delegates.
        /// </summary>
        public void remove_ControlError(_DDataqSdkEvents_ControlErrorEventHandler ControlErrorDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DDataqSdkEvents_SinkHelper helper = (_DDataqSdkEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_ControlErrorDelegate != null) && helper.m_ControlErrorDelegate.Equals(ControlErrorDelegate))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Explicit interface events route += and -= from _DDataqSdkEvents_Event to the public add_
        /// and remove_ methods.
        /// </summary>
        event _DDataqSdkEvents_NewDataEventHandler _DDataqSdkEvents_Event.NewData
        {
            add { this.add_NewData(value); }
            remove { this.remove_NewData(value); }
        }

        event _DDataqSdkEvents_OverRunEventHandler _DDataqSdkEvents_Event.OverRun
        {
            add { this.add_OverRun(value); }
            remove { this.remove_OverRun(value); }
        }

        event _DDataqSdkEvents_ControlErrorEventHandler _DDataqSdkEvents_Event.ControlError
        {
            add { this.add_ControlError(value); }
            remove { this.remove_ControlError(value); }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object lacks IConnectionPointContainer; no
        /// connection point is looked up until the first attach.
        /// </summary>
        public _DDataqSdkEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Detaches every remaining sink, whatever its event, and leaves the provider as if nothing
        /// had been attached. A second call does nothing because m_ConnectionPoint is then null.
        /// </summary>
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Sinks still advised are unadvised and the connection point is released, as the
                // remove methods do for the last handler.
                if (this.m_ConnectionPoint != null)
                {
                    // When m_ConnectionPoint is non-null the list is too, since Init sets both and
                    // every release path clears both.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DDataqSdkEvents_SinkHelper helper = (_DDataqSdkEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Dispatch interface of the control. Calls go through IDispatch by DispId, so the DispId
    /// values, not the method order, must match the control's type library.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), Guid("F88080E3-9B4B-11D3-ABFF-0040055DE809"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDataqSdk
    {
        /// <summary>
        /// MarshalAs Struct returns the result as a VARIANT, so the caller must cast the object to
        /// whatever type the control puts in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData();
        /// <summary>
        /// Each list method takes its argument as a VARIANT, so the managed object passed here is
        /// converted to the matching variant type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        void ADChannelList([MarshalAs(UnmanagedType.Struct)] object Channel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        void ADCounterList([MarshalAs(UnmanagedType.Struct)] object Counter);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        void ADDiffList([MarshalAs(UnmanagedType.Struct)] object Diff);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c)]
        void ADGainList([MarshalAs(UnmanagedType.Struct)] object Gain);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        void ADMethodList([MarshalAs(UnmanagedType.Struct)] object Method);
        /// <summary>
        /// Buffer is passed by reference, so the control receives the address of that one short.
        /// Count is a short, so it cannot exceed 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        short GetDataEx(ref short Buffer, short Count);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        void DAOutput(short Data, short Port);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        void Start();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        void Stop();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22)]
        short GetDataFrameEx(ref short Buffer, short Count);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDataFrame(short Count);
        /// <summary>
        /// -552 is the standard OLE dispatch ID for showing a control's about box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// Outgoing interface the control calls on each advised sink. DispIds 1 to 3 are how it picks
    /// NewData, OverRun or ControlError.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("F88080E4-9B4B-11D3-ABFF-0040055DE809"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDataqSdkEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void NewData(short Count);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OverRun();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void ControlError(int Code);
    }

    /// <summary>
    /// The COM class itself. Its extern members have no managed body, so the runtime forwards each
    /// call to the COM object. ComSourceInterfaces names the event interface the control raises.
    /// </summary>
    [ComImport, Guid("F88080E5-9B4B-11D3-ABFF-0040055DE809"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DATAQSDKLib._DDataqSdkEvents\0\0")]
    public class DataqSdkClass : _DDataqSdk, DataqSdk, _DDataqSdkEvents_Event
    {
        /// <summary>
        /// These DispIds must stay equal to those on _DDataqSdk, since a call through either
        /// interface reaches the same dispatch member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetData();
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ADChannelList([MarshalAs(UnmanagedType.Struct)] object Channel);
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ADCounterList([MarshalAs(UnmanagedType.Struct)] object Counter);
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ADDiffList([MarshalAs(UnmanagedType.Struct)] object Diff);
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ADGainList([MarshalAs(UnmanagedType.Struct)] object Gain);
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ADMethodList([MarshalAs(UnmanagedType.Struct)] object Method);
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetDataEx(ref short Buffer, short Count);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        public virtual extern void DAOutput(short Data, short Port);
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Start();
        [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetDataFrameEx(ref short Buffer, short Count);
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDataFrame(short Count);
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Attaching here goes through the event provider, so each += creates its own sink and its
        /// own advise on the control.
        /// </summary>
        public virtual extern event _DDataqSdkEvents_NewDataEventHandler NewData;
        public virtual extern event _DDataqSdkEvents_OverRunEventHandler OverRun;
        public virtual extern event _DDataqSdkEvents_ControlErrorEventHandler ControlError;
    }

    /// <summary>
    /// The control as callers create it: <c>new DataqSdk()</c> makes a DataqSdkClass.
    /// </summary>
    [ComImport, Guid("F88080E3-9B4B-11D3-ABFF-0040055DE809"), CoClass(typeof(DataqSdkClass))]
    public interface DataqSdk : _DDataqSdk, _DDataqSdkEvents_Event
    {
    }

    /// <summary>
    /// The .NET face of the control's events; the runtime sends += and -= to the event provider.
    /// </summary>
    [ComEventInterface(typeof(_DDataqSdkEvents), typeof(_DDataqSdkEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DDataqSdkEvents_Event
    {
        /// <summary>
        /// Adding or removing any of these three events runs the provider's lock and shares its
        /// single sink list.
        /// </summary>
        event _DDataqSdkEvents_NewDataEventHandler NewData;
        event _DDataqSdkEvents_OverRunEventHandler OverRun;
        event _DDataqSdkEvents_ControlErrorEventHandler ControlError;
    }

    /// <summary>
    /// Declared out of value order. The values run 0 to 15 with no gaps, so casting any int in that
    /// range gives a named member.
    /// </summary>
    public enum enumHystIdx
    {
        Hysteresis0 = 0,
        Hysteresis1 = 1,
        Hysteresis13 = 7,
        Hysteresis19 = 8,
        Hysteresis2 = 2,
        Hysteresis255 = 15,
        Hysteresis28 = 9,
        Hysteresis3 = 3,
        Hysteresis4 = 4,
        Hysteresis40 = 10,
        Hysteresis58 = 11,
        Hysteresis6 = 5,
        Hysteresis84 = 12,
        Hysteresis9 = 6,
        Hysteresis122 = 13,
        Hysteresis176 = 14
    }

    /// <summary>
    /// The values have gaps (3 and 4 are unused), so an int cast to this enum may match no named
    /// member.
    /// </summary>
    public enum enumTrigMode
    {
        AnalogLevelTrigger = 6,
        AnalogSlopeTrigger = 1,
        DigitalTrigger = 2,
        None = 0,
        SoftwareTrigger = 5
    }

    /// <summary>
    /// Only two members, 0 and 1. SlopePositive is the default value of a field of this type.
    /// </summary>
    public enum enumTrigSlope
    {
        SlopeNegative = 1,
        SlopePositive = 0
    }
}
