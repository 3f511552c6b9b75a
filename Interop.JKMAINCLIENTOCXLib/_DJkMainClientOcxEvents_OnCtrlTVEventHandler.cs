namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnCtrlTV event.
    //
    // Parameters:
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
    //     解码切换间隔(暂时没用)
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnCtrlTVEventHandler(int TVCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int sTime);
}
