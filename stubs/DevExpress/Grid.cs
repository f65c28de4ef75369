// Stand-in for the third-party grid/editor/navbar controls the forms use, over Windows Forms:
// the grid control, shown through a DataGridView bound to the data source's rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>The navigator strip under the grid; kept only by name.</summary>
    public class EmbeddedNavigator
    {
        public string Name { get; set; } = "";
    }

    /// <summary>Shows DataSource (a DataTable, DataView or the first table of a DataSet) through MainView.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView();
        GridView view;
        object dataSource;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.BindingContext = new BindingContext();
            // Forwarded from the Mouse* events, which come last, so a handler may close the form.
            Grid.MouseClick += (s, e) => OnClick(e);
            Grid.MouseDoubleClick += (s, e) => OnDoubleClick(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Controls.Add(Grid);
        }

        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();
        public ItemCollection<RepositoryItem> RepositoryItems { get; } = new ItemCollection<RepositoryItem>();

        public GridView MainView
        {
            get => view;
            set { view = value; if (value != null && value.GridControl != this) value.GridControl = this; }
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; view?.Bind(); }
        }

        public void BeginInit() { }
        public void EndInit() { view?.Bind(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    [Flags]
    public enum ColumnOptions
    {
        CanFiltered = 1, CanMoved = 2, CanGrouped = 4, CanSorted = 8,
        ReadOnly = 16, NonEditable = 32, ShowInCustomizationForm = 64
    }

    /// <summary>A column of a GridView: the field it shows, its caption and place (VisibleIndex -1 hides it).</summary>
    public class GridColumn
    {
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public int VisibleIndex { get; set; } = -1;
        public RepositoryItem ColumnEdit { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public ColumnOptions Options { get; set; } = ColumnOptions.CanFiltered | ColumnOptions.CanMoved | ColumnOptions.CanGrouped
            | ColumnOptions.CanSorted | ColumnOptions.ShowInCustomizationForm;
        public int SortIndex { get; set; } = -1;
        public ColumnSortOrder SortOrder { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn)
        { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }

        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        { RowHandle = rowHandle; Column = column; Value = value; }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    /// <summary>Raised before an edited row is posted; setting Valid to false keeps it open.</summary>
    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }

        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
    }

    /// <summary>Raised for each cell shown; the cell shows DisplayText.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool Editable { get; set; } = true;
    }

    /// <summary>
    /// Rows and columns of a GridControl's data. A row handle is the row's place in the shown
    /// (sorted) order, the same index as in the grid on screen.
    /// </summary>
    public class GridView : Component, ISupportInitialize
    {
        GridControl control;
        DataView data;
        int lastRow = -1, updateDepth;
        GridColumn lastColumn;
        object editStartValue;
        bool userEdit, inCellChange;

        public GridView() { Columns.Changed = () => Bind(); }

        public string Name { get; set; } = "";
        public ItemCollection<GridColumn> Columns { get; } = new ItemCollection<GridColumn>();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event RowCellCustomDrawEventHandler CustomDrawCell;

        public GridControl GridControl
        {
            get => control;
            set
            {
                if (control == value) return;
                control = value;
                if (value == null) return;
                Hook(value.Grid);
                if (value.MainView != this) value.MainView = this;
                Bind();
            }
        }

        DataGridView Grid => control?.Grid;

        public void BeginInit() { }
        public void EndInit() { Bind(); }

        public int FocusedRowHandle
        {
            get => Grid == null ? -1 : Grid.CurrentCellAddress.Y;
            set
            {
                DataGridView g = Grid;
                if (g == null || value < 0 || value >= g.Rows.Count) return;
                if (g.Columns.Count > 0) g.CurrentCell = g.Rows[value].Cells[Math.Max(0, g.CurrentCellAddress.X)];
                g.ClearSelection();
                g.Rows[value].Selected = true;
            }
        }

        /// <summary>Handles of the selected rows in ascending order, or null when none is selected.</summary>
        public int[] GetSelectedRows()
        {
            if (Grid == null) return null;
            int[] rows = Grid.SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Index).OrderBy(i => i).ToArray();
            return rows.Length == 0 ? null : rows;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return data != null && rowHandle >= 0 && rowHandle < data.Count ? data[rowHandle].Row : null;
        }

        public void DeleteRow(int rowHandle)
        {
            if (data == null || rowHandle < 0 || rowHandle >= data.Count) return;
            if (Grid.IsCurrentCellInEditMode && Grid.CurrentCellAddress.Y == rowHandle) Grid.CancelEdit();
            DataRowView row = data[rowHandle];
            if (row.IsEdit) row.EndEdit();
            row.Delete();
        }

        /// <summary>Ends the open cell edit and posts every edited row to the data.</summary>
        public void UpdateCurrentRow()
        {
            if (data == null) return;
            if (!inCellChange && Grid.IsCurrentCellInEditMode) Grid.EndEdit();
            for (int i = 0; i < data.Count; i++)
                if ((data[i].IsEdit || data[i].IsNew) && RaiseValidateRow(i)) data[i].EndEdit();
        }

        public void BeginUpdate() { if (updateDepth++ == 0) Grid?.SuspendLayout(); }

        public void EndUpdate()
        {
            if (updateDepth == 0 || --updateDepth > 0 || Grid == null) return;
            Grid.ResumeLayout();
            Grid.Invalidate();
        }

        bool RaiseValidateRow(int rowHandle)
        {
            var e = new ValidateRowEventArgs(rowHandle, data[rowHandle]);
            ValidateRow?.Invoke(this, e);
            return e.Valid;
        }

        void RaiseCellValueChanged(int rowHandle, GridColumn column, object value)
        {
            inCellChange = true;
            try { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value)); }
            finally { inCellChange = false; }
        }

        /// <summary>Check columns are read-only in the DataGridView; a click or Space flips the value here.</summary>
        void Toggle(int rowHandle, int columnIndex)
        {
            GridColumn c = ColumnAt(columnIndex);
            if (Grid.ReadOnly || c == null || (c.Options & (ColumnOptions.ReadOnly | ColumnOptions.NonEditable)) != 0
                || data == null || rowHandle < 0 || rowHandle >= data.Count) return;
            DataRow row = data[rowHandle].Row;
            bool value = !(row[c.FieldName] is bool b && b);
            row[c.FieldName] = value;
            RaiseCellValueChanged(rowHandle, c, value);
        }

        GridColumn ColumnAt(int index) => index >= 0 && index < Grid.Columns.Count ? Grid.Columns[index].Tag as GridColumn : null;

        /// <summary>Rebuilds the grid's columns from Columns and binds it to the control's DataSource.</summary>
        internal void Bind()
        {
            DataGridView g = Grid;
            if (g == null) return;
            object source = control.DataSource;
            DataSet set = source as DataSet;
            DataTable table = source as DataTable ?? (source as DataView)?.Table ?? (set != null && set.Tables.Count > 0 ? set.Tables[0] : null);
            if (data != null) data.ListChanged -= OnListChanged;
            data = source as DataView ?? (table != null ? new DataView(table) : null);
            g.DataSource = null;
            g.Columns.Clear();
            lastRow = -1;
            lastColumn = null;
            if (data == null) return;

            string sort = string.Join(", ", Columns
                .Where(c => c.SortOrder != ColumnSortOrder.None && table.Columns.Contains(c.FieldName))
                .OrderBy(c => c.SortIndex)
                .Select(c => "[" + c.FieldName + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")));
            if (sort != "") data.Sort = sort;

            g.AutoGenerateColumns = false;
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.ReadOnly = !OptionsBehavior.Editable;
            g.RowHeadersWidth = 24;
            foreach (GridColumn c in Columns.Where(c => c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex))
            {
                bool check = c.ColumnEdit is RepositoryItemCheckEdit
                    || table.Columns.Contains(c.FieldName) && table.Columns[c.FieldName].DataType == typeof(bool);
                DataGridViewColumn col = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                col.DataPropertyName = c.FieldName;
                col.HeaderText = c.Caption != "" ? c.Caption : c.FieldName;
                col.Name = c.Name != "" ? c.Name : c.FieldName;
                col.Tag = c;
                if (c.MinWidth > 2) col.MinimumWidth = c.MinWidth;
                if (c.Width > 0) col.Width = Math.Max(c.Width, col.MinimumWidth);
                if (check || (c.Options & (ColumnOptions.ReadOnly | ColumnOptions.NonEditable)) != 0) col.ReadOnly = true;
                col.SortMode = (c.Options & ColumnOptions.CanSorted) != 0 ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                g.Columns.Add(col);
            }
            g.DataSource = data;
            data.ListChanged += OnListChanged;
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemAdded || !OptionsNavigation.AutoFocusNewRow) return;
            int row = e.NewIndex;
            if (Grid.IsHandleCreated) Grid.BeginInvoke((Action)(() => FocusedRowHandle = row));
            else FocusedRowHandle = row;
        }

        void Hook(DataGridView g)
        {
            g.DataError += (s, e) => e.ThrowException = false;
            g.CellBeginEdit += (s, e) => { userEdit = true; editStartValue = g[e.ColumnIndex, e.RowIndex].Value; };
            g.CellEndEdit += (s, e) => userEdit = false;
            g.CellValueChanged += (s, e) =>
            {
                if (!userEdit || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                userEdit = false;
                object value = g[e.ColumnIndex, e.RowIndex].Value;
                if (!Equals(value, editStartValue)) RaiseCellValueChanged(e.RowIndex, ColumnAt(e.ColumnIndex), value);
            };
            g.KeyDown += (s, e) => { if (e.KeyCode == Keys.Space && g.CurrentCell is DataGridViewCheckBoxCell) Toggle(g.CurrentCellAddress.Y, g.CurrentCellAddress.X); };
            g.CellClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) Toggle(e.RowIndex, e.ColumnIndex);
                else if (Control.ModifierKeys == Keys.None && !g.ReadOnly && !g.Columns[e.ColumnIndex].ReadOnly)
                    g.BeginEdit(OptionsBehavior.AutoSelectAllInEditor);
            };
            g.CurrentCellChanged += (s, e) =>
            {
                int row = g.CurrentCellAddress.Y;
                GridColumn column = ColumnAt(g.CurrentCellAddress.X);
                if (row != lastRow) { int prev = lastRow; lastRow = row; FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, row)); }
                if (column != lastColumn) { GridColumn prev = lastColumn; lastColumn = column; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, column)); }
            };
            g.RowValidating += (s, e) =>
            {
                if (data != null && e.RowIndex >= 0 && e.RowIndex < data.Count && (data[e.RowIndex].IsEdit || data[e.RowIndex].IsNew)
                    && !RaiseValidateRow(e.RowIndex))
                    e.Cancel = true;
            };
            g.CellFormatting += (s, e) =>
            {
                if (CustomDrawCell == null || e.RowIndex < 0 || e.ColumnIndex < 0 || g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
                string text = Convert.ToString(e.Value);
                var args = new RowCellCustomDrawEventArgs(e.RowIndex, ColumnAt(e.ColumnIndex), e.Value, text);
                CustomDrawCell(this, args);
                if (args.DisplayText != text) { e.Value = args.DisplayText; e.FormattingApplied = true; }
            };
        }
    }
}
