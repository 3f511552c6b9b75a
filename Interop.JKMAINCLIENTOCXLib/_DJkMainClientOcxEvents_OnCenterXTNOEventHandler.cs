namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnCenterXTNO event.
    //
    // Parameters:
    //   sXTNO:
    //     序列号信息
    //
    //   sRes1:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnCenterXTNOEventHandler([MarshalAs(UnmanagedType.BStr)] string sXTNO, [MarshalAs(UnmanagedType.BStr)] string sRes1);
}
