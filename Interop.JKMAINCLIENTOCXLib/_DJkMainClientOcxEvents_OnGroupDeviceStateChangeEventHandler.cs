namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnGroupDeviceStateChange event.
    //
    // Parameters:
    //   sGroupIDS:
    //     组ID
    //
    //   sDeviceIDS:
    //     设备ID串
    //
    //   sDeviceName:
    //     设备名称
    //
    //   sDeviceIPS:
    //     设备IP
    //
    //   iType:
    //     设备类型
    //
    //   iIsOnline:
    //     是否在线
    //
    //   iRes1:
    //     保留参数
    //
    //   sRes1:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string sGroupIDS, [MarshalAs(UnmanagedType.BStr)] string sDeviceIDS, [MarshalAs(UnmanagedType.BStr)] string sDeviceName, [MarshalAs(UnmanagedType.BStr)] string sDeviceIPS, int iType, int iIsOnline, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
}
