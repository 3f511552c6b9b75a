namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnClientYT event.
    //
    // Parameters:
    //   sIDS:
    //     视频源ID串
    //
    //   sCH:
    //     视频源通道
    //
    //   OP:
    //     动作信息 0-左 1-上 2-右 3-下 4-左上 5-左下 6-右上 7-右下 8-大光圈 9-小光圈 
    //     10-近 11-远 12-快 13-慢 100-Flip 101-Mirror 102-Freeze 103-Digital_Zoom
    //     104-制式切换 105-锐化
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnClientYTEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int OP);
}
