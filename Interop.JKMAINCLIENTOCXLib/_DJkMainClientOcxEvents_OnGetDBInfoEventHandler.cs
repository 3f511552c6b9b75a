namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnGetDBInfo event.
    //
    // Parameters:
    //   dIDS:
    //     通道解码设备ID串
    //
    //   dCH:
    //     通道解码设备通道
    //
    //   OutIPS:
    //     通道解码设备所在服务器ID
    //
    //   OutCH:
    //     通道解码设备通道 实际的输出通道
    //
    //   OutLX:
    //     通道解码设备类型 0-为矩阵解码 1-为服务器
    //
    //   zNum:
    //     组号
    //
    //   cNum:
    //     编号
    //
    //   cIDS:
    //     电视墙解码设备ID
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnGetDBInfoEventHandler([MarshalAs(UnmanagedType.BStr)] string dIDS, int dCH, [MarshalAs(UnmanagedType.BStr)] string OutIPS, int OutCH, int OutLX, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string cIDS);
}
