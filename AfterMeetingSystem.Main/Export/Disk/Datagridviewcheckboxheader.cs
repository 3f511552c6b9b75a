/*
 * Makes a DataGridView column header cell that draws a centered check box and toggles it when
 * clicked. Paint records the box's bounds relative to the cell. OnDataGridViewChanged keeps the
 * ColumnHeaderMouseClick handler attached to the cell's current grid. The handler checks those
 * cell-relative bounds, flips the state, raises OnCheckBoxClicked and repaints. A click before the
 * first paint meets empty bounds and is ignored.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace AfterMeetingSystem.Main.Export.Disk
{
    /// <summary>
    /// Internal, so only this assembly can declare or raise events of this type.
    /// </summary>
    internal delegate void datagridviewcheckboxheaderEventHander(object sender, datagridviewCheckboxHeaderEventArgs e);

    /// <summary>
    /// 带复选框的列头：点击复选框切换选中状态，并通过 OnCheckBoxClicked 通知（全选/全不选）
    /// </summary>
    internal class DatagridviewCheckboxHeaderCell : DataGridViewColumnHeaderCell
    {
        /// <summary>
        /// Set only in Paint and kept relative to the cell, the same frame as the click event's X
        /// and Y.
        /// </summary>
        private Rectangle checkBoxBounds;
        private bool _checked = false;
        private DataGridView _grid;
        public event datagridviewcheckboxheaderEventHander OnCheckBoxClicked;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            Size size = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedNormal);
            // 复选框居中，位置相对于单元格保存
            checkBoxBounds = new Rectangle((cellBounds.Width - size.Width) / 2, (cellBounds.Height - size.Height) / 2, size.Width, size.Height);
            // Adds the cell origin back to reach grid coordinates. For example, a 100x24 cell and
            // a 13x13 glyph put the box 43 across and 5 down.
            CheckBoxRenderer.DrawCheckBox(graphics, new Point(cellBounds.X + checkBoxBounds.X, cellBounds.Y + checkBoxBounds.Y),
                _checked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
        }

        /// <summary>
        /// 列头的点击取表格的 ColumnHeaderMouseClick（坐标相对于单元格）：Mono 的表格不把列头的点击交给列头单元格
        /// </summary>
        protected override void OnDataGridViewChanged()
        {
            // Detaching from the old grid first means a cell moved between grids keeps only one
            // handler.
            if (_grid != null)
                _grid.ColumnHeaderMouseClick -= Grid_ColumnHeaderMouseClick;
            _grid = DataGridView;
            if (_grid != null)
                _grid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
            base.OnDataGridViewChanged();
        }

        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on other columns, or outside the box, leave the state unchanged.
            if (e.ColumnIndex != ColumnIndex || !checkBoxBounds.Contains(e.X, e.Y))
                return;
            _checked = !_checked;
            datagridviewCheckboxHeaderEventArgs ex = new datagridviewCheckboxHeaderEventArgs();
            ex.CheckedState = _checked;
            if (OnCheckBoxClicked != null)
                OnCheckBoxClicked(this, ex);
            // Repaints the header so Paint draws the new state.
            _grid.InvalidateCell(this);
        }
    }
}
