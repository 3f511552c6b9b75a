namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnSaveMode event.
    //
    // Parameters:
    //   mIDS:
    //     模式序列ID串
    //
    //   zNum:
    //     模式序列组号
    //
    //   cNum:
    //     模式序列编号
    //
    //   sIDS:
    //     视频源ID串
    //
    //   sCH:
    //     视频源通道
    //
    //   eCH:
    //     视频源结束通道(为-1时表示为单个视频源)
    //
    //   timeZNum:
    //     时间序列组号 (若为0-调用缺省时间序列)
    //
    //   timeCNum:
    //     时间序列编号
    //
    //   sTime:
    //     停留时间字符串 单独请用 HH:MM:SS 的格式
    //
    //   eTime:
    //     停留时间字符串 单独请用 HH:MM:SS 的格式
    //
    //   iRes1:
    //     保留
    //
    //   iRes2:
    //     时间编号(监控序列与时间序列的对应关系 若无对应关系或为0-表示按缺省处理)
    //
    //   sRes1:
    //     保留
    //
    //   sRes2:
    //     保留
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnSaveModeEventHandler([MarshalAs(UnmanagedType.BStr)] string mIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int eCH, int timeZNum, int timeCNum, [MarshalAs(UnmanagedType.BStr)] string sTime, [MarshalAs(UnmanagedType.BStr)] string eTime, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);
}
