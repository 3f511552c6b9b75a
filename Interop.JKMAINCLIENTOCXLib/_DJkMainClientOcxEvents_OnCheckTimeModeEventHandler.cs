namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnCheckTimeMode event.
    //
    // Parameters:
    //   iMode:
    //     时钟模式 0-正常计时 1-不计时 (即暂停) 2-反向计时
    //
    //   iInterval:
    //     计时间隔 单位0.1s
    //
    //   iRes1:
    //     保留参数
    //
    //   iRes2:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnCheckTimeModeEventHandler(int iMode, int iInterval, int iRes1, int iRes2);
}
