/*
 * Shows an enlarged, restyled copy of an existing chart in its own dialog. The constructor
 * serializes the source chart into a memory stream, and the Load handler rebuilds that snapshot in
 * chartDetail and then reapplies fonts, dotted grids and X-only drag selection. Changes made to
 * the source chart after construction therefore do not appear. The chart's context menu copies it
 * to the clipboard as a bitmap or passes it to Utilities.SaveChart, and a left double-click steps
 * back out of a zoom.
 */
namespace PrineNo
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public class ShowFullChart : XtraForm
    {
        private Chart chartDetail;
        private ContextMenuStrip contextPopDetail;
        private IContainer components;
        /// <summary>
        /// Holds the source chart's serialized snapshot from construction until the Load handler
        /// reads it back.
        /// </summary>
        private MemoryStream memoryStream;
        private bool m_bIsDepth;
        private int m_nAreaIndex;
        private Chart m_chart;
        private ToolStripMenuItem popDetailCopy;
        private ToolStripMenuItem popDetailSave;
        private ToolTip tooltip = new ToolTip();

        /// <summary>
        /// InitializeComponent runs first so chartDetail and its menu exist before the form is
        /// shown. Serializing here, rather than holding on to _chart, decouples the dialog's chart
        /// from the original.
        /// </summary>
        public ShowFullChart(Chart _chart, int _AreaIndex, bool _isDepth)
        {
            this.InitializeComponent();
            this.m_chart = _chart;
            this.m_nAreaIndex = _AreaIndex;
            this.m_bIsDepth = _isDepth;
            this.memoryStream = new MemoryStream();
            this.m_chart.Serializer.Save(this.memoryStream);
        }

        private void chartDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Resetting both axes undoes the last zoom step on each. With only CursorX selection
            // enabled, drag zooming changes only the X axis.
            if (e.Button == MouseButtons.Left)
            {
                this.chartDetail.ChartAreas[0].AxisX.ScaleView.ZoomReset();
                this.chartDetail.ChartAreas[0].AxisY.ScaleView.ZoomReset();
            }
        }

        private void chartDetail_MouseMove(object sender, MouseEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup that wires the double-click, mouse-move and context-menu handlers
        /// and hooks Load. The snapshot is restored only after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.chartDetail = new Chart();
            this.contextPopDetail = new ContextMenuStrip(this.components);
            this.popDetailCopy = new ToolStripMenuItem();
            this.popDetailSave = new ToolStripMenuItem();
            this.chartDetail.BeginInit();
            this.contextPopDetail.SuspendLayout();
            base.SuspendLayout();
            this.chartDetail.BorderlineColor = Color.Gray;
            this.chartDetail.BorderlineDashStyle = ChartDashStyle.Solid;
            this.chartDetail.BorderlineWidth = 0;
            this.chartDetail.ContextMenuStrip = this.contextPopDetail;
            this.chartDetail.Dock = DockStyle.Fill;
            this.chartDetail.Location = new Point(0, 0);
            this.chartDetail.Name = "chartDetail";
            this.chartDetail.Size = new Size(0x310, 0x1ce);
            this.chartDetail.TabIndex = 0x1c;
            this.chartDetail.MouseDoubleClick += new MouseEventHandler(this.chartDetail_MouseDoubleClick);
            this.chartDetail.MouseMove += new MouseEventHandler(this.chartDetail_MouseMove);
            this.contextPopDetail.Items.AddRange(new ToolStripItem[] { this.popDetailCopy, this.popDetailSave });
            this.contextPopDetail.Name = "contextPopDetail";
            this.contextPopDetail.Size = new Size(0x63, 0x30);
            this.popDetailCopy.Name = "popDetailCopy";
            this.popDetailCopy.Size = new Size(0x62, 0x16);
            this.popDetailCopy.Text = "복사";
            this.popDetailCopy.Click += new EventHandler(this.popDetailCopy_Click);
            this.popDetailSave.Name = "popDetailSave";
            this.popDetailSave.Size = new Size(0x62, 0x16);
            this.popDetailSave.Text = "저장";
            this.popDetailSave.Click += new EventHandler(this.popDetailSave_Click);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x310, 0x1ce);
            base.Controls.Add(this.chartDetail);
            this.Font = new Font("굴림", 9f);
            base.IconOptions.ShowIcon = false;
            base.MinimizeBox = false;
            base.Name = "ShowFullChart";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "상세 차트";
            base.Load += new EventHandler(this.VerticalProfileSingle_Load);
            this.chartDetail.EndInit();
            this.contextPopDetail.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void popDetailCopy_Click(object sender, EventArgs e)
        {
            // The Bitmap is created from the BMP bytes and handed to the clipboard while the
            // stream is still open inside the using block.
            using (MemoryStream stream = new MemoryStream())
            {
                this.chartDetail.SaveImage(stream, ChartImageFormat.Bmp);
                Clipboard.SetImage(new Bitmap(stream));
            }
        }

        private void popDetailSave_Click(object sender, EventArgs e)
        {
            Utilities.SaveChart(this.chartDetail);
        }

        /// <summary>
        /// _flag switches the major and minor grids on both axes together, while the silver colour
        /// and dotted style are applied even when _flag is false.
        /// </summary>
        private void SetChartShowLines(string _areaName, bool _flag)
        {
            this.chartDetail.ChartAreas[_areaName].AxisX.MajorGrid.Enabled = _flag;
            this.chartDetail.ChartAreas[_areaName].AxisX.MinorGrid.Enabled = _flag;
            this.chartDetail.ChartAreas[_areaName].AxisY.MajorGrid.Enabled = _flag;
            this.chartDetail.ChartAreas[_areaName].AxisY.MinorGrid.Enabled = _flag;
            this.chartDetail.ChartAreas[_areaName].AxisX.MajorGrid.LineColor = Color.Silver;
            this.chartDetail.ChartAreas[_areaName].AxisX.MinorGrid.LineColor = Color.Silver;
            this.chartDetail.ChartAreas[_areaName].AxisY.MajorGrid.LineColor = Color.Silver;
            this.chartDetail.ChartAreas[_areaName].AxisY.MinorGrid.LineColor = Color.Silver;
            this.chartDetail.ChartAreas[_areaName].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            this.chartDetail.ChartAreas[_areaName].AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dot;
            this.chartDetail.ChartAreas[_areaName].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            this.chartDetail.ChartAreas[_areaName].AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dot;
        }

        private void VerticalProfileSingle_Load(object sender, EventArgs e)
        {
            // Serializer.Save in the constructor left the stream positioned at its end, so it must
            // be rewound or Load would read nothing.
            this.memoryStream.Seek(0, SeekOrigin.Begin);
            this.chartDetail.Serializer.Load(this.memoryStream);
            // The serialized chart must contain at least one chart area, or the index 0 lookups
            // below throw; a chart cleared for want of data has no title or legend.
            this.chartDetail.ChartAreas[0].Visible = true;
            foreach (Title title in this.chartDetail.Titles)
            {
                title.Visible = true;
                title.Font = new Font("맑은 고딕", 11f, FontStyle.Bold);
            }
            foreach (Legend legend in this.chartDetail.Legends)
            {
                legend.Font = new Font("맑은 고딕", 9f, FontStyle.Regular);
            }
            this.chartDetail.ChartAreas[0].AxisX.LabelStyle.Font = new Font("맑은 고딕", 9f);
            this.chartDetail.ChartAreas[0].AxisY.LabelStyle.Font = new Font("맑은 고딕", 9f);
            this.chartDetail.ChartAreas[0].AxisX.TitleFont = new Font("맑은 고딕", 10f);
            this.chartDetail.ChartAreas[0].AxisY.TitleFont = new Font("맑은 고딕", 10f);
            // The area is looked up by its own name, so this works whatever the serialized area is
            // called.
            this.SetChartShowLines(this.chartDetail.ChartAreas[0].Name, true);
            this.chartDetail.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            this.chartDetail.ChartAreas[0].CursorY.IsUserSelectionEnabled = false;
        }
    }
}
