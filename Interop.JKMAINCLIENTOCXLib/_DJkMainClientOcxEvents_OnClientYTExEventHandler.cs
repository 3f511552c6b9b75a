namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnClientYTEx event.
    //
    // Parameters:
    //   dIDS:
    //     设备ID串
    //
    //   dCH:
    //     设备通道
    //
    //   OP:
    //     控制参数(0-设置边界 1-清除边界 2-修改预置位 3-预置位处理)
    //
    //   Val:
    //     控制类型(OP为2时 0-新建 1-删除 2-修改) (OP为3时 0-掉电保护 1-巡航 2-看守 3-系统服务) 
    //
    //   iRes1:
    //     保留参数
    //
    //   sRes1:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnClientYTExEventHandler([MarshalAs(UnmanagedType.BStr)] string dIDS, int dCH, int OP, int Val, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
}
