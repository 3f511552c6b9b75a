namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnDispOnTV event.
    //
    // Parameters:
    //   sIDS:
    //     视频源ID串
    //
    //   sCH:
    //     视频源通道
    //
    //   bz:
    //     动作信号 0-停止 1-开始
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnDispOnTVEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
}
