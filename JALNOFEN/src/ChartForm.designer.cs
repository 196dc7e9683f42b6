using System;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using Dev = DevExpress.XtraEditors.Repository;

namespace JALNOFEN
{
    partial class ChartForm
    {
        /// The delegate declaration
        public delegate void FormSendDataHandler(DevExpress.XtraCharts.Series[] sendSeries);
        /// The event
        public event FormSendDataHandler FormSendEvent;

        /// Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridChart = new DevExpress.XtraGrid.GridControl();
            this.gridvChart = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnexit = new DevExpress.XtraEditors.SimpleButton();
            this.btnChange = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridvChart)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridChart);
            this.panel1.Controls.Add(this.btnexit);
            this.panel1.Controls.Add(this.btnChange);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(624, 339);
            this.panel1.TabIndex = 1;
            // 
            // gridChart
            // 
            this.gridChart.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridChart.Location = new System.Drawing.Point(12, 13);
            this.gridChart.MainView = this.gridvChart;
            this.gridChart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridChart.Name = "gridChart";
            this.gridChart.Size = new System.Drawing.Size(600, 279);
            this.gridChart.TabIndex = 0;
            this.gridChart.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridvChart});
            // 
            // gridvChart
            // 
            this.gridvChart.ActiveFilterEnabled = false;
            this.gridvChart.GridControl = this.gridChart;
            this.gridvChart.Name = "gridvChart";
            this.gridvChart.OptionsCustomization.AllowFilter = false;
            this.gridvChart.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridvChart.OptionsCustomization.AllowSort = false;
            this.gridvChart.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.True;
            this.gridvChart.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridvChart.OptionsFilter.AllowFilterEditor = false;
            this.gridvChart.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridvChart.OptionsFilter.AllowMRUFilterList = false;
            this.gridvChart.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridvChart.OptionsMenu.EnableColumnMenu = false;
            this.gridvChart.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridvChart.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridvChart.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridvChart.OptionsView.ShowGroupPanel = false;
            // 
            // btnexit
            // 
            this.btnexit.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnexit.Appearance.Options.UseFont = true;
            this.btnexit.Location = new System.Drawing.Point(537, 300);
            this.btnexit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnexit.Name = "btnexit";
            this.btnexit.Size = new System.Drawing.Size(75, 32);
            this.btnexit.TabIndex = 1;
            this.btnexit.Text = "닫기";
            this.btnexit.Click += new System.EventHandler(this.btnexit_Click);
            // 
            // btnChange
            // 
            this.btnChange.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChange.Appearance.Options.UseFont = true;
            this.btnChange.Location = new System.Drawing.Point(457, 300);
            this.btnChange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 32);
            this.btnChange.TabIndex = 1;
            this.btnChange.Text = "적용";
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // ChartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 339);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChartForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "설정";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridvChart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panel1;

        private SimpleButton btnexit;
        private SimpleButton btnChange;
        private GridControl gridChart;
        private GridView gridvChart;
        private Series[] series;
    }
}
