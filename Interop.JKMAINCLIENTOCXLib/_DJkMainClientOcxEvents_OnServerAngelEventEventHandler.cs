namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnServerAngelEvent event.
    //
    // Parameters:
    //   sIDS:
    //     动作主ID串
    //
    //   sCH:
    //     动作主通道
    //
    //   Angle1:
    //     水平角度到指定位置
    //
    //   Angle2:
    //     垂直角度到指定位置
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnServerAngelEventEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int Angle1, int Angle2);
}
