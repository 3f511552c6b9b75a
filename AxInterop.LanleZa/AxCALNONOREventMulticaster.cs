/*
 * Turns each callback from the control into a .NET event on its owner: every method packs its
 * arguments, unchanged and in order, into a new event-argument object and hands it to the matching
 * Raise method. The owner is passed as sender, so handlers see the control wrapper rather than
 * this sink.
 */
namespace AxLanleZa
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The sink that CreateSink connects to the control's _DMXTCEvents: each event becomes its event-argument object
    /// and is raised on the AxCALNONOR that owns this sink.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCALNONOREventMulticaster : LanleZa._DMXTCEvents
    {
        /// <summary>
        /// Set only by the constructor, and every callback dereferences it, so a sink built with
        /// null throws NullReferenceException on its first event.
        /// </summary>
        private AxCALNONOR parent;

        public AxCALNONOREventMulticaster(AxCALNONOR parent)
        {
            this.parent = parent;
        }

        public virtual void TestInfo(string pResA)
        {
            _DMXTCEvents_TestInfoEvent testinfoEvent = new _DMXTCEvents_TestInfoEvent(pResA);
            this.parent.RaiseOnTestInfo(this.parent, testinfoEvent);
        }

        public virtual void WindowInfo(int nhWin, int nInfo1, int nInfo2)
        {
            _DMXTCEvents_WindowInfoEvent windowinfoEvent = new _DMXTCEvents_WindowInfoEvent(nhWin, nInfo1, nInfo2);
            this.parent.RaiseOnWindowInfo(this.parent, windowinfoEvent);
        }

        public virtual void EventInfo(int nhWnd, int nEvent, int nDataA, int nDataB)
        {
            _DMXTCEvents_EventInfoEvent eventinfoEvent = new _DMXTCEvents_EventInfoEvent(nhWnd, nEvent, nDataA, nDataB);
            this.parent.RaiseOnEventInfo(this.parent, eventinfoEvent);
        }

        public virtual void DrawFunc(int nhWin, int nhDc, int nPlayRet)
        {
            _DMXTCEvents_DrawFuncEvent drawfuncEvent = new _DMXTCEvents_DrawFuncEvent(nhWin, nhDc, nPlayRet);
            this.parent.RaiseOnDrawFunc(this.parent, drawfuncEvent);
        }
    }
}
