namespace LanleZa
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// CoClass interface of the control: its methods (_DMXTC) and its events (_DMXTCEvents_Event). It carries the
    /// GUID of _DMXTC, and new CALNONOR() creates a CALNONORClass.
    /// </summary>
    [ComImport, Guid("ECB4CE98-8843-41FD-B54C-A164D79CCA3E"), CoClass(typeof(CALNONORClass))]
    public interface CALNONOR : _DMXTC, _DMXTCEvents_Event
    {
    }

    /// <summary>
    /// The events of the source interface _DMXTCEvents as .NET events.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DMXTCEvents_Event
    {
        event _DMXTCEvents_TestInfoEventHandler TestInfo;
        event _DMXTCEvents_WindowInfoEventHandler WindowInfo;
        event _DMXTCEvents_EventInfoEventHandler EventInfo;
        event _DMXTCEvents_DrawFuncEventHandler DrawFunc;
    }

    public partial class CALNONORClass
    {
        public virtual extern event _DMXTCEvents_TestInfoEventHandler TestInfo;
        public virtual extern event _DMXTCEvents_WindowInfoEventHandler WindowInfo;
        public virtual extern event _DMXTCEvents_EventInfoEventHandler EventInfo;
        public virtual extern event _DMXTCEvents_DrawFuncEventHandler DrawFunc;
    }
}
