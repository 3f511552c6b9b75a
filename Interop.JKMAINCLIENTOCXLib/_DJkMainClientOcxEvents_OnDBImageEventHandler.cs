namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnDBImage event.
    //
    // Parameters:
    //   sIDS:
    //     视频源ID串
    //
    //   sCH:
    //     视频源通道
    //
    //   successbz:
    //     获得端口成功标志 0-成功 -1-设备地址不对 -2-只取得视频端口 -3-只取得音频端口 -4-端口都没取得
    //
    //   fIPS:
    //     动作主服务器ID (为空时即为由动作主所在的本机ip进行处理 否则为获取指定的服务器ip
    //     进行工作 此时服务器需要是一个集群的服务器各ip串)
    //
    //   fCH:
    //     视频源通道 (为-1时为解码器 否则为视频源组号 服务器原始组号) (现在已经添加为输入45530代表所有视频口 输出45531
    //     代表所有为解码器的视频口)
    //
    //   localVPort:
    //     设备被动视频端口 (只在successbz为0时才起作用)
    //
    //   localAPort:
    //     设备被动视频端口 (只在successbz为0时才起作用)
    //
    //   destVPort:
    //     设置服务器视频端口
    //
    //   destAPort:
    //     设置服务器音频端口
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnDBImageEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int successbz, [MarshalAs(UnmanagedType.BStr)] string fIPS, int fCH, int localVPort, int localAPort, int destVPort, int destAPort);
}
