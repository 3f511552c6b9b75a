namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnClientImage event.
    //
    // Parameters:
    //   sIDS:
    //     发送视频源ID串
    //
    //   sCH:
    //     发送视频源通道
    //
    //   bz:
    //     设置类型 1-亮度 2-对比度 3-色度 4-饱和度
    //
    //   value:
    //     设置数值 
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnClientImageEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, int value);
}
