namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnClientRecord event.
    //
    // Parameters:
    //   sIDS:
    //     视频源ID串
    //
    //   sCH:
    //     视频源通道
    //
    //   bz:
    //     动作信号 0-关 1-开
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnClientRecordEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
}
