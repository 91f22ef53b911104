// Plain WinForms stand-in for the DSkin skin library (not the real library): the grid list on a read-only DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public enum GridLineShowModes { ShowHLine }

    public class DSkinGridListColumn
    {
        public string Name { get; set; }
        public string DataPropertyName { get; set; }
        public int Width { get; set; } = 100;
        public bool Visble { get; set; } = true;
        // A DataGridViewCell type used for this column's cells (e.g. HandyToolkit.GridListEditDelete).
        public Type CellTemplate { get; set; }
    }

    public class DSkinGridListColumnCollection : Collection<DSkinGridListColumn>
    {
        private readonly DSkinGridList grid;
        public DSkinGridListColumnCollection(DSkinGridList grid) { this.grid = grid; }
        protected override void InsertItem(int index, DSkinGridListColumn item) { base.InsertItem(index, item); grid.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); grid.Rebuild(); }
        protected override void SetItem(int index, DSkinGridListColumn item) { base.SetItem(index, item); grid.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); grid.Rebuild(); }
    }

    public class DSkinGridList : DataGridView
    {
        private object dataSource;

        public DSkinGridList()
        {
            Columns = new DSkinGridListColumnCollection(this);
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AutoGenerateColumns = false;
            MultiSelect = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            BackgroundColor = SystemColors.Window;
        }

        public event EventHandler<AcceptTaskEventArgs> AcceptTask;

        public new DSkinGridListColumnCollection Columns { get; }

        // One row per item; each cell is the item's DataPropertyName property (missing property: empty cell).
        public new object DataSource
        {
            get => dataSource;
            set { dataSource = value; Rebuild(); }
        }

        public DataGridViewRow SelectedItem
        {
            get => SelectedRows.Count > 0 ? SelectedRows[0] : null;
            set => SelectedIndex = value == null ? -1 : value.Index;
        }

        public List<DataGridViewRow> SelectedItems => SelectedRows.Cast<DataGridViewRow>().ToList();

        // Index of the selected row, -1 for none; setting it selects that row (-1 clears).
        public int SelectedIndex
        {
            get => SelectedItem?.Index ?? -1;
            set
            {
                ClearSelection();
                if (value >= 0 && value < Rows.Count) Rows[value].Selected = true;
            }
        }

        // Raises AcceptTask for a row with Data = the row's first cell value (the row key).
        public void RaiseTask(string taskName, int rowIndex)
        {
            AcceptTask?.Invoke(this, new AcceptTaskEventArgs(taskName, Rows[rowIndex].Cells[0].Value));
        }

        // Like the skinned grid, nothing is selected until the user picks a row (the base selects row 0 here).
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ClearSelection(); }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); ClearSelection(); }

        internal void Rebuild()
        {
            Rows.Clear();
            base.Columns.Clear();
            foreach (var c in Columns)
            {
                var cell = c.CellTemplate != null && typeof(DataGridViewCell).IsAssignableFrom(c.CellTemplate)
                    ? (DataGridViewCell)Activator.CreateInstance(c.CellTemplate) : new DataGridViewTextBoxCell();
                base.Columns.Add(new DataGridViewColumn(cell)
                {
                    Name = c.Name, HeaderText = c.Name, Width = c.Width, Visible = c.Visble,
                    // The widths are shares of the grid, so every column (edit/delete too) stays in view.
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, FillWeight = c.Width,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                });
            }
            if (Columns.Count == 0 || !(dataSource is IEnumerable items)) return;
            foreach (var item in items)
            {
                var values = Columns.Select(c => item == null || string.IsNullOrEmpty(c.DataPropertyName) ? null
                    : item.GetType().GetProperty(c.DataPropertyName)?.GetValue(item, null)).ToArray();
                Rows.Add(values);
            }
            ClearSelection();
        }

        public int RowHeight { get => RowTemplate.Height; set => RowTemplate.Height = value; }
        public int ColumnHeight { get => ColumnHeadersHeight; set => ColumnHeadersHeight = value; }
        public Font HeaderFont { get => ColumnHeadersDefaultCellStyle.Font; set => ColumnHeadersDefaultCellStyle.Font = value; }
        public Color HeaderForeColor { get => ColumnHeadersDefaultCellStyle.ForeColor; set => ColumnHeadersDefaultCellStyle.ForeColor = value; }
        public Color GridLineColor { get => GridColor; set => GridColor = value; }
        public Color DoubleItemsBackColor { get => AlternatingRowsDefaultCellStyle.BackColor; set => AlternatingRowsDefaultCellStyle.BackColor = value; }
        public GridLineShowModes GridLineShowMode { get; set; }
        public bool EnablePage { get; set; }
        public bool EnabledOrder { get; set; }
        public Borders Borders { get; } = new Borders();
        public DuiButton FirstPageButton { get; } = new DuiButton();
        public DuiButton BackPageButton { get; } = new DuiButton();
        public DuiButton NextPageButton { get; } = new DuiButton();
        public DuiButton LastPageButton { get; } = new DuiButton();
        public DuiButton GoPageButton { get; } = new DuiButton();
        public DuiScrollBar HScrollBar { get; } = new DuiScrollBar();
        public DuiScrollBar VScrollBar { get; } = new DuiScrollBar();
    }
}
