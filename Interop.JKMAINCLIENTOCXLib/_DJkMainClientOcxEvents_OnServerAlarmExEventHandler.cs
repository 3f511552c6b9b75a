namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnServerAlarmEx event.
    //
    // Parameters:
    //   sIDS:
    //     动作主ID串
    //
    //   zNum:
    //     动作主组号
    //
    //   cNum:
    //     动作主编号
    //
    //   sName:
    //     告警名称
    //
    //   sDeviceExternInfo:
    //     对应的信息
    //
    //   sRes:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnServerAlarmExEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sName, [MarshalAs(UnmanagedType.BStr)] string sDeviceExternInfo, [MarshalAs(UnmanagedType.BStr)] string sRes);
}
