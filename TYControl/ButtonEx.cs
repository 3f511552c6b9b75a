/*
 * A flat, borderless button whose only visual feedback is its BackgroundImage. The four mouse
 * overrides set the _hover and _down flags and call ShowState, which picks the image for the
 * current state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TYControl
{
    /// <summary>
    /// 图片按钮：背景图随状态切换（常态 DefaultImage，鼠标经过 HoverImage，按下 DownImage），可带文字和提示
    /// </summary>
    public class ButtonEx : Button
    {
        private readonly ToolTip _toolTip = new ToolTip();
        private Image _defaultImage;
        private bool _hover, _down;

        public ButtonEx()
        {
            // Zero border and transparent mouse-over and mouse-down colours stop the flat style
            // from tinting the button, so only the image swap shows the state.
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            FlatAppearance.MouseOverBackColor = Color.Transparent;
            FlatAppearance.MouseDownBackColor = Color.Transparent;
        }

        public Image DefaultImage
        {
            get { return _defaultImage; }
            // Setting DefaultImage redraws at once, so the image appears before any mouse event.
            set { _defaultImage = value; ShowState(); }
        }

        public Image HoverImage { get; set; }
        public Image DownImage { get; set; }
        public Image EnabledImage { get; set; }

        public string DispalyText
        {
            get { return Text; }
            set { Text = value; }
        }

        public string TooTipEx
        {
            get { return _toolTip.GetToolTip(this); }
            set { _toolTip.SetToolTip(this, value); }
        }

        private void ShowState()
        {
            // Down takes precedence over hover. If the chosen image is null, DefaultImage is used:
            // a pressed button with no DownImage shows DefaultImage, not HoverImage.
            Image image = _down ? DownImage : _hover ? HoverImage : null;
            BackgroundImage = image ?? DefaultImage;
        }

        protected override void OnMouseEnter(EventArgs e) { _hover = true; ShowState(); base.OnMouseEnter(e); }
        /// <summary>
        /// Leaving clears both flags, so dragging out while pressed goes back to the default image.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e) { _hover = _down = false; ShowState(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { _down = true; ShowState(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { _down = false; ShowState(); base.OnMouseUp(e); }
    }
}
