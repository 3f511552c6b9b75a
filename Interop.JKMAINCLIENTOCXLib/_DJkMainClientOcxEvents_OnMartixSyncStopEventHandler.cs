namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnMartixSyncStop event.
    //
    // Parameters:
    //   sIDS:
    //     电视墙视频源ID串
    //
    //   TVNo:
    //     电视墙子屏号
    //
    //   ScrPos:
    //     画面投放位置编号
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnMartixSyncStopEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int TVNo, int ScrPos);
}
