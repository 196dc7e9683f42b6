using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraEditors;

namespace PrineNo
{
    /// <summary>
    /// 차트 설정: the Y-axis range of one chart area of a popup chart (empty = automatic) and whether its legend
    /// shows. 적용 applies them to the chart.
    /// </summary>
    public class PopupChartSetup : XtraForm
    {
        private readonly Chart chart;
        private readonly int areaIndex;
        private readonly TextEdit txtMin = new TextEdit { Width = 120 };
        private readonly TextEdit txtMax = new TextEdit { Width = 120 };
        private readonly CheckEdit chkLegend = new CheckEdit { Text = "범례 보기", Width = 120 };

        public PopupChartSetup(Chart chart, int areaIndex)
        {
            this.chart = chart;
            this.areaIndex = areaIndex;
            Text = "차트 설정";
            Size = new Size(300, 190);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;

            Axis axisY = chart.ChartAreas[areaIndex].AxisY;
            txtMin.Text = double.IsNaN(axisY.Minimum) ? "" : axisY.Minimum.ToString(CultureInfo.InvariantCulture);
            txtMax.Text = double.IsNaN(axisY.Maximum) ? "" : axisY.Maximum.ToString(CultureInfo.InvariantCulture);
            chkLegend.Checked = chart.Legends.Count > 0 && chart.Legends[0].Enabled;

            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            layout.Controls.Add(new LabelControl { Text = "Y축 최소" }, 0, 0);
            layout.Controls.Add(txtMin, 1, 0);
            layout.Controls.Add(new LabelControl { Text = "Y축 최대" }, 0, 1);
            layout.Controls.Add(txtMax, 1, 1);
            layout.Controls.Add(chkLegend, 1, 2);
            SimpleButton btnApply = new SimpleButton { Text = "적용", Dock = DockStyle.Bottom, Height = 30 };
            btnApply.Click += btnApply_Click;
            Controls.Add(layout);
            Controls.Add(btnApply);
        }

        private static double ReadBound(TextEdit edit)
        {
            double value;
            return double.TryParse(edit.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : double.NaN;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            Axis axisY = chart.ChartAreas[areaIndex].AxisY;
            axisY.Minimum = ReadBound(txtMin);
            axisY.Maximum = ReadBound(txtMax);
            if (chart.Legends.Count > 0)
                chart.Legends[0].Enabled = chkLegend.Checked;
            chart.Invalidate();
        }
    }
}
