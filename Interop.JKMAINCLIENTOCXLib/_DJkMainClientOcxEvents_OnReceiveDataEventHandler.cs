namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnReceiveData event.
    //
    // Parameters:
    //   sIDS:
    //     设备ID串
    //
    //   iData1:
    //     保留参数
    //
    //   iData2:
    //     保留参数
    //
    //   iData3:
    //     保留参数
    //
    //   iData4:
    //     保留参数
    //
    //   iData5:
    //     保留参数
    //
    //   iData6:
    //     保留参数
    //
    //   iData7:
    //     保留参数
    //
    //   iData8:
    //     保留参数
    //
    //   iData9:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnReceiveDataEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int iData1, int iData2, int iData3, int iData4, int iData5, int iData6, int iData7, int iData8, int iData9);
}
