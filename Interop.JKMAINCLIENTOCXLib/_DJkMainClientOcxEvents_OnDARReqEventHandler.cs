namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnDARReq event.
    //
    // Parameters:
    //   sIDS:
    //     视频源服务器ID
    //
    //   sCH:
    //     视频源通道
    //
    //   iCodeType:
    //     代码转发类型 1-音频 2-串行
    //
    //   iNewCodeNum:
    //     转发代码数量
    //
    //   iNewCodeType:
    //     转发代码类型
    //
    //   iRes1:
    //     保留 为1时跨集群
    //
    //   sRes1:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnDARReqEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int iCodeType, int iNewCodeNum, int iNewCodeType, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
}
