// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.XtraGrid and its views, plainly.
// The grid is a DataGridView showing its DataSource's rows; its view builds its columns from the data source
// when it has none and answers row values from the bound rows.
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
    public class GridControl : DataGridView
    {
        private BaseView mainView;

        public GridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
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
    public class GridColumn
    {
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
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

        internal void Add(GridColumn column)
        {
            columns.Add(column);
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
            IList rows = Rows;
            if (rows == null || rowHandle < 0 || rowHandle >= rows.Count) return null;
            object row = rows[rowHandle];
            return TypeDescriptor.GetProperties(row)[column.FieldName]?.GetValue(row);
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
                column.Caption = field.Name;
                column.View = this;
                Columns.Add(column);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsCustomization
    {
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
