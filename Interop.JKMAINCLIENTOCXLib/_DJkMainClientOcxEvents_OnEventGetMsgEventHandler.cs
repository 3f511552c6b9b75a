namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnEventGetMsg event.
    //
    // Parameters:
    //   pstrSrcIDS:
    //     消息来源设备ID串
    //
    //   pstrInfo:
    //     消息信息
    //
    //   nInfoSize:
    //     消息信息的字节长度
    //
    //   nType:
    //     消息类型
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnEventGetMsgEventHandler([MarshalAs(UnmanagedType.BStr)] string pstrSrcIDS, [MarshalAs(UnmanagedType.BStr)] string pstrInfo, int nInfoSize, int nType);
}
