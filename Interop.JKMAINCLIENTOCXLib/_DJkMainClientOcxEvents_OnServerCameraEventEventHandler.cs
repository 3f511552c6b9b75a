namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnServerCameraEvent event.
    //
    // Parameters:
    //   sIDS:
    //     动作主ID串
    //
    //   sCH:
    //     动作主通道
    //
    //   OP:
    //     控制类型(12-定倍变焦(val为倍数) 13-零倍变焦)
    //
    //   Val:
    //     变焦倍数(50,100,150,...,1000)
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnServerCameraEventEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int OP, int Val);
}
