/*
 * Declares the managed view of a COM disc-burning server: three imported interfaces whose members
 * are called through the runtime's COM interop, plus a sink class that receives the server's event
 * callbacks. Per-drive operations go through IXTBurnDevice, and device objects are returned by
 * index or by volume string from IXTBurnDevices. The server's lifecycle is driven through
 * IXTDataBurnner. Event calls from the server land in the sink helper, which forwards each one to
 * its matching delegate field and drops the event when that field is null. String arguments cross
 * the boundary as BSTRs, and results come back as return values or out parameters.
 */
namespace XTBurnServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM sees this object only through
    /// the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IXTDataBurnnerEvents_SinkHelper : _IXTDataBurnnerEvents
    {
        /// <summary>
        /// There is one public delegate field per event, and each callback below invokes only its
        /// own field, so assigning or clearing a field routes or mutes that single event.
        /// </summary>
        public _IXTDataBurnnerEvents_OnDumpLogEventHandler m_OnDumpLogDelegate;
        public _IXTDataBurnnerEvents_OnChangeDiskNofityEventHandler m_OnChangeDiskNofityDelegate;
        public _IXTDataBurnnerEvents_OnBurnProcessNofityEventHandler m_OnBurnProcessNofityDelegate;
        public _IXTDataBurnnerEvents_OnBurnProgressNotifyEventHandler m_OnBurnProgressNotifyDelegate;
        public _IXTDataBurnnerEvents_OnDeviceStatusChangeNotifyEventHandler m_OnDeviceStatusChangeNotifyDelegate;
        public _IXTDataBurnnerEvents_OnWorkCompletedNotifyEventHandler m_OnWorkCompletedNotifyDelegate;
        public _IXTDataBurnnerEvents_OnExitNotifyEventHandler m_OnExitNotifyDelegate;
        /// <summary>
        /// Cookie slot for this sink's connection, starting at zero; no member of this class reads
        /// or changes it after construction.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes the event argument unchanged to the delegate; with no delegate the call returns
        /// with no effect, so an event that arrives before a handler is assigned is lost rather
        /// than queued.
        /// </summary>
        public void OnDumpLog(object a)
        {
            if (m_OnDumpLogDelegate != null)
            {
               m_OnDumpLogDelegate.Invoke(a);
                return;
            }
        }

        public void OnChangeDiskNofity(object a)
        {
            if (m_OnChangeDiskNofityDelegate != null)
            {
               m_OnChangeDiskNofityDelegate.Invoke(a);
                return;
            }
        }

        public void OnBurnProcessNofity(object a)
        {
            if (m_OnBurnProcessNofityDelegate != null)
            {
               m_OnBurnProcessNofityDelegate.Invoke(a);
                return;
            }
        }

        public void OnBurnProgressNotify(object a)
        {
            if (m_OnBurnProgressNotifyDelegate != null)
            {
               m_OnBurnProgressNotifyDelegate.Invoke(a);
                return;
            }
        }

        public void OnDeviceStatusChangeNotify(object a)
        {
            if (m_OnDeviceStatusChangeNotifyDelegate != null)
            {
               m_OnDeviceStatusChangeNotifyDelegate.Invoke(a);
                return;
            }
        }

        public void OnWorkCompletedNotify(object a)
        {
            if (m_OnWorkCompletedNotifyDelegate != null)
            {
               m_OnWorkCompletedNotifyDelegate.Invoke(a);
                return;
            }
        }

        /// <summary>
        /// Uses the same pass-through as the other callbacks; the argument is typed as object, so
        /// the handler receives exactly the value the server passed.
        /// </summary>
        public void OnExitNotify(object a)
        {
            if (m_OnExitNotifyDelegate != null)
            {
               m_OnExitNotifyDelegate.Invoke(a);
                return;
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates sinks; every delegate
        /// starts null and the cookie zero, so a new sink ignores all events until its fields are
        /// set.
        /// </summary>
        internal _IXTDataBurnnerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDumpLogDelegate = null;
            this.m_OnChangeDiskNofityDelegate = null;
            this.m_OnBurnProcessNofityDelegate = null;
            this.m_OnBurnProgressNotifyDelegate = null;
            this.m_OnDeviceStatusChangeNotifyDelegate = null;
            this.m_OnWorkCompletedNotifyDelegate = null;
            this.m_OnExitNotifyDelegate = null;
        }
    }

    /// <summary>
    /// ComImport with a fixed Guid binds this interface to the server's existing COM interface by
    /// identity, and each DispId fixes a member's dispatch number, so these ids must stay as
    /// declared.
    /// </summary>
    [Guid("69460784-D229-45DE-1234-4A47F7DCF97B"), TypeLibType((short) 0x10c0)]
    [ComImport]
	public interface IXTBurnDevice
    {
        /// <summary>
        /// InternalCall marks the body as supplied by the runtime, which forwards the call to the
        /// underlying COM object.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenHouse();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseHouse();
        /// <summary>
        /// The label comes back as a BSTR that interop converts to a managed string.
        /// </summary>
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetVolumnLabel();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsOpenHouseStatus();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        bool IsLockHouseStatus();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        bool IsExistDisk();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        bool IsSupportWrite();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        bool IsBurnning();
        /// <summary>
        /// The size queries return plain int values, and nothing on this side converts or scales
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        int GetDiskTotalSize();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        int GetDiskFreeSize();
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)]
        int GetDiskAvailableSize();
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall)]
        int GetDiskInUseSize();
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)]
        void SetBurnSpeed(int lSpeed);
        /// <summary>
        /// Both paths are marshaled as input-only BSTRs, so the server receives copies and cannot
        /// hand changed strings back through them.
        /// </summary>
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall)]
        void AddFile([MarshalAs(UnmanagedType.BStr), In] string SourceFilePath, [In, MarshalAs(UnmanagedType.BStr)] string NewFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        void AddFolder([In, MarshalAs(UnmanagedType.BStr)] string SourceFolder, [In, MarshalAs(UnmanagedType.BStr)] string newFolder);
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall)]
        void AddConstFile([MarshalAs(UnmanagedType.BStr), In] string SourceFilePath);
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall)]
        void AddConstFolder([MarshalAs(UnmanagedType.BStr), In] string SourceFolder);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        void CleanAllConstBurnItems();
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall)]
        void Burn();
        [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall)]
        void CancelBurn();
        [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall)]
        void EnvelopDisk();
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall)]
        void Continue();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)]
        void Pause();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)]
        void CompletedBurn();
        /// <summary>
        /// These two checks return their results through out int parameters rather than a return
        /// value, so callers must supply a variable for each.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void IsReName([In, MarshalAs(UnmanagedType.BStr)] string strReName, out int IsName);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearConstItem([In, MarshalAs(UnmanagedType.BStr)] string ItemPath, out int Bools);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void EnvelopDisks([In] int IsEnvel);
    }

    [Guid("44D11FDF-34CF-41D3-99E1-5FE1EC7BBC8B"), TypeLibType((short) 0x10c0)]
    [ComImport]
	public interface IXTBurnDevices
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        int GetDeviceCount();
        /// <summary>
        /// Lookup by index and lookup by volume string both return the device marshaled as a COM
        /// interface pointer wrapped for managed use.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XTBurnDevice GetDeviceItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        XTBurnDevice GetBurnDevice([In, MarshalAs(UnmanagedType.BStr)] string Vol);
    }

    [Guid("69460784-D229-45DE-958C-4A47F7DCF97B"), TypeLibType((short) 0x10c0)]
    [ComImport]
    public interface IXTDataBurnner
    {
        /// <summary>
        /// Status comes back through an out error code and an out BSTR description, so callers
        /// should read both after the call.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize(out int ErrorCode, [MarshalAs(UnmanagedType.BStr)] out string ErrorDes);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        void Startup();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        void Closeup();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        void Suppend();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)]
        void Resume();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        void ViewLog();
    }
}
