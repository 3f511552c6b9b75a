namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnCtrlVGAandTVTB event.
    //
    // Parameters:
    //   fIDS:
    //     服务器IDS
    //
    //   VGAGroup:
    //     电视墙编号(2.0)
    //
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
    //     画面切换间隔
    //
    //   iRes1:
    //     电视墙编号(2.0) 为0即不切换电视墙 为1-n电视墙编号
    //
    //   sRes1:
    //     保留参数
    //
    //   iRes2:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler([MarshalAs(UnmanagedType.BStr)] string fIDS, int VGAGroup, int zScrNum, int cScrNum, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int dTime, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes2);
}
