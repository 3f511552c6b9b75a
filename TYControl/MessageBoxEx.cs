/*
 * A fixed-size modal dialog with a centred message label and two buttons. The buttons carry the
 * DialogResult values OK and Cancel, so clicking either one closes a form shown with ShowDialog
 * and returns that value. The constructor sets the default title and button texts through the
 * properties, so the visibility rule in BtnText2 already applies.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TYControl
{
    /// <summary>
    /// 消息框：标题、文字和一到两个按钮（BtnText2 为空时只有一个）
    /// </summary>
    public class MessageBoxEx : Form
    {
        private readonly Label _lbText = new Label();
        private readonly Button _btn1 = new Button();
        private readonly Button _btn2 = new Button();

        public MessageBoxEx()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 150);
            _lbText.SetBounds(12, 12, 336, 86);
            _lbText.TextAlign = ContentAlignment.MiddleCenter;
            _btn1.SetBounds(180, 110, 80, 28);
            _btn1.DialogResult = DialogResult.OK;
            _btn2.SetBounds(268, 110, 80, 28);
            _btn2.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { _lbText, _btn1, _btn2 });
            // Pressing Enter triggers the first button and returns OK.
            AcceptButton = _btn1;
            Title = "提示";
            BtnText1 = "确定";
            BtnText2 = "取消";
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public string MsgText
        {
            get { return _lbText.Text; }
            set { _lbText.Text = value; }
        }

        public string BtnText1
        {
            get { return _btn1.Text; }
            set { _btn1.Text = value; }
        }

        public string BtnText2
        {
            get { return _btn2.Text; }
            // An empty or null text hides the second button, leaving only OK. Closing the window
            // with the close box then returns Cancel.
            set { _btn2.Text = value; _btn2.Visible = !string.IsNullOrEmpty(value); }
        }

        public MsgType MsgType { get; set; } = MsgType.Default;
    }
}
