namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnClientSetPoint event.
    //
    // Parameters:
    //   sIDS:
    //     视频源ID串
    //
    //   sCH:
    //     视频源通道
    //
    //   cNum:
    //     预置位编号
    //
    //   pName:
    //     预置位名称
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnClientSetPointEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int cNum, [MarshalAs(UnmanagedType.BStr)] string pName);
}
