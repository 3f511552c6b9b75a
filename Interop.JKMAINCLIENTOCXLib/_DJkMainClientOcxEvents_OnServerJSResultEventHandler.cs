namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnServerJSResult event.
    //
    // Parameters:
    //   sIDS:
    //     视频源ID串
    //
    //   sCH:
    //     视频源通道
    //
    //   zNum:
    //     搜索记录数路
    //
    //   cNum:
    //     记录顺序标号 从零开始
    //
    //   sResult:
    //     录象状态返回字符串
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnServerJSResultEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sResult);
}
