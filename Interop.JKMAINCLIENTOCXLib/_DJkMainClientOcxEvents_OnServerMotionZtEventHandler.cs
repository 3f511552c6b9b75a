namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnServerMotionZt event.
    //
    // Parameters:
    //   sIDS:
    //     动作串
    //
    //   sCH:
    //     动作主
    //
    //   bz:
    //     动作信号 1-动作 0-取消
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnServerMotionZtEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
}
