namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnCenterInfo event.
    //
    // Parameters:
    //   sInfo:
    //     通道视频参数信息(各个信息间用 + 连接 信息描述请查看BASE_CenterMatrixCheckVideo
    //     接口的描述)
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnCenterInfoEventHandler([MarshalAs(UnmanagedType.BStr)] string sInfo);
}
