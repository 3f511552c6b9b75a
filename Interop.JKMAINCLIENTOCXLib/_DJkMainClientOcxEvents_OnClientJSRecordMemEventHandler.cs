namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnClientJSRecordMem event.
    //
    // Parameters:
    //   fcIDS:
    //     集群设备ID
    //
    //   fIDS:
    //     服务器ID
    //
    //   sIDS:
    //     视频源ID串
    //
    //   sCH:
    //     视频源通道
    //
    //   StartTj:
    //     录象查询条件中的开始时间
    //
    //   EndTj:
    //     录象查询条件中的结束时间
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler([MarshalAs(UnmanagedType.BStr)] string fcIDS, [MarshalAs(UnmanagedType.BStr)] string fIDS, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string StartTj, [MarshalAs(UnmanagedType.BStr)] string EndTj);
}
