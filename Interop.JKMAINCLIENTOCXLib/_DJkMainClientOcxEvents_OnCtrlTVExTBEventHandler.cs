namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnCtrlTVExTB event.
    //
    // Parameters:
    //   fIDS:
    //     服务器IDS
    //
    //   TVNum:
    //     解码器/输出组号
    //
    //   TVCH:
    //     解码器/输出通道
    //
    //   zNum:
    //     解码器组号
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
    //   dTime:
    //     可设置的停留时间
    //
    //   iRes1:
    //     停留时间
    //
    //   sRes1:
    //     保留参数
    //
    //   iRes2:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler([MarshalAs(UnmanagedType.BStr)] string fIDS, int TVNum, int TVCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int dTime, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes2);
}
