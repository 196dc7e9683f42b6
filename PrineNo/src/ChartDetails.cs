/*
 * Shows a larger copy of a chart handed to the constructor. The constructor only keeps a reference
 * to the source chart; the copying happens when the form loads. At that point the source chart's
 * saved layout is loaded into this form's own chart, and any series that comes out empty gets its
 * points copied over.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using System.IO;
using System.ComponentModel;

namespace PrineNo
{
    /// <summary>
    /// Shows an enlarged copy of a given chart, filled when the form loads.
    /// </summary>
    public class ChartDetails : XtraForm
    {
        /// <summary>
        /// The chart being shown. It is read only during Load, so its state at that moment is what
        /// gets copied.
        /// </summary>
        ChartControl chart;
        public ChartDetails(ChartControl _chart)
        {
            InitializeComponent();
            this.chart = _chart;
        }

        private void chartMain_Click(object sender, EventArgs e)
        {

        }

        private void ChartDetails_Load(object sender, EventArgs e)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                chart.SaveToStream(ms);
                // SaveToStream leaves the position at the end, so rewinding lets LoadFromStream
                // read the saved layout from the start.
                ms.Seek(0, SeekOrigin.Begin);
                chartMain.LoadFromStream(ms);
            }
            // The saved layout holds the series with their own points; only a series whose points
            // came from its data source loads empty, and gets the source's points by series index.
            for(var i=0; i<chart.Series.Count; i++)
            {
                if (chartMain.Series[i].Points.Count == 0)
                    chartMain.Series[i].Points.AddRange(chart.Series[i].Points.ToArray());
            }
            
        }

        private IContainer components;
        private ChartControl chartMain;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds chartMain and hooks ChartDetails_Load to the Load event, so it must run before
        /// the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.chartMain = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.chartMain)).BeginInit();
            this.SuspendLayout();
            // 
            // chartMain
            // 
            this.chartMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartMain.Legend.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chartMain.Legend.Name = "Default Legend";
            this.chartMain.Location = new System.Drawing.Point(0, 0);
            this.chartMain.Name = "chartMain";
            this.chartMain.Padding.Bottom = 10;
            this.chartMain.Padding.Left = 10;
            this.chartMain.Padding.Right = 10;
            this.chartMain.Padding.Top = 10;
            this.chartMain.SeriesSerializable = new Series[0];
            this.chartMain.Size = new System.Drawing.Size(974, 659);
            this.chartMain.TabIndex = 68;
            this.chartMain.Click += new System.EventHandler(this.chartMain_Click);
            // 
            // ChartDetails
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 659);
            this.Controls.Add(this.chartMain);
            this.Font = new System.Drawing.Font("굴림", 9F);
            this.IconOptions.ShowIcon = false;
            this.Name = "ChartDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "차트 확대";
            this.Load += new System.EventHandler(this.ChartDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chartMain)).EndInit();
            this.ResumeLayout(false);
        }
    }

    
}
