namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnCtrlTVEx event.
    //
    // Parameters:
    //   TVNum:
    //     解码器/输出组号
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
    //   dTime:
    //     可设置的停留时间
    //
    //   iRes1:
    //     停留时间
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnCtrlTVExEventHandler(int TVNum, int TVCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int dTime, int iRes1);
}
