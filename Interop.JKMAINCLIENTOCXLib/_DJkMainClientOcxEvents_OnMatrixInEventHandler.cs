namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnMatrixIn event.
    //
    // Parameters:
    //   sIDS:
    //     视频源ID串
    //
    //   zNum:
    //     视频源组编号
    //
    //   cNum:
    //     视频源设备编号
    //
    //   sName:
    //     视频源设备名称
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnMatrixInEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sName);
}
