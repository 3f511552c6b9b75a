namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnClientPlayRecordMem event.
    //
    // Parameters:
    //   fIDS:
    //     文件服务器ID
    //
    //   fIP:
    //     与文件服务器对应的画面的IP
    //
    //   sFileName:
    //     文件名零时模式 (全文件模式在Asc码中文件)
    //
    //   bz:
    //     动作信号 0-停止 1-正常播放 2-暂停 3-快进 4-慢放
    //
    //   iRes1:
    //     保留参数
    //
    //   iRes2:
    //     保留参数
    //
    //   sRes1:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler([MarshalAs(UnmanagedType.BStr)] string fIDS, [MarshalAs(UnmanagedType.BStr)] string fIP, [MarshalAs(UnmanagedType.BStr)] string sFileName, int bz, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1);
}
