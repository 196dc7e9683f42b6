/*
 * Lets the user edit the line style of chart series in a grid and then writes those edits back
 * onto the same series. SetChartSeries must run first. It keeps the series array and fills the dt
 * table with one row per non-null series, holding name, color, line thickness, marker kind and
 * marker size. It then binds that table to the grid and attaches an editor to each column. The
 * apply button walks dt row by row, copies each row onto the series at the same index, and raises
 * FormSendEvent with the whole array.
 */
using System;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dev = DevExpress.XtraEditors.Repository;
using System.Drawing;
using DevExpress.XtraEditors.Repository;

namespace JALNOFEN
{
    public partial class ChartForm : Form
    {
        /// <summary>
        /// Edit buffer shared by SetChartSeries and btnChange_Click; it stays null until
        /// SetChartSeries runs.
        /// </summary>
        public System.Data.DataTable dt;

        public ChartForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 차트 시리즈를 불러온다.
        /// </summary>
        /// <param name="ser"></param>
        /// <param name="dic"></param>
        /// <param name="istag"></param>
        public void SetChartSeries(DevExpress.XtraCharts.Series[] ser, System.Collections.Generic.Dictionary<string, PaletteEntry> dic, int istag)
        {
            // Kept so btnChange_Click can write edits back onto the same Series objects the caller
            // passed in.
            this.series = ser;

            this.dt = new System.Data.DataTable();
            System.Data.DataRow row = null;

            // Column order matters, because the grid builds its columns from this table and the
            // code below addresses them by position 0 to 4.
            dt.Columns.Add("SeriesName", typeof(string));
            dt.Columns.Add("Color", typeof(Color));
            dt.Columns.Add("Width", typeof(string));
            dt.Columns.Add("MarkerKind", typeof(string));
            dt.Columns.Add("MarkerWidth", typeof(string));

            for (int i = 0; i < ser.Length; i++)
            {
                if (ser[i] != null)
                {
                    row = dt.NewRow();

                    // When istag is above 1, the shown name comes from the series Tag, which
                    // btnChange_Click overwrites with the edited name; otherwise the series Name
                    // is shown.
                    if (istag > 1)
                    {
                        row["SeriesName"] = ((DevExpress.XtraCharts.ChartElement)ser[i]).Tag.ToString();
                    }
                    else
                    {
                        row["SeriesName"] = ser[i].Name;
                    }

                    // The palette is looked up by series Name whatever istag is, so a name missing
                    // from dic throws KeyNotFoundException.
                    row["Color"] = dic[ser[i].Name].Color;
                    // These casts expect every series view to be a LineSeriesView whose marker
                    // options are a SimpleMarker; any other view throws InvalidCastException.
                    row["Width"] = ((LineSeriesView)ser[i].View).LineStyle.Thickness;
                    // The kind is held as text, for example Diamond, so that it matches the combo
                    // box items and the switch cases in btnChange_Click.
                    row["MarkerKind"] = ((MarkerBase)((LineSeriesView)ser[i].View).LineMarkerOptions).Kind;
                    row["MarkerWidth"] = ((SimpleMarker)((LineSeriesView)ser[i].View).LineMarkerOptions).Size;
                    dt.Rows.Add(row);
                }
            }

            //컬러
            RepositoryItemColorPickEdit gridcolumnItem = new RepositoryItemColorPickEdit();
            gridcolumnItem.ShowSystemColors = false;                        // 시스템 컬러 
            gridcolumnItem.ShowWebColors = false;                           // 웹 컬러

            //텍스트셋업
            RepositoryItemComboBox Item = new RepositoryItemComboBox();
            // Exactly these ten names are handled by the switch in btnChange_Click.
            Item.Items.AddRange(new object[] { MarkerKind.Circle.ToString(), MarkerKind.Cross.ToString(), MarkerKind.Diamond.ToString(), MarkerKind.Hexagon.ToString(), MarkerKind.InvertedTriangle.ToString(), MarkerKind.Pentagon.ToString(), MarkerKind.Plus.ToString(), MarkerKind.Square.ToString(), MarkerKind.Star.ToString(), MarkerKind.Triangle.ToString() });

            RepositoryItemTextEdit gridTextItem = new RepositoryItemTextEdit();

            RepositoryItemTextEdit gridTextItem2 = new RepositoryItemTextEdit();

            RepositoryItemTextEdit gridTextItem3 = new RepositoryItemTextEdit();

            //소스에 바인딩
            gridChart.DataSource = dt;

            //컬러
            gridvChart.Columns[1].ColumnEdit = gridcolumnItem;
            // Columns can be indexed only after DataSource is bound, because the grid creates them
            // from dt: 0 is SeriesName, 1 Color, 2 Width, 3 MarkerKind and 4 MarkerWidth.
            gridvChart.Columns[1].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            //넓이
            gridvChart.Columns[2].ColumnEdit = gridTextItem;
            gridvChart.Columns[2].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridvChart.Columns[2].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            //텍스트지정
            gridvChart.Columns[3].ColumnEdit = Item;
            gridvChart.Columns[3].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            //넓이
            gridvChart.Columns[4].ColumnEdit = gridTextItem2;
            gridvChart.Columns[4].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridvChart.Columns[4].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            //시리즈명
            gridvChart.Columns[0].ColumnEdit = gridTextItem3;
            gridvChart.Columns[0].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        }

        /// <summary>
        /// 차트 컬럼 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChange_Click(object sender, EventArgs e)
        {
            try
            {
                // Row i is written to series[i], so rows and the series array are paired by
                // position.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Kind text that matches none of the ten cases leaves the marker kind
                    // unchanged while the other fields are still applied.
                    switch (dt.Rows[i]["MarkerKind"].ToString())
                    {
                        case "Circle":
                            ((MarkerBase)((LineSeriesView)series[i].View).LineMarkerOptions).Kind = MarkerKind.Circle;
                            break;
                        case "Cross":
                            ((MarkerBase)((LineSeriesView)series[i].View).LineMarkerOptions).Kind = MarkerKind.Cross;
                            break;
                        case "Diamond":
                            ((MarkerBase)((LineSeriesView)series[i].View).LineMarkerOptions).Kind = MarkerKind.Diamond;
                            break;
                        case "Hexagon":
                            ((MarkerBase)((LineSeriesView)series[i].View).LineMarkerOptions).Kind = MarkerKind.Hexagon;
                            break;
                        case "InvertedTriangle":
                            ((MarkerBase)((LineSeriesView)series[i].View).LineMarkerOptions).Kind = MarkerKind.InvertedTriangle;
                            break;
                        case "Pentagon":
                            ((MarkerBase)((LineSeriesView)series[i].View).LineMarkerOptions).Kind = MarkerKind.Pentagon;
                            break;
                        case "Plus":
                            ((MarkerBase)((LineSeriesView)series[i].View).LineMarkerOptions).Kind = MarkerKind.Plus;
                            break;
                        case "Square":
                            ((MarkerBase)((LineSeriesView)series[i].View).LineMarkerOptions).Kind = MarkerKind.Square;
                            break;
                        case "Star":
                            ((MarkerBase)((LineSeriesView)series[i].View).LineMarkerOptions).Kind = MarkerKind.Star;
                            break;
                        case "Triangle":
                            ((MarkerBase)((LineSeriesView)series[i].View).LineMarkerOptions).Kind = MarkerKind.Triangle;
                            break;
                    }
                    ((DevExpress.XtraCharts.ChartElement)series[i]).Tag = dt.Rows[i]["SeriesName"].ToString();
                    ((LineSeriesView)series[i].View).LineStyle.Thickness = Convert.ToInt32(dt.Rows[i]["Width"]);
                    ((LineSeriesView)series[i].View).LineMarkerOptions.Color = (Color)dt.Rows[i]["Color"];
                    ((SimpleMarker)((LineSeriesView)series[i].View).LineMarkerOptions).Size = Convert.ToInt32(dt.Rows[i]["MarkerWidth"]);
                }

                // Handlers receive the same array, already changed in place, and the event is
                // raised only after every row has been applied without an exception.
                FormSendEvent(this.series);
            }
            catch (Exception)
            {
                // Reached when Width or MarkerWidth is not numeric, when a cast fails, or on any
                // other exception; rows applied before the failure keep their new values.
                DevExpress.XtraEditors.XtraMessageBox.Show("적용 중 예외가 발생했습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 종료
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnexit_Click(object sender, EventArgs e)
        {
            // Closing does not touch the series, so edits left in dt that were never applied do
            // not reach the chart.
            this.Close();
        }

    }
}
