namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnClientOSD event.
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnClientOSDEventHandler([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string osdName, int bz, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);
}
