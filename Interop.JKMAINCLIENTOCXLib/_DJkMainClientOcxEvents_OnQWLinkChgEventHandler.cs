namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;


    // Summary:
    //     Represents the method that handles the OnQWLinkChg event.
    //
    // Parameters:
    //   QWLinkChgFlag:
    //     重连标志
    [ComVisible(false)]
    public delegate void _DJkMainClientOcxEvents_OnQWLinkChgEventHandler(short QWLinkChgFlag);
}
