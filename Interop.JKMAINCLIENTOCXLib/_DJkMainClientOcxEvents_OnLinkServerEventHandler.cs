namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnLinkServer event.
    //
    // Parameters:
    //   sNum:
    //     服务号
    //
    //   bz:
    //     标志 1为连接 0为断开
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnLinkServerEventHandler(int sNum, int bz);
}
