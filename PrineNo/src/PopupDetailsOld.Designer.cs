namespace PrineNo
{
    partial class PopupDetailsOld
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.dgView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chartDetail = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.clbItems = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.chartFlow = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartWeather = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.split1 = new DevExpress.XtraEditors.SplitterControl();
            this.split2 = new DevExpress.XtraEditors.SplitterControl();
            this.split3 = new DevExpress.XtraEditors.SplitterControl();
            this.contextPopDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popDetailCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.popDetailSave = new System.Windows.Forms.ToolStripMenuItem();
            this.popDetailSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.popDetailAxisY = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartWeather)).BeginInit();
            this.contextPopDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgView
            // 
            this.dgView.AllowUserToDeleteRows = false;
            this.dgView.AllowUserToResizeRows = false;
            this.dgView.BackgroundColor = System.Drawing.Color.White;
            this.dgView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgView.ColumnHeadersHeight = 24;
            this.dgView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn30,
            this.item5});
            this.dgView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgView.GridColor = System.Drawing.Color.Silver;
            this.dgView.Location = new System.Drawing.Point(0, 568);
            this.dgView.Margin = new System.Windows.Forms.Padding(2);
            this.dgView.Name = "dgView";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgView.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgView.RowHeadersVisible = false;
            this.dgView.RowHeadersWidth = 16;
            this.dgView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgView.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.dgView.RowTemplate.Height = 20;
            this.dgView.ShowCellToolTips = false;
            this.dgView.Size = new System.Drawing.Size(484, 47);
            this.dgView.StandardTab = true;
            this.dgView.TabIndex = 7;
            this.dgView.Visible = false;
            // 
            // dataGridViewTextBoxColumn23
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn23.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn23.HeaderText = "명칭";
            this.dataGridViewTextBoxColumn23.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn23.Width = 75;
            // 
            // dataGridViewTextBoxColumn24
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn24.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn24.HeaderText = "일자";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn24.Width = 65;
            // 
            // dataGridViewTextBoxColumn25
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn25.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn25.HeaderText = "item1";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn25.Width = 60;
            // 
            // dataGridViewTextBoxColumn26
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn26.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn26.HeaderText = "item2";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn26.Width = 60;
            // 
            // dataGridViewTextBoxColumn27
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn27.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn27.HeaderText = "item3";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn27.Width = 60;
            // 
            // dataGridViewTextBoxColumn30
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn30.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn30.HeaderText = "item4";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            this.dataGridViewTextBoxColumn30.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn30.Width = 60;
            // 
            // item5
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.item5.DefaultCellStyle = dataGridViewCellStyle10;
            this.item5.HeaderText = "item5";
            this.item5.Name = "item5";
            this.item5.ReadOnly = true;
            this.item5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.item5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.item5.Width = 57;
            // 
            // chartDetail
            // 
            this.chartDetail.BorderlineColor = System.Drawing.Color.Gray;
            this.chartDetail.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chartDetail.BorderlineWidth = 0;
            chartArea1.Name = "ChartArea1";
            this.chartDetail.ChartAreas.Add(chartArea1);
            this.chartDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartDetail.Location = new System.Drawing.Point(0, 46);
            this.chartDetail.Name = "chartDetail";
            this.chartDetail.Size = new System.Drawing.Size(484, 192);
            this.chartDetail.TabIndex = 1;
            this.chartDetail.Text = "상세 정보";
            this.chartDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chartDetail_MouseDoubleClick);
            this.chartDetail.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartDetail_MouseMove);
            // 
            // clbItems
            // 
            this.clbItems.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.clbItems.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.clbItems.Appearance.Options.UseFont = true;
            this.clbItems.Appearance.Options.UseForeColor = true;
            this.clbItems.CheckOnClick = true;
            this.clbItems.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Light;
            this.clbItems.Cursor = System.Windows.Forms.Cursors.Default;
            this.clbItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.clbItems.Location = new System.Drawing.Point(0, 0);
            this.clbItems.MultiColumn = true;
            this.clbItems.Name = "clbItems";
            this.clbItems.Size = new System.Drawing.Size(484, 46);
            this.clbItems.TabIndex = 0;
            this.clbItems.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.clbItems_ItemCheck);
            this.clbItems.MouseMove += new System.Windows.Forms.MouseEventHandler(this.clbItems_MouseMove);
            // 
            // chartFlow
            // 
            this.chartFlow.BorderlineColor = System.Drawing.Color.Gray;
            this.chartFlow.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chartFlow.BorderlineWidth = 0;
            chartArea2.Name = "ChartArea1";
            this.chartFlow.ChartAreas.Add(chartArea2);
            this.chartFlow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chartFlow.Location = new System.Drawing.Point(0, 248);
            this.chartFlow.Name = "chartFlow";
            this.chartFlow.Size = new System.Drawing.Size(484, 150);
            this.chartFlow.TabIndex = 3;
            this.chartFlow.Text = "상세 정보";
            this.chartFlow.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chartDetail_MouseDoubleClick);
            this.chartFlow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartDetail_MouseMove);
            // 
            // chartWeather
            // 
            this.chartWeather.BorderlineColor = System.Drawing.Color.Gray;
            this.chartWeather.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chartWeather.BorderlineWidth = 0;
            chartArea3.Name = "ChartArea1";
            this.chartWeather.ChartAreas.Add(chartArea3);
            this.chartWeather.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chartWeather.Location = new System.Drawing.Point(0, 408);
            this.chartWeather.Name = "chartWeather";
            this.chartWeather.Size = new System.Drawing.Size(484, 150);
            this.chartWeather.TabIndex = 5;
            this.chartWeather.Text = "상세 정보";
            this.chartWeather.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chartDetail_MouseDoubleClick);
            this.chartWeather.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartDetail_MouseMove);
            // 
            // split1
            // 
            this.split1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.split1.Location = new System.Drawing.Point(0, 238);
            this.split1.Name = "split1";
            this.split1.Size = new System.Drawing.Size(484, 10);
            this.split1.TabIndex = 2;
            this.split1.TabStop = false;
            // 
            // split2
            // 
            this.split2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.split2.Location = new System.Drawing.Point(0, 398);
            this.split2.Name = "split2";
            this.split2.Size = new System.Drawing.Size(484, 10);
            this.split2.TabIndex = 4;
            this.split2.TabStop = false;
            // 
            // split3
            // 
            this.split3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.split3.Location = new System.Drawing.Point(0, 558);
            this.split3.Name = "split3";
            this.split3.Size = new System.Drawing.Size(484, 10);
            this.split3.TabIndex = 6;
            this.split3.TabStop = false;
            // 
            // contextPopDetail
            // 
            this.contextPopDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popDetailCopy,
            this.popDetailSave,
            this.popDetailSetup,
            this.popDetailAxisY});
            this.contextPopDetail.Name = "contextPopDetail";
            this.contextPopDetail.Size = new System.Drawing.Size(122, 92);
            // 
            // popDetailCopy
            // 
            this.popDetailCopy.Name = "popDetailCopy";
            this.popDetailCopy.Size = new System.Drawing.Size(121, 22);
            this.popDetailCopy.Text = "복사";
            this.popDetailCopy.Click += new System.EventHandler(this.popDetailCopy_Click);
            // 
            // popDetailSave
            // 
            this.popDetailSave.Name = "popDetailSave";
            this.popDetailSave.Size = new System.Drawing.Size(121, 22);
            this.popDetailSave.Text = "저장";
            this.popDetailSave.Click += new System.EventHandler(this.popDetailSave_Click);
            // 
            // popDetailSetup
            // 
            this.popDetailSetup.Name = "popDetailSetup";
            this.popDetailSetup.Size = new System.Drawing.Size(121, 22);
            this.popDetailSetup.Text = "설정";
            this.popDetailSetup.Click += new System.EventHandler(this.popDetailSetup_Click);
            // 
            // popDetailAxisY
            // 
            this.popDetailAxisY.Name = "popDetailAxisY";
            this.popDetailAxisY.Size = new System.Drawing.Size(121, 22);
            this.popDetailAxisY.Text = "Y축 자동";
            this.popDetailAxisY.Click += new System.EventHandler(this.popDetailAxisY_Click);
            // 
            // PopupDetailsOld
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 615);
            this.Controls.Add(this.chartDetail);
            this.Controls.Add(this.split1);
            this.Controls.Add(this.chartFlow);
            this.Controls.Add(this.split2);
            this.Controls.Add(this.chartWeather);
            this.Controls.Add(this.split3);
            this.Controls.Add(this.dgView);
            this.Controls.Add(this.clbItems);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.IconOptions.ShowIcon = false;
            this.Name = "PopupDetailsOld";
            this.ShowInTaskbar = false;
            this.Text = "상세정보 보기";
            this.Load += new System.EventHandler(this.PopupDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartWeather)).EndInit();
            this.contextPopDetail.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgView;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn item5;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartFlow;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartWeather;
        private DevExpress.XtraEditors.CheckedListBoxControl clbItems;
        private DevExpress.XtraEditors.SplitterControl split1;
        private DevExpress.XtraEditors.SplitterControl split2;
        private DevExpress.XtraEditors.SplitterControl split3;
        private System.Windows.Forms.ContextMenuStrip contextPopDetail;
        private System.Windows.Forms.ToolStripMenuItem popDetailCopy;
        private System.Windows.Forms.ToolStripMenuItem popDetailSave;
        private System.Windows.Forms.ToolStripMenuItem popDetailSetup;
        private System.Windows.Forms.ToolStripMenuItem popDetailAxisY;
    }
}
