using System.Drawing;
using System.Resources;

namespace AfterMeetingSystem.Main.Properties
{
    /// <summary>
    /// 强类型资源类（Resources.resx 的图片）
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("AfterMeetingSystem.Main.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap Help_Hover => (Bitmap)ResourceManager.GetObject("Help_Hover");
        internal static Bitmap Help_Normal => (Bitmap)ResourceManager.GetObject("Help_Normal");
        internal static Bitmap Mix_Hover => (Bitmap)ResourceManager.GetObject("Mix_Hover");
        internal static Bitmap Mix_Normal => (Bitmap)ResourceManager.GetObject("Mix_Normal");
        internal static Bitmap Mix_white => (Bitmap)ResourceManager.GetObject("Mix_white");
        internal static Bitmap logo_03 => (Bitmap)ResourceManager.GetObject("logo_03");
        internal static Bitmap nav_ic_appoint_click => (Bitmap)ResourceManager.GetObject("nav_ic_appoint_click");
        internal static Bitmap nav_ic_appoint_default => (Bitmap)ResourceManager.GetObject("nav_ic_appoint_default");
        internal static Bitmap nav_ic_appoint_focus => (Bitmap)ResourceManager.GetObject("nav_ic_appoint_focus");
        internal static Bitmap nav_ic_appoint_unuse => (Bitmap)ResourceManager.GetObject("nav_ic_appoint_unuse");
        internal static Bitmap nav_ic_humanresourse_focus => (Bitmap)ResourceManager.GetObject("nav_ic_humanresourse_focus");
        internal static Bitmap nav_ic_resumeinout_click => (Bitmap)ResourceManager.GetObject("nav_ic_resumeinout_click");
        internal static Bitmap nav_ic_resumeinout_default => (Bitmap)ResourceManager.GetObject("nav_ic_resumeinout_default");
        internal static Bitmap nav_ic_resumeinout_focus => (Bitmap)ResourceManager.GetObject("nav_ic_resumeinout_focus");
        internal static Bitmap nav_ic_resumeinout_unuse => (Bitmap)ResourceManager.GetObject("nav_ic_resumeinout_unuse");
        internal static Bitmap nav_ic_returnindex_click => (Bitmap)ResourceManager.GetObject("nav_ic_returnindex_click");
        internal static Bitmap nav_ic_returnindex_default => (Bitmap)ResourceManager.GetObject("nav_ic_returnindex_default");
        internal static Bitmap nav_ic_returnindex_focus => (Bitmap)ResourceManager.GetObject("nav_ic_returnindex_focus");
        internal static Bitmap nav_ic_returnindex_unuse => (Bitmap)ResourceManager.GetObject("nav_ic_returnindex_unuse");
        internal static Bitmap nav_ic_videointerview_click => (Bitmap)ResourceManager.GetObject("nav_ic_videointerview_click");
        internal static Bitmap nav_ic_videointerview_default => (Bitmap)ResourceManager.GetObject("nav_ic_videointerview_default");
        internal static Bitmap nav_ic_videointerview_focus => (Bitmap)ResourceManager.GetObject("nav_ic_videointerview_focus");
        internal static Bitmap nav_ic_videointerview_unuse => (Bitmap)ResourceManager.GetObject("nav_ic_videointerview_unuse");
    }
}
