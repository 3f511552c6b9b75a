namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnAlarmLinkDB event.
    //
    // Parameters:
    //   sIDS:
    //     动作主ID串
    //
    //   sCH:
    //     动作主通道
    //
    //   bz:
    //     联动模式(1-输入联动输入输出 2-输入联动输出 3-输出组合 4-输出联动输出 5-输出联动输入输出)
    //
    //   zNum:
    //     输入联动:解码器组号 输出联动:输入点组号
    //
    //   cNum:
    //     输入联动:解码器编号 输出联动:输入点编号
    //
    //   linkIDS:
    //     被联动对象ID串
    //
    //   linkCH:
    //     被联动对象通道
    //
    //   iRes1:
    //     保留参数:新一代输出联动(0-报警输出 1-开设备 2-关设备 3-循环输出)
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
    public delegate void _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string linkIDS, int linkCH, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);
}
