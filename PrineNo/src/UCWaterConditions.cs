using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PrineNo
{
    /// <summary>
    /// The search conditions of a site popup: a date range, the period the values are grouped by (연별 "Year",
    /// 월별 "Month", 일별 "Day") and a 검색 button that raises SearchButtonClick with the chosen range.
    /// </summary>
    public class UCWaterConditions : UserControl
    {
        private static readonly string[] DataTypes = { "Year", "Month", "Day" };

        private readonly LabelControl lblLayer = new LabelControl();
        private readonly DateTimePicker dtFrom = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd", Width = 110 };
        private readonly DateTimePicker dtTo = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd", Width = 110 };
        private readonly ComboBoxEdit cboPeriod = new ComboBoxEdit { DropDownStyle = ComboBoxStyle.DropDownList, Width = 70 };
        private readonly SimpleButton btnSearch = new SimpleButton { Text = "검색", Width = 70 };

        public event EventHandler<MessageEventArgs> SearchButtonClick;

        public UCWaterConditions()
        {
            cboPeriod.Properties.Items.AddRange(new[] { "연별", "월별", "일별" });
            cboPeriod.SelectedIndex = 1;
            btnSearch.Click += btnSearch_Click;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Padding = new Padding(4) };
            panel.Controls.AddRange(new Control[] { lblLayer, new LabelControl { Text = "기간" }, dtFrom, new LabelControl { Text = "~" }, dtTo, cboPeriod, btnSearch });
            foreach (Control control in panel.Controls)
                control.Anchor = AnchorStyles.Left;
            Controls.Add(panel);
            Height = 36;
        }

        public DateTime SetDateFrom
        {
            get { return dtFrom.Value.Date; }
            set { dtFrom.Value = value; }
        }

        public DateTime SetDateTo
        {
            get { return dtTo.Value.Date; }
            set { dtTo.Value = value; }
        }

        /// <summary>The layer whose sites are searched: its name heads the conditions.</summary>
        public string InitUI
        {
            set { lblLayer.Text = value; }
        }

        /// <summary>"Year", "Month" or "Day", as the period combo is set.</summary>
        public string DataType
        {
            get { return DataTypes[cboPeriod.SelectedIndex]; }
        }

        /// <summary>
        /// Starts the period at 월별, the grouping the layer's popup first loads with: the main window queries
        /// every layer's sites by month.
        /// </summary>
        public void SetDatePeriod(string layerName)
        {
            cboPeriod.SelectedIndex = Array.IndexOf(DataTypes, "Month");
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DateTime from = SetDateFrom, to = SetDateTo;
            SearchButtonClick?.Invoke(this, new MessageEventArgs(DataType, from.Year, from.Month, from.Day, to.Year, to.Month, to.Day));
        }
    }
}
