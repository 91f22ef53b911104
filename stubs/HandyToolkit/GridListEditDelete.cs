// Plain WinForms stand-in for HandyToolkit's grid cell template (not the real library): an edit/delete cell for DSkinGridList.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace HandyToolkit
{
    // Shows "编辑  删除"; a click on the left half raises the grid's "Edit" task, on the right half "Delete".
    public class GridListEditDelete : DataGridViewTextBoxCell
    {
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.ForeColor = Color.RoyalBlue;
            return "编辑    删除";
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || !(DataGridView is DSkinGridList grid)) return;
            string task = e.X < OwningColumn.Width / 2 ? "Edit" : "Delete";
            int row = e.RowIndex;
            // Raised after the mouse event is done: the handler may reload the grid or open a dialog.
            if (grid.IsHandleCreated) grid.BeginInvoke((Action)(() => { if (row < grid.Rows.Count) grid.RaiseTask(task, row); }));
            else grid.RaiseTask(task, row);
        }
    }
}
