/*
 * A borderless, topmost box that shows a message and closes itself after a delay. The static
 * ShowToolTipBox fills in the properties and shows the form modally, so the caller waits until the
 * timer fires. OnShown colours the background from MsgType and starts the timer, and the first
 * tick stops the timer and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TYControl
{
    /// <summary>
    /// 提示框：显示一段文字，Interval 毫秒后自行关闭
    /// </summary>
    public class ToolTipBox : Form
    {
        private readonly Label _lbText = new Label();
        private readonly Timer _timer = new Timer();

        public ToolTipBox()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(320, 80);
            _lbText.Dock = DockStyle.Fill;
            _lbText.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(_lbText);
            _timer.Tick += (s, e) => { _timer.Stop(); Close(); };
        }

        public MsgType MsgType { get; set; } = MsgType.Default;

        public string MsgText
        {
            get { return _lbText.Text; }
            set { _lbText.Text = value; }
        }

        /// <summary>
        /// 显示时长（毫秒）
        /// </summary>
        public int Interval { get; set; } = 2000;

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Question and Default both fall through to WhiteSmoke.
            BackColor = MsgType == MsgType.Error ? Color.MistyRose : MsgType == MsgType.Warning ? Color.LemonChiffon : Color.WhiteSmoke;
            // The WinForms Timer throws for intervals below 1, so 0 or a negative value is raised
            // to 1 ms.
            _timer.Interval = Math.Max(1, Interval);
            _timer.Start();
        }

        /// <summary>
        /// 弹出提示框，显示 interval 毫秒后关闭
        /// </summary>
        public static void ShowToolTipBox(MsgType mt, string strMsg, int interval)
        {
            using (ToolTipBox form = new ToolTipBox())
            {
                form.MsgType = mt;
                form.MsgText = strMsg;
                form.Interval = interval;
                // ShowDialog returns once the timer closes the form, and the using block then
                // disposes it.
                form.ShowDialog();
            }
        }
    }
}
