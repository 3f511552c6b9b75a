/*
 * Forwards each call on the _DMXTCEvents interface to the delegate stored in the matching public
 * field, so callers of that interface reach managed handlers. ClassInterfaceType.None exposes only
 * the implemented interface.
 */
namespace LanleZa {
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DMXTCEvents_SinkHelper : _DMXTCEvents {
        public _DMXTCEvents_TestInfoEventHandler m_TestInfoDelegate;
        public _DMXTCEvents_WindowInfoEventHandler m_WindowInfoDelegate;
        public _DMXTCEvents_EventInfoEventHandler m_EventInfoDelegate;
        public _DMXTCEvents_DrawFuncEventHandler m_DrawFuncDelegate;
        /// <summary>
        /// Set to zero in the constructor; nothing in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each callback checks its delegate for null first, so a call that arrives before a
        /// handler is stored is dropped instead of throwing.
        /// </summary>
        public void TestInfo(string a) {
            if (m_TestInfoDelegate != null) {
                m_TestInfoDelegate(a);
                return;
            }
        }

        public void WindowInfo(int a, int b, int c) {
            if (m_WindowInfoDelegate != null) {
                m_WindowInfoDelegate(a, b, c);
                return;
            }
        }

        public void EventInfo(int a, int b, int c, int d) {
            if (m_EventInfoDelegate != null) {
                m_EventInfoDelegate(a, b, c, d);
                return;
            }
        }

        public void DrawFunc(int a, int b, int c) {
            if (m_DrawFuncDelegate != null) {
                m_DrawFuncDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the helper; every delegate starts
        /// unset.
        /// </summary>
        internal _DMXTCEvents_SinkHelper() {
            m_dwCookie = 0;
            m_TestInfoDelegate = null;
            m_WindowInfoDelegate = null;
            m_EventInfoDelegate = null;
            m_DrawFuncDelegate = null;
        }
    }
}
