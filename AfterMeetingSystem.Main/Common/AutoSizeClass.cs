/*
 * Positions a list of controls in left-to-right rows that wrap at a given width. InitialData
 * stores the width, spacings and list in fields and starts the first row at (0, 15). For each row,
 * GetMaxNum finds the first control that would overflow, and RecursionSetLocation places the
 * controls before it, then recurses with that control opening the next row.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace AfterMeetingSystem.Main.Common
{
    /// <summary>
    /// 改变按钮大小时，自动安排
    /// </summary>
    public class AutoSizeClass
    {
        #region Instance

        public static AutoSizeClass Instance
        {
            get
            {
                if (instance == null)
                    return new AutoSizeClass();
                return instance;
            }
            set { instance = value; }
        }

        public void InitialData(int curFormActualWidth, int curFormActualHeight,
                                int hSpacing, int vSpacing, List<Control> ctrlList)
        {
            // A null or empty list leaves the stored settings and every control unchanged.
            if (ctrlList == null || ctrlList.Count == 0) return;
            this.curFormActualWidth = curFormActualWidth;
            this.curFormActualHeight = curFormActualHeight;
            this.hSpacing = hSpacing;
            this.vSpacing = vSpacing;
            this.ctrlList = ctrlList;
            Point startLocation = new Point(0, 15);
            //1. Arrange start node
            RecursionSetLocation(startLocation, 0);
        }

        private void RecursionSetLocation(Point startLocation, int startIndex)
        {
            //Arrange same line node
            //NOTE: Find where line end
            int maxIndex = GetMaxNum(startLocation, startIndex);
            // GetMaxNum returns startIndex itself when nothing overflows, so then every remaining
            // control goes on this row; otherwise the row stops just before the overflowing
            // control.
            int lineEndIndex = startIndex == maxIndex ? ctrlList.Count : maxIndex;
            ctrlList[startIndex].Location = startLocation;
            for (int i = startIndex + 1; i < lineEndIndex; i++)
            {
                ctrlList[i].Location = new Point(ctrlList[i - 1].Location.X + ctrlList[i - 1].Width + hSpacing, startLocation.Y);
            }
            //Arrange new line where it has not have line end yet
            if (maxIndex != startIndex)
            {
                // The next row's top is this row's top plus the height of the row's first control
                // plus vSpacing.
                startLocation = new Point(startLocation.X, startLocation.Y + ctrlList[startIndex].Height + vSpacing);
                RecursionSetLocation(startLocation, maxIndex);
            }
        }

        private int GetMaxNum(Point startLocation, int startIndex)
        {
            int maxIndex = startIndex;
            //当前业务和起始location
            int tempWidth = startLocation.X + ctrlList[startIndex].Width;
            //从后一个button开始
            for (int i = startIndex + 1; i < ctrlList.Count; i++)
            {
                //加上水平间距和button的宽度
                var currentWidth = hSpacing + ctrlList[i].Width;
                tempWidth = tempWidth + currentWidth;
                //判断界面是否比之前button所在界面的右面越界，如果越界，修改行首位置和起始按钮的下标，重新布局；否则退出布局
                if (tempWidth > curFormActualWidth - hSpacing)
                {
                    // Example: width 100, hSpacing 5, three 40-wide controls from X 0 give totals
                    // 40, 85 (within the limit 95), then 130, so index 2 opens the next row. A
                    // row's first control is never tested, so it stays on its row even when wider
                    // than the form.
                    maxIndex = i;
                    break;
                }
            }
            return maxIndex;
        }
        #endregion

        #region Private
        private int curFormActualWidth = 0;//当前window界面实际宽度
        private int curFormActualHeight = 0;//当前window界面实际高度
        private int hSpacing = 5;//水平方向的间距
        private int vSpacing = 5;//垂直方向的间距
        private List<Control> ctrlList = new List<Control>();//要被处理的button集合
        private static AutoSizeClass instance = null;

        #endregion
    }
}
