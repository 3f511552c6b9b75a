namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnClientPlayRecord event.
    //
    // Parameters:
    //   sIDS:
    //     视频源服务器ID
    //
    //   sFileName:
    //     文件名零时模式 (全文件模式在Asc码中文件)
    //
    //   bz:
    //     动作信号 0-停止 1-正常播放 2-暂停 3-快进 4-慢放
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnClientPlayRecordEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sFileName, int bz);
}
