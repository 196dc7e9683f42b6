using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace PrineNo
{
    /// <summary>
    /// Descriptive statistics of a popup's grid: for each column holding numbers, the count, mean, standard
    /// deviation, minimum and maximum of its values.
    /// </summary>
    public class PopupStatistics : XtraForm
    {
        private readonly DataGridView dgvStatistics = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public PopupStatistics(GridView view)
        {
            Name = "PopupStatistics";
            Text = "통계";
            Width = 520;
            Height = 360;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(dgvStatistics);

            DataTable table = new DataTable();
            foreach (string caption in new[] { "항목", "개수", "평균", "표준편차", "최소", "최대" })
                table.Columns.Add(caption);
            foreach (GridColumn column in view.Columns)
            {
                List<double> values = new List<double>();
                for (int row = 0; row < view.DataRowCount; row++)
                {
                    double value;
                    if (double.TryParse(Convert.ToString(view.GetRowCellValue(row, column)), NumberStyles.Any, CultureInfo.InvariantCulture, out value))
                        values.Add(value);
                }
                if (values.Count == 0)
                    continue;
                double mean = values.Average();
                table.Rows.Add(column.Caption, values.Count, mean.ToString("0.###"), Utilities.StandardDeviation(values).ToString("0.###"),
                    values.Min().ToString("0.###"), values.Max().ToString("0.###"));
            }
            dgvStatistics.DataSource = table;
        }
    }
}
