namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnServerAlarmZt event.
    //
    // Parameters:
    //   sIDS:
    //     动作主ID串
    //
    //   sCH:
    //     动作主通道
    //
    //   bz:
    //     动作类型 0-取消 1-启动
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnServerAlarmZtEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
}
