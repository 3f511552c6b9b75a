namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnCameraTrackControl event.
    //
    // Parameters:
    //   SourceIDS:
    //     目标设备ID串
    //
    //   TrackCh:
    //     目标设备追踪通道
    //
    //   DeviceIDS:
    //     摄像机ID串
    //
    //   DeviceCH:
    //     摄像机通道
    //
    //   IsStart:
    //     开启和停止标志 1-开启 0-停止
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnCameraTrackControlEventHandler([MarshalAs(UnmanagedType.BStr)] string SourceIDS, int TrackCh, [MarshalAs(UnmanagedType.BStr)] string DeviceIDS, int DeviceCH, int IsStart);
}
