namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnRadarVideoMapGen event.
    //
    // Parameters:
    //   sVideoIDS:
    //     视频源ID
    //
    //   lVideoCh:
    //     视频源通道
    //
    //   sGenIDS:
    //     雷达ID
    //
    //   lGenCh:
    //     雷达通道
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler([MarshalAs(UnmanagedType.BStr)] string sVideoIDS, int lVideoCh, [MarshalAs(UnmanagedType.BStr)] string sGenIDS, int lGenCh);
}
