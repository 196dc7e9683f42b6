/*
 * Builds popup rows in memory, draws them through HpChartControl's radar and box-plot methods, and
 * checks the DevExpress charts it keeps in hpChart. It also opens ChartDetails and ShowFullChart
 * on a drawn chart to check their copies. Finally, it feeds single-item rows to
 * HpDataPoint.GetDataPoints and checks each year's quartiles, mean, extremes and outliers against
 * worked numbers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using PrineNo;
using Xunit;
using MsChart = System.Windows.Forms.DataVisualization.Charting;

namespace PrineNo.Tests
{
    /// <summary>
    /// The site popup's radar and box-plot charts drawn from popup rows as DBLoader gives them (row 0 the header,
    /// column 1 the "yyyy-MM" period, values from the caller's value start column), the enlarged copies of a chart,
    /// and the box-plot statistics.
    /// </summary>
    public class HpChartTests
    {
        // 시도측정망/환경기초조사사업 popups: 명칭, 일자, 행정코드, then the items.
        private static readonly string[] SidoLead = { "명칭", "일자", "행정코드" };

        /// <summary>Popup rows: the leading columns, then per period the given values (one per item).</summary>
        private static List<List<string>> Rows(string[] lead, string[] items, params (string period, string[] values)[] rows)
        {
            // Row 0 is the header. Each data row starts with the site name and the period and adds
            // the admin code only for a three-column lead, so its values begin at column 3 for
            // SidoLead and at column 2 for a two-column lead.
            List<List<string>> data = new List<List<string>> { lead.Concat(items).ToList() };
            foreach (var row in rows)
            {
                List<string> cells = new List<string> { "갑천", row.period };
                if (lead.Length == 3) cells.Add("4311000000");
                data.Add(cells.Concat(row.values).ToList());
            }
            return data;
        }

        private static PanelControl Panel() => new PanelControl { Width = 800, Height = 400 };

        private static CheckedListBoxControl Items(params bool[] checks)
        {
            CheckedListBoxControl clb = new CheckedListBoxControl();
            for (int i = 0; i < checks.Length; i++) clb.Items.Add("item" + i, checks[i]);
            return clb;
        }

        /// <summary>
        /// BOD is 1.5 in 2019-01, blank in 2019-02 and 2.5 in 2020-01, while TP is 0.1, 0.2 and 0.3
        /// in the same months.
        /// </summary>
        private static List<List<string>> RadarRows() => Rows(SidoLead, new[] { "BOD", "TP" },
            ("2019-01", new[] { "1.5", "0.1" }), ("2019-02", new[] { "", "0.2" }), ("2020-01", new[] { "2.5", "0.3" }));

        [Fact]
        public void Radar_charts_show_one_chart_per_item_with_a_month_series_per_year()
        {
            HpChartControl hp = new HpChartControl(2, Panel(), 1);

            // 시도측정망/환경기초조사사업 rows: the values start after a third leading column.
            hp.DrawRadarChart(RadarRows(), new List<string> { "BOD", "TP" }, false);

            // There is one chart per item: hpChart[0] for BOD and hpChart[1] for TP.
            Assert.Equal(2, hp.hpChart.Length);
            ChartControl bod = hp.hpChart[0];
            Assert.IsType<RadarDiagram>(bod.Diagram);
            Assert.Equal(new[] { "2019", "2020" }, bod.Series.Select(s => s.Name));
            // Every year's months are placed on the same year, 2020 here, so the yearly series
            // overlay month by month.
            Assert.Equal(new object[] { new DateTime(2020, 1, 1), new DateTime(2020, 2, 1) }, bod.Series[0].Points.Select(p => p.Argument));
            Assert.Equal(new[] { 1.5, double.NaN }, bod.Series[0].Points.Select(p => p.Values[0]));   // a blank month is a gap
            // TP's 2020 series has only January, so it holds the single value 0.3.
            Assert.Equal(new[] { 0.3 }, hp.hpChart[1].Series[1].Points.Select(p => p.Values[0]));
        }

        [Fact]
        public void Radar_items_toggle_their_own_chart_and_the_bottom_legend_shows()
        {
            HpChartControl hp = new HpChartControl(2, Panel(), 1);
            // The true argument puts the legend below the chart.
            hp.DrawRadarChart(RadarRows(), new List<string> { "BOD", "TP" }, true);

            // Hides the whole TP chart rather than any series of the BOD chart.
            hp.ToggleSeries(1, false);

            Assert.False(hp.hpChart[1].Visible);
            Assert.All(hp.hpChart[0].Series, s => Assert.True(s.Visible));
            Assert.Equal(DefaultBoolean.True, hp.hpChart[0].Legend.Visibility);
            Assert.Equal(LegendAlignmentVertical.BottomOutside, hp.hpChart[0].Legend.AlignmentVertical);
            // With false, the legend moves outside the chart on the right and stays visible.
            hp.RefreshLegend(false);
            Assert.Equal(DefaultBoolean.True, hp.hpChart[0].Legend.Visibility);
            Assert.Equal(LegendAlignmentHorizontal.RightOutside, hp.hpChart[0].Legend.AlignmentHorizontal);
        }

        [Fact]
        public void The_box_plot_shows_a_box_per_year_for_each_item_hiding_unchecked_ones()
        {
            // With SidoLead the values start at column 3, so BOD reads 1, 3 and 6 and TP reads 4,
            // 6 and 8.
            List<List<string>> data = Rows(SidoLead, new[] { "BOD", "COD", "TP" },
                ("2019-01", new[] { "1", "x", "4" }), ("2019-02", new[] { "3", "5", "6" }), ("2020-01", new[] { "6", "7", "8" }));
            HpChartControl hp = new HpChartControl(3, Panel(), 0);

            // A message box (no item with box data) is closed and kept instead of waiting for a click.
            UiThread.Run(messages =>
            {
                // COD holds no number, so it gets no series; TP, after it, is unchecked.
                hp.DrawBoxplotChart(data, new List<string> { "BOD", "COD", "TP" }, Items(true, true, false), true, false);
                Assert.Empty(messages);
            });

            ChartControl chart = hp.hpChart[0];
            // Series are named by item, so TP's visibility comes from its own entry in the check
            // list, the third, and not from its place among the series.
            Assert.Equal(new[] { "BOD", "TP" }, chart.Series.Select(s => s.Name));
            Assert.Equal(new[] { true, false }, chart.Series.Select(s => s.Visible));
            Assert.IsType<BoxPlotSeriesView>(chart.Series[0].View);
            List<HpDataPoint> bod = (List<HpDataPoint>)chart.Series[0].DataSource;
            Assert.Equal(new[] { "2019", "2020" }, bod.Select(b => b.Argument));
            // BOD's 2019 median, from 1 and 3, is 2, and its 2020 box has the single value 6. TP
            // gives 5 from 4 and 6, then 8.
            Assert.Equal(new[] { 2.0, 6 }, bod.Select(b => b.Median));
            Assert.Equal(new[] { 5.0, 8 }, ((List<HpDataPoint>)chart.Series[1].DataSource).Select(b => b.Median));
            Assert.True(((XYDiagram)chart.Diagram).AxisY.GridLines.Visible);
        }

        [Fact]
        public void ChartDetails_shows_a_copy_of_the_chart_with_each_point_once()
        {
            HpChartControl hp = new HpChartControl(2, Panel(), 1);
            hp.DrawRadarChart(RadarRows(), new List<string> { "BOD", "TP" }, false);
            ChartControl source = hp.hpChart[0];

            // The copy must keep each series' point count, so no point is lost or doubled, and it
            // must keep the blank month as NaN.
            using (ChartDetails detail = new ChartDetails(source))
            {
                detail.Show();
                ChartControl copy = detail.Controls.OfType<ChartControl>().Single();

                Assert.Equal(source.Series.Select(s => s.Name), copy.Series.Select(s => s.Name));
                Assert.Equal(source.Series.Select(s => s.Points.Count), copy.Series.Select(s => s.Points.Count));
                Assert.Equal(new[] { 1.5, double.NaN }, copy.Series[0].Points.Select(p => p.Values[0]));
                detail.Close();
            }
        }

        [Fact]
        public void ShowFullChart_shows_a_copy_of_the_chart_with_zoom_on_the_x_axis()
        {
            MsChart.Chart source = new MsChart.Chart();
            source.ChartAreas.Add(new MsChart.ChartArea { Name = "ChartArea1" });
            source.Titles.Add("기여율");
            source.Legends.Add(new MsChart.Legend("Legend1"));
            MsChart.Series series = new MsChart.Series { Name = "BOD", ChartArea = "ChartArea1" };
            series.Points.AddXY("2020", 1.5);
            source.Series.Add(series);

            using (ShowFullChart full = new ShowFullChart(source, 0, false))
            {
                full.Show();
                MsChart.Chart copy = full.Controls.OfType<MsChart.Chart>().Single();

                Assert.Equal("기여율", copy.Titles[0].Text);
                // The copy's title is drawn at 11 points.
                Assert.Equal(11f, copy.Titles[0].Font.Size);
                Assert.Equal(new[] { 1.5 }, copy.Series["BOD"].Points.Select(p => p.YValues[0]));
                // User selection on the X cursor is what lets a drag zoom along the x axis.
                Assert.True(copy.ChartAreas[0].CursorX.IsUserSelectionEnabled);
                Assert.True(copy.ChartAreas[0].AxisX.MajorGrid.Enabled && copy.ChartAreas[0].AxisY.MinorGrid.Enabled);
                full.Close();
            }
        }

        /// <summary>One item's rows: each year's values in the given order ("" for a blank month).</summary>
        private static List<List<string>> Years(params (string year, string[] values)[] years)
        {
            // Month numbers restart at 01 for each year, so the i-th value of a year lands in
            // month i.
            List<(string, string[])> rows = new List<(string, string[])>();
            foreach (var year in years)
                for (int m = 0; m < year.values.Length; m++)
                    rows.Add((year.year + "-" + (m + 1).ToString("00"), new[] { year.values[m] }));
            // Only the name and the period lead each row, so the values sit at column 2, the start
            // column that both GetDataPoints calls pass.
            return Rows(SidoLead.Take(2).ToArray(), new[] { "BOD" }, rows.ToArray());
        }

        private static string[] Numbers(params double[] values) => values.Select(v => v.ToString()).ToArray();

        [Fact]
        public void Box_statistics_of_twelve_months_follow_quartile_exc_with_tukey_outliers()
        {
            HpDataPoint box = HpDataPoint.GetDataPoints(Years(("2019", Numbers(50, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11))), 2).Single();

            // Sorted, the values are 1 to 11 and then 50, and QUARTILE.EXC takes the rank p×13. Q1
            // at rank 3.25 gives 3 + 0.25×(4−3) = 3.25, the median at rank 6.5 gives 6.5 and Q3 at
            // rank 9.75 gives 9.75. The mean, 116 / 12, is kept to three decimals as 9.667.
            Assert.Equal(new[] { 3.25, 6.5, 9.75, 9.667 }, new[] { box.Quartile1, box.Median, box.Quartile3, box.Mean });
            // The interquartile range of 6.5 puts the upper fence at 9.75 + 1.5×6.5 = 19.5, so 50
            // is an outlier.
            Assert.Equal(new[] { 50.0 }, box.Outliers);
            // Min and Max are taken without the outlier, so the top is 11, not 50.
            Assert.Equal(new[] { 1.0, 11 }, new[] { box.Min, box.Max });
        }

        [Fact]
        public void Box_statistics_of_a_short_year_count_only_its_values_and_skip_blank_months()
        {
            List<HpDataPoint> boxes = HpDataPoint.GetDataPoints(Years(
                ("2019", new[] { "", "", "" }),
                ("2020", new[] { "5", "", "1", "4", "2", "3" }),
                ("2021", new[] { "7", "8" })), 2);

            // 2019 has no value at all, so it gives no box.
            Assert.Equal(new[] { "2020", "2021" }, boxes.Select(b => b.Argument));
            HpDataPoint short2020 = boxes[0];
            // The five 2020 values, 1 to 5, put Q1 at rank 0.25×6 = 1.5, which gives 1.5; the
            // median is at rank 3 and Q3 at rank 4.5, which gives 4.5. The mean is 15 / 5 = 3.
            Assert.Equal(new[] { 1.5, 3, 4.5, 3 }, new[] { short2020.Quartile1, short2020.Median, short2020.Quartile3, short2020.Mean });
            Assert.Equal(new[] { 1.0, 5 }, new[] { short2020.Min, short2020.Max });
            // The fences, 1.5 − 4.5 = −3 and 4.5 + 4.5 = 9, hold every value, and a box without
            // outliers leaves Outliers null rather than empty.
            Assert.Null(short2020.Outliers);
            // With two values, the ranks 0.75 and 2.25 fall outside 1 to 2 and are held at the
            // first and last values, 7 and 8, while the median is 7.5.
            Assert.Equal(new[] { 7, 7.5, 8 }, new[] { boxes[1].Quartile1, boxes[1].Median, boxes[1].Quartile3 });
        }
    }
}
