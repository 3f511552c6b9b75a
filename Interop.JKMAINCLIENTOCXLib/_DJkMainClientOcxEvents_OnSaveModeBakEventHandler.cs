namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnSaveModeBak event.
    //
    // Parameters:
    //   sourcemIDS:
    //     模式序列ID串
    //
    //   destmIDS:
    //     模式序列ID串
    //
    //   iRes1:
    //     保留参数
    //
    //   sRes1:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnSaveModeBakEventHandler([MarshalAs(UnmanagedType.BStr)] string sourcemIDS, [MarshalAs(UnmanagedType.BStr)] string destmIDS, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
}
