/*
 * Shows the TYControl tooltip box's message type as PublicFunctions.MsgType, casting it both ways.
 */
namespace InterviewTerminal.Common.MessageBox
{
    /// <summary>
    /// TYControl 的提示框，消息类型取 PublicFunctions.MsgType
    /// </summary>
    public class ToolTipBox : TYControl.ToolTipBox
    {
        public new PublicFunctions.MsgType MsgType
        {
            // The enum cast maps by numeric value, not by member name.
            get { return (PublicFunctions.MsgType)base.MsgType; }
            set { base.MsgType = (TYControl.MsgType)value; }
        }
    }
}
