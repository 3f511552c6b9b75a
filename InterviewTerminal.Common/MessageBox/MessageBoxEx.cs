/*
 * Shows the TYControl message box's message type as PublicFunctions.MsgType, casting it both ways.
 */
namespace InterviewTerminal.Common.MessageBox
{
    /// <summary>
    /// TYControl 的消息框，消息类型取 PublicFunctions.MsgType
    /// </summary>
    public class MessageBoxEx : TYControl.MessageBoxEx
    {
        public new PublicFunctions.MsgType MsgType
        {
            // The enum cast maps by numeric value, not by member name.
            get { return (PublicFunctions.MsgType)base.MsgType; }
            set { base.MsgType = (TYControl.MsgType)value; }
        }
    }
}
