namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnClientAlarm event.
    //
    // Parameters:
    //   sIDS:
    //     视频源ID串
    //
    //   sCH:
    //     视频源通道
    //
    //   bz:
    //     动作信号(1-动作 0-取消 2-响应)
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnClientAlarmEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
}
