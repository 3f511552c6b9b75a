namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnReceiveDataStation event.
    //
    // Parameters:
    //   sIDS:
    //     设备ID
    //
    //   sCH:
    //     设备CH
    //
    //   BYTE1:
    //     保留参数
    //
    //   BYTE2:
    //     保留参数
    //
    //   BYTE3:
    //     保留参数
    //
    //   BYTE4:
    //     保留参数
    //
    //   BYTE5:
    //     保留参数
    //
    //   BYTE6:
    //     保留参数
    //
    //   BYTE7:
    //     保留参数
    //
    //   BYTE8:
    //     保留参数
    //
    //   BYTE9:
    //     保留参数
    //
    //   BYTE10:
    //     保留参数
    //
    //   BYTE11:
    //     保留参数
    //
    //   BYTE12:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnReceiveDataStationEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int BYTE1, int BYTE2, int BYTE3, int BYTE4, int BYTE5, int BYTE6, int BYTE7, int BYTE8, int BYTE9, int BYTE10, int BYTE11, int BYTE12);
}
