namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnAskAngelCameraZt event.
    //
    // Parameters:
    //   OP:
    //     1-查询连接状态 2-查询云台控制权
    //
    //   dIDS:
    //     被查询设备ID
    //
    //   dCH:
    //     被查询设备通道
    //
    //   sRes1:
    //     保留参数
    //
    //   iRes1:
    //     保留参数
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler(int OP, [MarshalAs(UnmanagedType.BStr)] string dIDS, int dCH, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);
}
