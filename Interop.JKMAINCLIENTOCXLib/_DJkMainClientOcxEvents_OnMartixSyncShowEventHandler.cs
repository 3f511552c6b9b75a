namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnMartixSyncShow event.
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
    //
    //   ScrIDS:
    //     电视墙解码设备ID
    //
    //   ScrCH:
    //     电视墙解码设备通道
    //
    //   DecodeCH:
    //     视频源通道
    //
    //   iRes1:
    //     保留参数
    //
    //   iRes2:
    //     保留参数
    //
    //   sRes1:
    //     保留参数
    //
    //   sRes2:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnMartixSyncShowEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int TVNo, int ScrPos, [MarshalAs(UnmanagedType.BStr)] string ScrIDS, int ScrCH, int DecodeCH, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);
}
