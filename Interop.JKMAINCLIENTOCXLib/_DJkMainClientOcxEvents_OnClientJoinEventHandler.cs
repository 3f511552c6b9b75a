namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnClientJoin event.
    //
    // Parameters:
    //   sIDS:
    //     设备ID
    //
    //   sIPS:
    //     设备IP
    //
    //   sName:
    //     设备名
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnClientJoinEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sIPS, [MarshalAs(UnmanagedType.BStr)] string sName);
}
