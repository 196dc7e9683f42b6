/*
 * Draws four monthly rows of one representative site into a new MS chart through ChartObject2,
 * then checks the line series, its shortened period labels and the empty points left where a value
 * is missing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using PrineNo;
using Xunit;

namespace PrineNo.Tests
{
    /// <summary>The contribution popup's water chart of a 중권역 representative site, drawn from its monthly rows.</summary>
    public class ChartObject2Tests
    {
        [Fact]
        public void The_water_chart_draws_one_point_per_row_with_a_gap_for_minus999_or_a_blank()
        {
            Chart chart = new Chart();
            chart.ChartAreas.Add(new ChartArea { Name = "ChartArea1" });
            List<List<string>> rows = new List<List<string>>
            {
                new List<string> { "sitename", "cd_site", "DATE", "BOD", "TP" },
                new List<string> { "갑천A", "3008A40", "2019-01", "2.5", "0.041" },
                new List<string> { "갑천A", "3008A40", "2019-02", "-999", "0.050" },
                new List<string> { "갑천A", "3008A40", "2019-03", "3.1", "0.062" },
                new List<string> { "갑천A", "3008A40", "2019-04", "", "0.070" }
            };

            // The 3 makes the series read the BOD column, the fourth of each row, as the asserted
            // 3.1 of the March row shows.
            new ChartObject2(chart, 1, "중권역 대표지점(3008A40)", "", null, 0, false).SetData(rows, 3);

            Series series = chart.Series[0];
            Assert.Equal(SeriesChartType.Line, series.ChartType);
            // The labels shorten "yyyy-MM" to an apostrophe, the two-digit year and the month, so
            // "2019-01" becomes "'19-01".
            Assert.Equal(new[] { "'19-01", "'19-02", "'19-03", "'19-04" }, series.Points.Select(p => p.AxisLabel));
            Assert.Equal(new[] { false, true, false, true }, series.Points.Select(p => p.IsEmpty));
            Assert.Equal(3.1, series.Points[2].YValues[0]);
        }
    }
}
