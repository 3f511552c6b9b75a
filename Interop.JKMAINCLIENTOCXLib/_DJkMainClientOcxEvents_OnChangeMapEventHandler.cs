namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnChangeMap event.
    //
    // Parameters:
    //   cIDS:
    //     当前地图ID串
    //
    //   iRes1:
    //     保留参数
    //
    //   sRes1:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnChangeMapEventHandler([MarshalAs(UnmanagedType.BStr)] string cIDS, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
}
