namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnMartixClickOneScreen event.
    //
    // Parameters:
    //   sIDS:
    //     电视墙ID串
    //
    //   ClickType:
    //     类型(0-单击显示 1-双击显示)
    //
    //   TVNo:
    //     电视墙子屏号(-1时为所有单个屏)
    //
    //   ScrPos:
    //     被点击通道编号(从0开始)
    //
    //   x:
    //     单击时x坐标(左上角为(0,0))
    //
    //   y:
    //     单击时y坐标(左上角为(0,0))
    //
    //   w:
    //     返回的窗口矩形中心坐标
    //
    //   h:
    //     返回的窗口矩形中心坐标
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int ClickType, int TVNo, int ScrPos, int x, int y, int w, int h);
}
