namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnDBImageCenter event.
    //
    // Parameters:
    //   sIDS:
    //     视频源ID串
    //
    //   sCH:
    //     视频源通道
    //
    //   bz:
    //     bz状态 1视频 2音频
    //
    //   fIDS:
    //     服务器ID
    //
    //   fIP:
    //     服务器IP
    //
    //   dbMode:
    //     四种状态 端口是否成功获取(为1时才考虑device中的24 25端口 0-获取成功 -1-对地址不正确 -2-只取得视频端口 -3-只取得音频端口 -4-端口都没取得)
    //
    //   localVPort:
    //     设备被动视频端口
    //
    //   localAPort:
    //     设备被动视频端口
    //
    //   destVPort:
    //     设置服务器视频端口
    //
    //   destAPort:
    //     设置服务器音频端口
    //
    //   iRes1:
    //     保留参数
    //
    //   sRes1:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnDBImageCenterEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, [MarshalAs(UnmanagedType.BStr)] string fIDS, [MarshalAs(UnmanagedType.BStr)] string fIP, int dbMode, int localVPort, int localAPort, int destVPort, int destAPort, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
}
