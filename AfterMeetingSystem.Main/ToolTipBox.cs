/*
 * Passes a message and display interval to TYControl's tooltip box, casting this program's MsgType
 * to TYControl's by numeric value.
 */
namespace AfterMeetingSystem.Main
{
    /// <summary>
    /// TYControl 的提示框，消息类型取本程序的 MsgType
    /// </summary>
    public static class ToolTipBox
    {
        public static void ShowToolTipBox(MsgType mt, string strMsg, int interval)
        {
            TYControl.ToolTipBox.ShowToolTipBox((TYControl.MsgType)mt, strMsg, interval);
        }
    }
}
