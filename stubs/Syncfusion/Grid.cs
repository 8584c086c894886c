// Stand-in for Syncfusion's GridGroupingControl, built on a DataGridView: it shows its bound rows,
// hides the columns removed from VisibleColumns and lists the rest, shows the drop-area caption,
// raises its selection, current-cell and double-click events and gives the current record's values.
// Only the members the program uses are here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Drawing;
using Syncfusion.Grouping;

namespace Syncfusion.Windows.Forms
{
    /// <summary>
    /// Each of these enums holds only the one member the forms use; Syncfusion's enums have
    /// several.
    /// </summary>
    public enum ColorStyles { Metro }
    public enum OfficeScrollBars { Metro }
    public enum ScrollBarOffice2016ColorScheme { White }
    public enum GridVisualStyles { Metro }
    public enum GridShowCurrentCellBorder { ExcelMode }
}

namespace Syncfusion.Grouping
{
    public class SelectedRecordsChangedEventArgs : EventArgs { }

    public class Record
    {
        private readonly DataGridViewRow _row;
        internal Record(DataGridViewRow row) => _row = row;

        /// <summary>The value of the named column of the bound row, hidden columns included.</summary>
        public object GetValue(string column)
        {
            return _row.DataBoundItem is DataRowView view ? view[column] : null;
        }

        public void SetCurrent()
        {
            var grid = _row.DataGridView;
            foreach (DataGridViewCell cell in _row.Cells)
            {
                if (!cell.Visible) continue;
                grid.CurrentCell = cell;
                break;
            }
            _row.Selected = true;
        }
    }
}

namespace Syncfusion.Windows.Forms.Grid.Grouping
{
    public class GridCurrentCellActivatingEventArgs : EventArgs
    {
        public int RowIndex { get; set; }
        public int ColIndex { get; set; }
    }

    public class GridTableControlCurrentCellActivatingEventArgs : EventArgs
    {
        public GridCurrentCellActivatingEventArgs Inner { get; } = new GridCurrentCellActivatingEventArgs();
    }

    public class GridCellClickEventArgs : EventArgs
    {
        public MouseEventArgs MouseEventArgs { get; internal set; }
    }

    public class GridTableControlCellClickEventArgs : EventArgs
    {
        public GridCellClickEventArgs Inner { get; } = new GridCellClickEventArgs();
    }

    public class GridGroupDropArea
    {
        private readonly Label _label;
        internal GridGroupDropArea(Label label) => _label = label;
        public string DragColumnHeaderText { get => _label.Text; set => _label.Text = value; }
    }

    public class GridVisibleColumnDescriptor
    {
        internal GridVisibleColumnDescriptor(string name) => Name = name;
        public string Name { get; }
    }

    /// <summary>Enumerates the shown columns in display order, as Syncfusion's collection does.</summary>
    public class VisibleColumnsCollection : IEnumerable<GridVisibleColumnDescriptor>
    {
        private readonly DataGridView _grid;
        internal readonly HashSet<string> Hidden = new HashSet<string>();
        internal VisibleColumnsCollection(DataGridView grid) => _grid = grid;

        public void Remove(string name)
        {
            Hidden.Add(name);
            Apply();
        }

        public IEnumerator<GridVisibleColumnDescriptor> GetEnumerator()
        {
            var columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in _grid.Columns)
                if (!Hidden.Contains(column.DataPropertyName)) columns.Add(column);
            columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            foreach (var column in columns) yield return new GridVisibleColumnDescriptor(column.DataPropertyName);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        internal void Apply()
        {
            foreach (DataGridViewColumn column in _grid.Columns)
                column.Visible = !Hidden.Contains(column.DataPropertyName);
        }
    }

    public class GridTableOptions
    {
        private readonly DataGridView _grid;
        internal GridTableOptions(DataGridView grid) => _grid = grid;

        /// <summary>
        /// CaptionRowHeight is only stored, because this grid has no caption row; in Syncfusion it
        /// sets that row's height.
        /// </summary>
        public int CaptionRowHeight { get; set; }
        public int ColumnHeaderRowHeight { get => _grid.ColumnHeadersHeight; set => _grid.ColumnHeadersHeight = value; }
        public int RecordRowHeight { get => _grid.RowTemplate.Height; set => _grid.RowTemplate.Height = value; }
        public Color SelectionBackColor { get => _grid.DefaultCellStyle.SelectionBackColor; set => _grid.DefaultCellStyle.SelectionBackColor = value; }
        public Color SelectionTextColor { get => _grid.DefaultCellStyle.SelectionForeColor; set => _grid.DefaultCellStyle.SelectionForeColor = value; }
        /// <summary>
        /// Here None gives single selection and MultiSimple reads back as MultiExtended; in
        /// Syncfusion, None turns record selection off.
        /// </summary>
        public SelectionMode ListBoxSelectionMode
        {
            get => _grid.MultiSelect ? SelectionMode.MultiExtended : SelectionMode.One;
            set => _grid.MultiSelect = value == SelectionMode.MultiSimple || value == SelectionMode.MultiExtended;
        }
    }

    public class GridTableDescriptor
    {
        private readonly DataGridView _grid;

        internal GridTableDescriptor(DataGridView grid)
        {
            _grid = grid;
            VisibleColumns = new VisibleColumnsCollection(grid);
            TableOptions = new GridTableOptions(grid);
        }

        public VisibleColumnsCollection VisibleColumns { get; }
        public GridTableOptions TableOptions { get; }
        /// <summary>
        /// AllowNew is only stored and this grid never shows an add-new row, whereas Syncfusion
        /// shows or hides that row with it.
        /// </summary>
        public bool AllowNew { get; set; }
        public bool AllowEdit { get => !_grid.ReadOnly; set => _grid.ReadOnly = !value; }
    }

    public class GridTopLevelGroupOptions
    {
        private readonly DataGridView _grid;
        internal GridTopLevelGroupOptions(DataGridView grid) => _grid = grid;
        public bool ShowColumnHeaders { get => _grid.ColumnHeadersVisible; set => _grid.ColumnHeadersVisible = value; }
    }

    public class GridCellAppearance
    {
        /// <summary>
        /// Interior is stored but never painted, unlike in Syncfusion, where it fills the column
        /// header cells.
        /// </summary>
        public BrushInfo Interior { get; set; }
    }

    public class GridAppearance
    {
        public GridCellAppearance ColumnHeaderCell { get; } = new GridCellAppearance();
    }

    public class GridTable
    {
        private readonly DataGridView _grid;
        internal GridTable(DataGridView grid) => _grid = grid;

        public Record CurrentRecord => _grid.CurrentRow == null ? null : new Record(_grid.CurrentRow);

        public IList<Record> Records
        {
            get
            {
                var records = new List<Record>();
                foreach (DataGridViewRow row in _grid.Rows) records.Add(new Record(row));
                return records;
            }
        }
    }

    public class GridGroupingControl : UserControl, ISupportInitialize
    {
        /// <summary>
        /// A DataGridView that, like Syncfusion's grid, holds no selected row once its data is bound
        /// (first load, reload, filter): every binding clears the rows, and the selection of the
        /// list's current row that follows is left out, so the first click on any row selects it.
        /// </summary>
        private sealed class BoundGridView : DataGridView
        {
            private bool _rowsBound;

            public BoundGridView()
            {
                Rows.CollectionChanged += (s, e) => _rowsBound |= e.Action == CollectionChangeAction.Refresh;
            }

            protected override void SetSelectedRowCore(int rowIndex, bool selected)
            {
                if (selected && _rowsBound)
                {
                    _rowsBound = false;
                    return;
                }

                base.SetSelectedRowCore(rowIndex, selected);
            }
        }

        private readonly DataGridView _grid = new BoundGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            BackgroundColor = SystemColors.Window,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        private readonly Label _dropArea = new Label
        {
            Dock = DockStyle.Top,
            Height = 32,
            TextAlign = ContentAlignment.MiddleLeft,
            BackColor = SystemColors.Control
        };

        public GridGroupingControl()
        {
            Controls.Add(_grid);
            Controls.Add(_dropArea);
            GridGroupDropArea = new GridGroupDropArea(_dropArea);
            TableDescriptor = new GridTableDescriptor(_grid);
            TableOptions = TableDescriptor.TableOptions;
            TopLevelGroupOptions = new GridTopLevelGroupOptions(_grid);
            Table = new GridTable(_grid);

            _grid.DataBindingComplete += (s, e) => TableDescriptor.VisibleColumns.Apply();
            _grid.SelectionChanged += (s, e) => SelectedRecordsChanged?.Invoke(this, new SelectedRecordsChangedEventArgs());
            _grid.CurrentCellChanged += (s, e) =>
            {
                if (_grid.CurrentCell == null) return;
                var args = new GridTableControlCurrentCellActivatingEventArgs();
                args.Inner.RowIndex = _grid.CurrentCell.RowIndex;
                args.Inner.ColIndex = _grid.CurrentCell.ColumnIndex;
                TableControlCurrentCellActivating?.Invoke(this, args);
            };
            _grid.CellMouseDoubleClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                var args = new GridTableControlCellClickEventArgs();
                args.Inner.MouseEventArgs = e;
                TableControlCellDoubleClick?.Invoke(this, args);
            };
        }

        public event EventHandler<GridTableControlCurrentCellActivatingEventArgs> TableControlCurrentCellActivating;
        public event EventHandler<GridTableControlCellClickEventArgs> TableControlCellDoubleClick;
        public event EventHandler<SelectedRecordsChangedEventArgs> SelectedRecordsChanged;

        public object DataSource { get => _grid.DataSource; set => _grid.DataSource = value; }
        public GridGroupDropArea GridGroupDropArea { get; }
        public GridTableDescriptor TableDescriptor { get; }
        public GridTableOptions TableOptions { get; }
        public GridTopLevelGroupOptions TopLevelGroupOptions { get; }
        public GridTable Table { get; }
        public GridAppearance Appearance { get; } = new GridAppearance();

        public bool ShowGroupDropArea { get => _dropArea.Visible; set => _dropArea.Visible = value; }

        public bool AllowProportionalColumnSizing
        {
            get => _grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill;
            set => _grid.AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// The style properties from here down are only stored and change nothing on screen; in
        /// Syncfusion they set the grid's colors, scroll bars and visual style.
        /// </summary>
        public Color AlphaBlendSelectionColor { get; set; }
        public ColorStyles ColorStyles { get; set; }
        public OfficeScrollBars GridOfficeScrollBars { get; set; }
        public GridVisualStyles GridVisualStyles { get; set; }
        public ScrollBarOffice2016ColorScheme Office2016ScrollBarsColorScheme { get; set; }
        public GridShowCurrentCellBorder ShowCurrentCellBorderBehavior { get; set; }
        public bool UseRightToLeftCompatibleTextBox { get; set; }
        public string VersionInfo { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
