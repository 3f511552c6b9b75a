// Stand-in for DevComponents DotNetBar (not served by NuGet): the label and panel with the style members 003's frmMain
// sets, drawn plainly (gradient background, border on the chosen side), and the tooltip provider contract.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square }
    public enum eDotNetBarStyle { StyleManagerControlled }
    public enum eBorderType { None, SingleLine }
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eColorSchemePart { None, ButtonPressedBorder, MenuText }

    /// <summary>A colour given directly or by the part of the colour scheme it takes.</summary>
    public class ColorEx
    {
        public Color Color { get; set; } = Color.Empty;
        public eColorSchemePart ColorSchemePart { get; set; }

        /// <summary>
        /// This stub maps scheme parts to fixed SystemColors, unlike DotNetBar, which takes them
        /// from its colour scheme.
        /// </summary>
        public Color Resolve(Color fallback)
        {
            if (!Color.IsEmpty) return Color;
            switch (ColorSchemePart)
            {
                case eColorSchemePart.ButtonPressedBorder: return SystemColors.ControlDark;
                case eColorSchemePart.MenuText: return SystemColors.MenuText;
                default: return fallback;
            }
        }
    }

    public class ElementStyle
    {
        public string Class { get; set; } = "";
        public eCornerType CornerType { get; set; }
    }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; } = eBorderSide.All;
        public int GradientAngle { get; set; }
    }

    public class LabelX : Label
    {
        /// <summary>
        /// In this stub BackgroundStyle is only stored and never drawn, unlike DotNetBar, where
        /// LabelX paints its background from it.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class PanelEx : Panel
    {
        public ItemStyle Style { get; } = new ItemStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color c1 = Style.BackColor1.Resolve(BackColor), c2 = Style.BackColor2.Resolve(c1);
            if (Width > 0 && Height > 0)
                using (var brush = new LinearGradientBrush(ClientRectangle, c1, c2, Style.GradientAngle))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            if (Style.Border == eBorderType.None) return;
            using (var pen = new Pen(Style.BorderColor.Resolve(SystemColors.ControlDark)))
            {
                Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
                if ((Style.BorderSide & eBorderSide.Top) != 0) e.Graphics.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                if ((Style.BorderSide & eBorderSide.Bottom) != 0) e.Graphics.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                if ((Style.BorderSide & eBorderSide.Left) != 0) e.Graphics.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                if ((Style.BorderSide & eBorderSide.Right) != 0) e.Graphics.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
            }
        }
    }

    /// <summary>What SuperTooltip asks of an object that shows a tooltip.</summary>
    public interface ISuperTooltipInfoProvider
    {
        event EventHandler DisplayTooltip;
        event EventHandler HideTooltip;
        Rectangle ComponentRectangle { get; }
    }
}
