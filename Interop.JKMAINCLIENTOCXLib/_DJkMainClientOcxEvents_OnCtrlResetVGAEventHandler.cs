namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnCtrlResetVGA event.
    //
    // Parameters:
    //   TVCH:
    //     解码器/输出通道
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler(int TVCH);
}
