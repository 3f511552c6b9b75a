namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnMartixSplitScreen event.
    //
    // Parameters:
    //   sIDS:
    //     解码器电视墙ID串
    //
    //   TVNo:
    //     电视墙子屏号
    //
    //   PosNum:
    //     被分割总数
    //
    //   SplitType:
    //     当前分割类型
    //
    //   RowCount:
    //     当前被分割行数
    //
    //   ColCount:
    //     当前被分割列数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int TVNo, int PosNum, int SplitType, int RowCount, int ColCount);
}
