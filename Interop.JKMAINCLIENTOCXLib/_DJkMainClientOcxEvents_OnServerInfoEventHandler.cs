namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnServerInfo event.
    //
    // Parameters:
    //   sIDS:
    //     视频源ID
    //
    //   sName:
    //     获得的 ID 信息 
    //
    //   sIPS:
    //     设备IP
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnServerInfoEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sName, [MarshalAs(UnmanagedType.BStr)] string sIPS);
}
