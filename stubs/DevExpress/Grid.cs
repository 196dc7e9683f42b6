// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.XtraGrid and its views, plainly.
// The grid is a DataGridView showing its DataSource's rows; its view builds its columns from the data source
// when it has none and answers row values from the bound rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public string RelationName { get; set; } = "";
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    /// <summary>
    /// The grid: a DataGridView of the data source's rows. Clicks on cells and key releases are handed to the
    /// main view, which raises its own events.
    /// </summary>
    public class GridControl : DataGridView
    {
        private BaseView mainView;

        public GridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            // ReadOnly is fixed to true here, so the grid never edits cells whatever
            // OptionsBehavior says. In DevExpress, a GridView with Editable true, its default,
            // lets users edit cells in place.
            ReadOnly = true;
        }

        public GridLevelTree LevelTree { get; } = new GridLevelTree();

        public void BeginUpdate()
        {
            SuspendLayout();
        }

        public void EndUpdate()
        {
            ResumeLayout();
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            (mainView as DevExpress.XtraGrid.Views.Grid.GridView)?.CellClicked(e, 1);
        }

        protected override void OnCellMouseDoubleClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseDoubleClick(e);
            (mainView as DevExpress.XtraGrid.Views.Grid.GridView)?.CellClicked(e, 2);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            (mainView as DevExpress.XtraGrid.Views.Grid.GridView)?.KeyReleased(e);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            (mainView as ColumnView)?.ApplyColumns();
        }

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = value;
                (mainView as ColumnView)?.DataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
            }
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
    }

    public class ViewRepositoryCollection : List<BaseView>
    {
    }

    public class GridControlNavigator
    {
        public Padding Margin { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a view; its caption, visibility and width show on the grid's column of the same field.</summary>
    public class GridColumn
    {
        private string caption = "";
        private bool visible = true;
        private int width = 75;

        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                View?.ApplyColumn(this);
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                View?.ApplyColumn(this);
            }
        }

        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                View?.ApplyColumn(this);
            }
        }

        /// <summary>The position of the column in its view's columns (-1 when in none); setting it moves the column.</summary>
        public int AbsoluteIndex
        {
            get { return View?.Columns.IndexOf(this) ?? -1; }
            set { View?.Columns.Move(this, value); }
        }

        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        internal ColumnView View { get; set; }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> columns = new List<GridColumn>();

        public int Count => columns.Count;

        public GridColumn this[int index] => columns[index];

        /// <summary>The column bound to the field, or null.</summary>
        public GridColumn this[string fieldName] => columns.Find(column => column.FieldName == fieldName);

        public int IndexOf(GridColumn column)
        {
            return columns.IndexOf(column);
        }

        public void Clear()
        {
            columns.Clear();
        }

        /// <summary>
        /// Add is internal in this stub, so callers can't add columns; only the view's own column
        /// generation can. DevExpress's column collection has public Add, AddField and AddVisible
        /// methods.
        /// </summary>
        internal void Add(GridColumn column)
        {
            columns.Add(column);
        }

        internal void Move(GridColumn column, int index)
        {
            columns.Remove(column);
            columns.Insert(index, column);
        }

        public IEnumerator<GridColumn> GetEnumerator() => columns.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => columns.GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub. In DevExpress, a view holds back applying
        /// its settings until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A view of the grid's rows through a set of columns.</summary>
    public abstract class ColumnView : BaseView
    {
        protected ColumnView(GridColumnCollection columns)
        {
            Columns = columns;
        }

        public GridColumnCollection Columns { get; }

        public int DataRowCount => Rows?.Count ?? 0;

        private IList Rows
        {
            get
            {
                object source = GridControl?.DataSource;
                if (source is DataTable) return ((DataTable)source).DefaultView;
                if (source is IListSource) return ((IListSource)source).GetList();
                return source as IList;
            }
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            return row == null ? null : TypeDescriptor.GetProperties(row)[column.FieldName]?.GetValue(row);
        }

        /// <summary>The bound row object (a DataRowView for a table), or null.</summary>
        public object GetRow(int rowHandle)
        {
            IList rows = Rows;
            return rows == null || rowHandle < 0 || rowHandle >= rows.Count ? null : rows[rowHandle];
        }

        public void RefreshData()
        {
            DataSourceChanged();
            ApplyColumns();
            GridControl?.Refresh();
        }

        /// <summary>
        /// BeginDataUpdate here only suspends the grid's layout, the same as BeginUpdate.
        /// DevExpress's BeginDataUpdate also holds back data operations such as sorting, grouping
        /// and filtering until EndDataUpdate.
        /// </summary>
        public void BeginDataUpdate()
        {
            BeginUpdate();
        }

        public void EndDataUpdate()
        {
            EndUpdate();
        }

        /// <summary>Shows the column's caption, visibility and width on the grid's column bound to its field.</summary>
        internal void ApplyColumn(GridColumn column)
        {
            if (GridControl == null) return;
            foreach (DataGridViewColumn gridColumn in GridControl.Columns)
            {
                if (gridColumn.DataPropertyName != column.FieldName) continue;
                gridColumn.HeaderText = column.Caption;
                gridColumn.Visible = column.Visible;
                gridColumn.Width = column.Width;
            }
        }

        internal void ApplyColumns()
        {
            foreach (GridColumn column in Columns)
                ApplyColumn(column);
        }

        public void BeginUpdate()
        {
            GridControl?.SuspendLayout();
        }

        public void EndUpdate()
        {
            GridControl?.ResumeLayout();
        }

        public void BestFitColumns()
        {
            GridControl?.AutoResizeColumns();
        }

        protected abstract GridColumn CreateColumn();

        /// <summary>A view with no columns gets one per field of the new data source.</summary>
        internal void DataSourceChanged()
        {
            object source = GridControl?.DataSource;
            if (source == null || Columns.Count > 0) return;
            foreach (PropertyDescriptor field in ListBindingHelper.GetListItemProperties(source))
            {
                GridColumn column = CreateColumn();
                column.FieldName = field.Name;
                column.Name = "col" + field.Name;
                column.View = this;
                column.Caption = field.Name;
                Columns.Add(column);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum GridBestFitMode { Default, Fast, Full }

    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; }
        public DefaultBoolean CopyColumnHeaders { get; set; }
    }

    public class OptionsColumnLayout
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
    }

    public class OptionsLayoutGrid
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class RowCellClickEventArgs : EventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs mouse, int rowHandle, GridColumn column)
        {
            Button = mouse.Button;
            Clicks = mouse.Clicks;
            RowHandle = rowHandle;
            Column = column;
        }

        public MouseButtons Button { get; }
        public int Clicks { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs mouse) : base(mouse.Button, mouse.Clicks, mouse.X, mouse.Y, mouse.Delta)
        {
        }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>
    /// The grid reads none of these options, so setting them changes nothing on screen. In
    /// DevExpress they turn the row indicator, group panel and automatic column width on or off.
    /// </summary>
    public class GridOptionsView
    {
        public GridBestFitMode BestFitMode { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
    }

    public class GridView : ColumnView
    {
        public GridView() : this(new GridColumnCollection())
        {
        }

        protected GridView(GridColumnCollection columns) : base(columns)
        {
        }

        public bool ActiveFilterEnabled { get; set; } = true;
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public int ViewCaptionHeight { get; set; } = -1;

        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event KeyEventHandler KeyUp;

        public int RowCount => DataRowCount;

        /// <summary>The row of the grid's current cell, or -1.</summary>
        public int FocusedRowHandle
        {
            get { return GridControl?.CurrentCell?.RowIndex ?? -1; }
            set
            {
                if (GridControl == null || value < 0 || value >= GridControl.Rows.Count) return;
                GridControl.CurrentCell = GridControl.Rows[value].Cells[GridControl.CurrentCell?.ColumnIndex ?? FirstVisibleColumnIndex()];
            }
        }

        /// <summary>The view's column of the grid's current cell, or null.</summary>
        public GridColumn FocusedColumn
        {
            get
            {
                DataGridViewColumn current = GridControl?.CurrentCell?.OwningColumn;
                return current == null ? null : Columns[current.DataPropertyName];
            }
            set
            {
                if (GridControl == null || GridControl.CurrentCell == null || value == null) return;
                foreach (DataGridViewColumn column in GridControl.Columns)
                {
                    if (column.DataPropertyName == value.FieldName && column.Visible)
                        GridControl.CurrentCell = GridControl.Rows[GridControl.CurrentCell.RowIndex].Cells[column.Index];
                }
            }
        }

        private int FirstVisibleColumnIndex()
        {
            foreach (DataGridViewColumn column in GridControl.Columns)
                if (column.Visible) return column.Index;
            return 0;
        }

        internal void CellClicked(DataGridViewCellMouseEventArgs e, int clicks)
        {
            MouseEventArgs mouse = new MouseEventArgs(e.Button, clicks, e.X, e.Y, 0);
            GridColumn column = e.ColumnIndex >= 0 ? Columns[GridControl.Columns[e.ColumnIndex].DataPropertyName] : null;
            // A click on a column header arrives with row index -1, so here it raises RowClick,
            // and RowCellClick with row -1. DevExpress raises these events only for clicks on data
            // rows.
            RowClick?.Invoke(this, new RowClickEventArgs(mouse));
            if (column != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(mouse, e.RowIndex, column));
        }

        internal void KeyReleased(KeyEventArgs e)
        {
            KeyUp?.Invoke(this, e);
        }

        protected override GridColumn CreateColumn()
        {
            return new GridColumn();
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand
    {
        public string Caption { get; set; } = "";
        public int MinWidth { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandCollection Children { get; } = new GridBandCollection();
    }

    public class GridBandCollection : IEnumerable<GridBand>
    {
        private readonly List<GridBand> bands = new List<GridBand>();

        public int Count => bands.Count;

        public GridBand this[int index] => bands[index];

        public GridBand Add()
        {
            GridBand band = new GridBand();
            bands.Add(band);
            return band;
        }

        public void AddRange(GridBand[] newBands)
        {
            bands.AddRange(newBands);
        }

        public void Clear()
        {
            bands.Clear();
        }

        public IEnumerator<GridBand> GetEnumerator() => bands.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => bands.GetEnumerator();
    }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; set; }

        /// <summary>The position of the column among the columns of its band.</summary>
        public int ColIndex
        {
            get
            {
                int index = 0;
                foreach (GridColumn column in View.Columns)
                {
                    if (column == this) return index;
                    if (((BandedGridColumn)column).OwnerBand == OwnerBand) index++;
                }
                return -1;
            }
        }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        public new BandedGridColumn this[int index] => (BandedGridColumn)base[index];

        public new BandedGridColumn this[string fieldName] => (BandedGridColumn)base[fieldName];
    }

    public class BandedGridOptionsView : DevExpress.XtraGrid.Views.Grid.GridOptionsView
    {
        public bool ShowBands { get; set; } = true;
    }

    /// <summary>A grid view whose columns sit in bands; new columns go to the first band.</summary>
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public BandedGridView() : base(new BandedGridColumnCollection())
        {
        }

        public new BandedGridColumnCollection Columns => (BandedGridColumnCollection)base.Columns;

        public GridBandCollection Bands { get; } = new GridBandCollection();

        public new BandedGridOptionsView OptionsView { get; } = new BandedGridOptionsView();

        protected override GridColumn CreateColumn()
        {
            return new BandedGridColumn { OwnerBand = Bands.Count > 0 ? Bands[0] : null };
        }
    }
}
