namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnClientJZ event.
    //
    // Parameters:
    //   sIDS:
    //     视频源ID串
    //
    //   sOutCH:
    //     视频源输出通道
    //
    //   sInCH:
    //     视频源输入通道
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnClientJZEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sOutCH, int sInCH);
}
