namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnCtrlDevice event.
    //
    // Parameters:
    //   sIDS:
    //     视频源、输出设备ID串
    //
    //   nCH:
    //     视频源、输出设备通道
    //
    //   nVale:
    //     动作信号
    //
    //   sCtrlParam:
    //     设备的控制参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int nCH, int nVale, [MarshalAs(UnmanagedType.BStr)] string sCtrlParam);
}
