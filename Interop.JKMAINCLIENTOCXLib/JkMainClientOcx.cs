/*
 * Declares the COM interface that managed code uses to create and drive the ActiveX control whose
 * calls and events are implemented by JkMainClientOcxClass.
 */
namespace JKMAINCLIENTOCXLib
{
    /// <summary>
    /// The CoClass attribute makes "new JkMainClientOcx()" build a JkMainClientOcxClass, and
    /// InterfaceIsIDispatch sends every call through IDispatch by DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.CoClass(typeof(JkMainClientOcxClass)), System.Runtime.InteropServices.Guid("79D296F3-F59C-4193-8CF1-27230F72C7C7"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.ComVisible(false), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface JkMainClientOcx : _DJkMainClientOcx, _DJkMainClientOcxEvents_Event
    {
    }
}
