namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnServerAlarm event.
    //
    // Parameters:
    //   sIDS:
    //     动作主ID串
    //
    //   zNum:
    //     动作主组号
    //
    //   cNum:
    //     动作主编号
    //
    //   aName:
    //     告警名称
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnServerAlarmEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string aName);
}
