namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnOneServerInfoEnd event.
    //
    // Parameters:
    //   sIDS:
    //     拿到注册信息后返回的那个服务器ID串
    //
    //   sCH:
    //     拿到注册信息方式 0-读SL的设备 1-优先读SL 2-优先读自己 3-读自己的设备
    //
    //   iRes1:
    //     保留参数
    //
    //   sRes1:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
}
