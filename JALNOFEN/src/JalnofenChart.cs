/*
 * Builds DevExpress line, bar and pie charts from DataTable rows on the ChartControl held in
 * Chart. AddChartSeries first calls InitChart. It then either binds the whole table through the
 * series template or creates one bound line series per column name. MakeLoadChart adds unbound pie
 * or full-stacked bar points computed from share columns, and it does not clear the chart first.
 * Both hand back the series they built through an out array, which RemoveSeries and AddSeries
 * toggle by index. SetDiagram styles the axes and needs a chart whose diagram is an XYDiagram.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JALNOFEN {
    class JalnofenChart {
        /// <summary>
        /// Series built by the last AddChartSeries or MakeLoadChart call; it is null after a
        /// template-bound chart.
        /// </summary>
        Series[] series;                //차트 시리즈
        DefineWord defineWord = DefineWord.instance;

        public ChartControl Chart { get; set; }
        /// <summary>
        /// Undoes both binding modes so a new chart starts empty. Clearing ValueDataMembers matters
        /// because AddChartSeries appends to it with AddRange, and value columns would otherwise
        /// pile up across calls.
        /// </summary>
        public ChartControl InitChart() {
            Chart.DataSource = null;
            Chart.Series.Clear();
            Chart.SeriesDataMember = null;
            Chart.SeriesTemplate.ValueDataMembers.Clear();
            Chart.SeriesTemplate.ArgumentDataMember = null;
            Chart.SeriesNameTemplate.BeginText = null; 

            return Chart;
        }
        //개별 차선 인덱스로 찾아서 숨김
        public void RemoveSeries(Series[] ser, int index, out Series[] sers) {
            // Hides the series rather than removing it, so the index of every other series stays
            // valid; an index outside the array throws.
            ser[index].Visible = false;
            // The out array is the same array that was passed in, not a copy.
            sers = ser;
        }
        //개별 차선 인덱스로 찾아서 표시
        public void AddSeries(Series[] ser, int index, out Series[] sers) {
            ser[index].Visible = true;
            sers = ser;
        }
        public XYDiagram SetDiagram(ChartControl Ch,bool isDAY) {
            XYDiagram diagram = new XYDiagram();
                // The cast throws if the chart currently holds a non-XY diagram, for example after
                // pie series were added.
                diagram = (XYDiagram)Ch.Diagram;
            diagram.AxisY.Label.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
                    diagram.AxisY.WholeRange.Auto = true;
                    diagram.AxisY.VisualRange.Auto = true;
                    diagram.AxisX.WholeRange.Auto = true;
                    diagram.AxisX.VisualRange.Auto = true;
             // Only day data switches the date-time scale to Manual; other calls leave the scale
             // mode untouched.
             if(isDAY) diagram.AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Manual;
                    diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
                    diagram.AxisY.Title.Alignment = StringAlignment.Center;
                    diagram.AxisY.Title.Text = Chart.SeriesTemplate.ValueDataMembers.ToString();
                    diagram.AxisY.Title.Font = new Font("맑은 고딕", 11);
                    diagram.AxisY.Title.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
                    diagram.AxisY.VisualRange.AutoSideMargins = true;
                    diagram.EnableAxisXScrolling = true;
                    diagram.EnableAxisXZooming = true;
            return diagram;

        }

        /// <summary>
        /// ClstCount chooses the mode. Above 1, there is one line per distinct value of the table's
        /// first column, plotting column ChartCname[SelectColumn]; otherwise there is one line per
        /// ChartCname entry. pointSize sets the marker size in both modes.
        /// </summary>
        public ChartControl AddChartSeries(DataTable dgv, int ClstCount, CheckedListBoxControl clst, string[] ChartCname, int SelectColumn,int pointSize,out Series[] ser) {
          InitChart();

            if (ClstCount > 1) {
                    // The lines come from the template; no series of the previous chart is handed back.
                    series = null;
                    LineSeriesView lsv = new LineSeriesView();
                    lsv.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
                    lsv.LineMarkerOptions.Size = pointSize;
                    lsv.LineStyle.Thickness = 1;

                    Chart.DataSource = dgv;
                    Chart.SeriesTemplate.View = lsv;

                    // DevExpress makes one series per distinct value of this column, so three
                    // distinct names in column 0 give three lines.
                    Chart.SeriesDataMember = dgv.Columns[0].ToString();
                    // The argument axis type follows the "일자" column: DateTime for date values and
                    // Qualitative for anything else, such as dates stored as text. A table without
                    // that column throws here.
                    if(dgv.Columns["일자"].DataType.ToString() =="System.DateTime") { Chart.SeriesTemplate.ArgumentScaleType = ScaleType.DateTime; }
                    else {
                        Chart.SeriesTemplate.ArgumentScaleType = ScaleType.Qualitative;
                    }
                    Chart.SeriesTemplate.ArgumentDataMember = Convert.ToString(dgv.Columns["일자"]);
                    Chart.SeriesNameTemplate.Tag = dgv.Columns[2].ToString();            //표시
                    Chart.SeriesTemplate.ValueDataMembers.AddRange(new String[] { ChartCname[SelectColumn] });
                    Chart.SeriesTemplate.CrosshairLabelPattern = "{V:N2}";
            }
            else {
                series = new Series[ChartCname.Length];

                for (int i = 0; i < ChartCname.Length; i++)
                {
                    // Every series binds the same table, takes "일자" as its argument and its own
                    // column as its value.
                    series[i] = new Series(ChartCname[i], ViewType.Line);                   
                    Chart.Series.Add(series[i]);
                    ((LineSeriesView)series[i].View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
                    ((LineSeriesView)series[i].View).LineMarkerOptions.Kind = MarkerKind.Circle;
                    ((LineSeriesView)series[i].View).LineMarkerOptions.Size = pointSize;
                    ((LineSeriesView)series[i].View).LineStyle.Thickness = 1;

                    series[i].DataSource = dgv;
                    series[i].ArgumentDataMember = dgv.Columns["일자"].ToString();
                    series[i].ValueDataMembers.AddRange(new String[] { ChartCname[i] });
                    series[i].CrosshairLabelPattern = "{S}: {V:N2}";

                }
            }
            ser = series;
            return Chart;
        }

        /// <summary>
        /// Single-year load chart. One region gives a pie per substance (BOD, TN, TP) of the shares: the
        /// sectors of LOAD_PIECHART, or point/non-point (LOADS_EMISSIONCHART) for the emission split (43).
        /// Several regions give one full-stacked bar per region of those shares for the substance that
        /// cboLoadChart picks. The share columns are found by the captions DataColumnManager gave them.
        /// </summary>
        public void MakeLoadChart(DataTable dt, CheckedListBoxControl clst, int loadSelectedCondition, ComboBoxEdit cboLoadChart, out Series[] ser) {
            string[] substances = { "BOD", "TN", "TP" };
            string[] parts = loadSelectedCondition == 43 ? defineWord.LOADS_EMISSIONCHART : defineWord.LOAD_PIECHART;
            // A combo with nothing selected (-1) is read as item 0.
            int select = Math.Max(cboLoadChart.SelectedIndex, 0);
            // Region names are read from the column right before "일자", so dt must have a column
            // there.
            int nameColumn = dt.Columns.IndexOf("일자") - 1;

            // Caption of a share: sector initial, "_" for emission, substance, "_P"/"_NP" for point/non-point.
            // With one row the 전체 combo offers 발생/배출, with several 발생BOD..TP then 배출BOD..TP.
            string middle = "_", end = "";
            // Drops the "_" for condition 48, and for 46 when the 발생 choice is picked. With
            // several rows, select 0–2 gives 0 and select 3–5 gives 1, so select 4 keeps "_".
            if (loadSelectedCondition == 48 || (loadSelectedCondition == 46 && (dt.Rows.Count > 1 ? select / 3 : select) == 0)) middle = "";
            if (loadSelectedCondition == 49) end = "_P";
            if (loadSelectedCondition == 50) end = "_NP";
            // For example, condition 43 with part 1 and TP gives "_TP_NP". Otherwise, condition 49
            // with part 0 and BOD gives the first letter of parts[0] followed by "_BOD_P".
            Func<int, string, string> column = (part, substance) => loadSelectedCondition == 43
                ? "_" + substance + (part == 0 ? "_P" : "_NP")
                : parts[part].Substring(0, 1) + middle + substance + end;
            // Empty cells count as 0, so a missing share shows as a zero slice or a zero bar
            // segment.
            Func<DataRow, string, double> value = (row, name) => row.IsNull(name) ? 0 : Convert.ToDouble(row[name]);

            // With several checked regions there is one full-stacked series per part and one bar
            // per table row, so each bar shows the parts' shares for one region.
            if (clst.CheckedItemsCount > 1) {
                // The combo lists BOD, TN, TP and then repeats them for the second group, so
                // select 4 picks TN.
                string substance = substances[select % substances.Length];
                series = new Series[parts.Length];
                for (int i = 0; i < parts.Length; i++) {
                    series[i] = new Series(parts[i], ViewType.FullStackedBar);
                    series[i].ArgumentScaleType = ScaleType.Qualitative;
                    foreach (DataRow row in dt.Rows) {
                        series[i].Points.Add(new SeriesPoint(row[nameColumn].ToString(), value(row, column(i, substance))));
                    }
                    // The series are added without clearing Chart.Series, so earlier series stay
                    // unless InitChart ran first.
                    Chart.Series.Add(series[i]);
                }
            }
            else {
                series = new Series[substances.Length];
                for (int i = 0; i < substances.Length; i++) {
                    // With one region, only the first row is read, so an empty table throws. Each
                    // substance gets its own pie with one slice per part.
                    series[i] = new Series(substances[i], ViewType.Pie);
                    for (int part = 0; part < parts.Length; part++) {
                        series[i].Points.Add(new SeriesPoint(parts[part], value(dt.Rows[0], column(part, substances[i]))));
                    }
                    Chart.Series.Add(series[i]);
                }
            }
            ser = series;
        }

    }
}
