namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnClientJSRecord event.
    //
    // Parameters:
    //   sIDS:
    //     视频源ID串
    //
    //   StartTj:
    //     录象查询条件中的开始时间
    //
    //   EndTj:
    //     录象查询条件中的结束时间
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnClientJSRecordEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string StartTj, [MarshalAs(UnmanagedType.BStr)] string EndTj);
}
