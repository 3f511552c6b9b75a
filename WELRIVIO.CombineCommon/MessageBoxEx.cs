/*
 * Wraps the TYControl dialog in static Show methods that show the given text with a single OK
 * button and return the dialog's result.
 */
using System.Windows.Forms;

namespace WELRIVIO.CombineCommon
{
    /// <summary>
    /// TYControl 的消息框，以静态 Show 弹出（一个按钮）
    /// </summary>
    public class MessageBoxEx : TYControl.MessageBoxEx
    {
        /// <summary>
        /// Inside this class, this nested enum hides System.Windows.Forms.MessageBoxIcon. Only
        /// Error changes the dialog's MsgType.
        /// </summary>
        public enum MessageBoxIcon
        {
            None, Error
        }

        public static DialogResult Show(string text)
        {
            return Show(text, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, MessageBoxIcon icon)
        {
            using (MessageBoxEx box = new MessageBoxEx())
            {
                box.MsgText = text;
                // The empty text hides the Cancel button. Closing with the close box still returns
                // Cancel.
                box.BtnText2 = "";
                box.MsgType = icon == MessageBoxIcon.Error ? TYControl.MsgType.Error : TYControl.MsgType.Default;
                return box.ShowDialog();
            }
        }
    }
}
