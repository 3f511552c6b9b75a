namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnCtrlResetVGATB event.
    //
    // Parameters:
    //   fIDS:
    //     服务器IDS
    //
    //   TVCH:
    //     解码器/输出通道
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler([MarshalAs(UnmanagedType.BStr)] string fIDS, int TVCH);
}
