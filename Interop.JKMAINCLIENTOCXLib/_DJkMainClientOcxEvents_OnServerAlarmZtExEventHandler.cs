namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnServerAlarmZtEx event.
    //
    // Parameters:
    //   sIDS:
    //     动作主ID串
    //
    //   sCH:
    //     动作主通道
    //
    //   bz:
    //     动作类型(4-设置报警状态 3-设置无报警 5-设置强制报警 7-刷新状态)
    //
    //   iRes1:
    //     保留参数
    //
    //   iRes2:
    //     保留参数
    //
    //   sRes1:
    //     保留参数
    //
    //   sRes2:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);
}
