namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnMatrixOut event.
    //
    // Parameters:
    //   sIDS:
    //     视频终端设备ID串
    //
    //   zNum:
    //     视频终端设备组号
    //
    //   cNum:
    //     视频终端设备编号
    //
    //   sName:
    //     视频终端设备名称
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnMatrixOutEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sName);
}
