/*
 * A flat, borderless WinForms button whose Image and ForeColor follow its state. The mouse and
 * enable overrides set the _hot and _down flags, then ShowState picks the image and colour for the
 * current state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace XTXK.TY.PowerControl.ImageButton
{
    /// <summary>
    /// 图片按钮：图片与文字颜色随状态切换（常态、鼠标经过 Hot、按下 Down、禁用 Disable）
    /// </summary>
    public class MyImageButton : Button
    {
        private Image _defaultImage, _disableImage;
        private Color _defaultColor, _disableColor;
        private bool _hot, _down;

        public MyImageButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            BackColor = Color.Transparent;
            ImageAlign = ContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Setting the default or disable image or colour applies it at once through ShowState. The
        /// hot and down ones are only read at the next state change.
        /// </summary>
        public Image DefaultImage { get { return _defaultImage; } set { _defaultImage = value; ShowState(); } }
        public Image DisableImage { get { return _disableImage; } set { _disableImage = value; ShowState(); } }
        public Image HotImage { get; set; }
        public Image DownImage { get; set; }
        public Color DefaultColor { get { return _defaultColor; } set { _defaultColor = value; ShowState(); } }
        public Color DisableColor { get { return _disableColor; } set { _disableColor = value; ShowState(); } }
        public Color HotColor { get; set; }
        public Color DownColor { get; set; }

        /// <summary>图片的显示大小</summary>
        public Size ImageSize { get; set; }

        private void ShowState()
        {
            // Disabled wins over pressed, and pressed over hover: with Enabled false, DisableImage
            // shows even while _down is set. A null HotImage or DownImage leaves the button
            // without an image in that state.
            Image = !Enabled ? DisableImage : _down ? DownImage : _hot ? HotImage : DefaultImage;
            ForeColor = !Enabled ? DisableColor : _down ? DownColor : _hot ? HotColor : DefaultColor;
        }

        protected override void OnEnabledChanged(EventArgs e) { ShowState(); base.OnEnabledChanged(e); }
        protected override void OnMouseEnter(EventArgs e) { _hot = true; ShowState(); base.OnMouseEnter(e); }
        /// <summary>
        /// Leaving clears both flags, so a press dragged off the button drops the down look.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e) { _hot = _down = false; ShowState(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { _down = true; ShowState(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { _down = false; ShowState(); base.OnMouseUp(e); }
    }
}
