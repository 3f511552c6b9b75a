namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnClientCaptureIFrame event.
    //
    // Parameters:
    //   sIDS:
    //     发送设备ID串
    //
    //   sCH:
    //     发送设备通道
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH);
}
