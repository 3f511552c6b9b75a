namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnLoginInfo event.
    //
    // Parameters:
    //   sIDS:
    //     设备ID数组
    //
    //   sName:
    //     临时名称(目前为默认的登录名)
    //
    //   sPassword:
    //     只返回登录密码(后台管理的用户密码是相对应的)
    //
    //   iPort:
    //     设备类型
    //
    //   sRes1:
    //     保留参数
    //
    //   iRes1:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnLoginInfoEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sName, [MarshalAs(UnmanagedType.BStr)] string sPassword, int iPort, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);
}
