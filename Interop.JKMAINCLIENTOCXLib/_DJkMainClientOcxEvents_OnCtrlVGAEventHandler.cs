namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnCtrlVGA event.
    //
    // Parameters:
    //   zScrNum:
    //     大屏幕号(基本分组号)
    //
    //   cScrNum:
    //     小屏幕号
    //
    //   zNum:
    //     解码器组号
    //
    //   cNum:
    //     解码器编号
    //
    //   sIDS:
    //     视频源ID串
    //
    //   sCH:
    //     视频源通道
    //
    //   dTime:
    //     画面停留时间
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnCtrlVGAEventHandler(int zScrNum, int cScrNum, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int dTime);
}
