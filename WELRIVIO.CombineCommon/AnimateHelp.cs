/*
 * Fades a form in by raising its Opacity from 0 to 1 over ten timer ticks. Showing the form is
 * left to the caller.
 */
using System.Windows.Forms;

namespace WELRIVIO.CombineCommon
{
    /// <summary>
    /// 窗体动画
    /// </summary>
    public static class AnimateHelp
    {
        /// <summary>
        /// 淡入显示窗体，历时 ms 毫秒
        /// </summary>
        public static void AnimateWindowIn(Form form, int ms)
        {
            const int steps = 10;
            // For example, ms = 300 gives 30 ms ticks of +0.1 each, about 300 ms in total. Any ms
            // below 10 gives 1 ms ticks.
            Timer timer = new Timer { Interval = System.Math.Max(1, ms / steps) };
            form.Opacity = 0;
            timer.Tick += (s, e) =>
            {
                form.Opacity = System.Math.Min(1.0, form.Opacity + 1.0 / steps);
                // Once the form is fully opaque, the timer stops and disposes itself.
                if (form.Opacity >= 1.0)
                {
                    timer.Stop();
                    timer.Dispose();
                }
            };
            timer.Start();
        }
    }
}
