namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnCtrlMatrix event.
    //
    // Parameters:
    //   sOutIDS:
    //     输出设备ID串
    //
    //   OutCH:
    //     输出设备通道
    //
    //   sInIDS:
    //     输入设备ID串
    //
    //   InCH:
    //     输入设备通道
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnCtrlMatrixEventHandler([MarshalAs(UnmanagedType.BStr)] string sOutIDS, int OutCH, [MarshalAs(UnmanagedType.BStr)] string sInIDS, int InCH);
}
