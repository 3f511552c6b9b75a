namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnCtrlTVTB event.
    //
    // Parameters:
    //   fIDS:
    //     服务器IDS
    //
    //   TVCH:
    //     解码器/输出通道
    //
    //   zNum:
    //     解码器/输出组号
    //
    //   cNum:
    //     解码器编号(输出设备时不读)
    //
    //   sIDS:
    //     视频源ID串
    //
    //   sCH:
    //     视频源通道
    //
    //   sTime:
    //     解码切换间隔
    //
    //   sRes1:
    //     保留参数
    //
    //   iRes1:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler([MarshalAs(UnmanagedType.BStr)] string fIDS, int TVCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int sTime, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);
}
