/*
 * Draws the shared rows through ChartObject once for each chart kind, then checks the title, the
 * legend texts, the series kind, the period labels and which points are left empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using PrineNo;
using Xunit;

namespace PrineNo.Tests
{
    /// <summary>The popup charts drawn from query rows (row 0 the header, values as text).</summary>
    public class ChartObjectTests
    {
        private static Chart NewChart()
        {
            Chart chart = new Chart();
            chart.ChartAreas.Add(new ChartArea { Name = "ChartArea1" });
            return chart;
        }

        /// <summary>
        /// TP holds only -999 and a blank, so its whole series is empty, while BOD gives two real
        /// points.
        /// </summary>
        private static readonly List<List<string>> Rows = new List<List<string>>
        {
            new List<string> { "sitename", "DATE", "BOD", "TP" },
            new List<string> { "갑천", "2020-01", "1.5", "-999" },
            new List<string> { "갑천", "2020-02", "2.5", "" }
        };

        /// <summary>
        /// Maps the chartType argument, 0 to 4, onto the chart kind that every series must get.
        /// </summary>
        [Theory]
        [InlineData(0, SeriesChartType.Line)]
        [InlineData(1, SeriesChartType.Column)]
        [InlineData(2, SeriesChartType.StackedColumn)]
        [InlineData(3, SeriesChartType.Bar)]
        [InlineData(4, SeriesChartType.StackedBar)]
        public void ChartObject_draws_each_value_column_as_a_series_of_its_chart_kind_with_gaps_for_minus999_and_blanks(int chartType, SeriesChartType kind)
        {
            Chart chart = NewChart();

            // The item list names BOD and TP as the value columns, so each becomes one series in
            // that order.
            new ChartObject(chart, 2, "갑천", "{0:0.0}", new List<string> { "BOD", "TP" }, chartType, false, 2).Draw(Rows);

            Assert.Equal("갑천", chart.Titles[0].Text);
            Assert.Equal(new[] { "BOD", "TP" }, chart.Series.Select(s => s.LegendText));
            Assert.All(chart.Series, s => Assert.Equal(kind, s.ChartType));
            Assert.Equal(new[] { "2020-01", "2020-02" }, chart.Series[0].Points.Select(p => p.AxisLabel));
            Assert.Equal(new[] { 1.5, 2.5 }, chart.Series[0].Points.Select(p => p.YValues[0]));
            Assert.Equal(new[] { true, true }, chart.Series[1].Points.Select(p => p.IsEmpty));
            Assert.Equal(new[] { false, false }, chart.Series[0].Points.Select(p => p.IsEmpty));
        }
    }
}
