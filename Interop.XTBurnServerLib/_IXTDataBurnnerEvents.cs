namespace XTBurnServerLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Source interface of the burn service: the seven notifications, each handing over one
    /// IXTValue that carries the named values. The registered GUID is not in the tree; this one
    /// only keeps the declaration whole.
    /// </summary>
    [ComImport, Guid("6506E20C-3AB3-42B5-AA40-1551B6AAD8AB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IXTDataBurnnerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDumpLog([In, MarshalAs(UnmanagedType.IUnknown)] object ipValue);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnChangeDiskNofity([In, MarshalAs(UnmanagedType.IUnknown)] object ipValue);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OnBurnProcessNofity([In, MarshalAs(UnmanagedType.IUnknown)] object ipValue);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnBurnProgressNotify([In, MarshalAs(UnmanagedType.IUnknown)] object ipValue);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeviceStatusChangeNotify([In, MarshalAs(UnmanagedType.IUnknown)] object ipValue);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void OnWorkCompletedNotify([In, MarshalAs(UnmanagedType.IUnknown)] object ipValue);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void OnExitNotify([In, MarshalAs(UnmanagedType.IUnknown)] object ipValue);
    }

    [ComVisible(false)]
    public delegate void _IXTDataBurnnerEvents_OnDumpLogEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object ipValue);
    [ComVisible(false)]
    public delegate void _IXTDataBurnnerEvents_OnChangeDiskNofityEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object ipValue);
    [ComVisible(false)]
    public delegate void _IXTDataBurnnerEvents_OnBurnProcessNofityEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object ipValue);
    [ComVisible(false)]
    public delegate void _IXTDataBurnnerEvents_OnBurnProgressNotifyEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object ipValue);
    [ComVisible(false)]
    public delegate void _IXTDataBurnnerEvents_OnDeviceStatusChangeNotifyEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object ipValue);
    [ComVisible(false)]
    public delegate void _IXTDataBurnnerEvents_OnWorkCompletedNotifyEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object ipValue);
    [ComVisible(false)]
    public delegate void _IXTDataBurnnerEvents_OnExitNotifyEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object ipValue);

    /// <summary>
    /// CoClass interface of one burner drive, as IXTBurnDevices hands it out; it adds nothing to
    /// IXTBurnDevice, whose GUID it carries.
    /// </summary>
    [ComImport, Guid("69460784-D229-45DE-1234-4A47F7DCF97B")]
    public interface XTBurnDevice : IXTBurnDevice
    {
    }
}
