namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnCheckTime event.
    //
    // Parameters:
    //   iYear:
    //     年
    //
    //   iMonth:
    //     月
    //
    //   iDate:
    //     日
    //
    //   iWeek:
    //     星期
    //
    //   iHour:
    //     时
    //
    //   iMin:
    //     分
    //
    //   iSec:
    //     秒
    //
    //   iRes1:
    //     保留参数
    //
    //   iRes2:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnCheckTimeEventHandler(int iYear, int iMonth, int iDate, int iWeek, int iHour, int iMin, int iSec, int iRes1, int iRes2);
}
