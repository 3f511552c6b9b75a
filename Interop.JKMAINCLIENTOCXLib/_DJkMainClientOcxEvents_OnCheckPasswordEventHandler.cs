namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnCheckPassword event.
    //
    // Parameters:
    //   bz:
    //     验证模式(1-4分别为后台管理的四个数据资源) (5-客户端设定口令) (6-输入指纹) (7-刷卡验证)
    //
    //   sRes1:
    //     保留参数
    //
    //   sRes2:
    //     保留参数
    //
    //   iRes1:
    //     保留参数
    //
    //   iRes2:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnCheckPasswordEventHandler(int bz, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2, int iRes1, int iRes2);
}
