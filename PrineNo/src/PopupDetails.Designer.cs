namespace PrineNo
{
    partial class PopupDetails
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupDetails));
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
            this.rdoSites = new CustomEdit();
            this.rdoType = new DevExpress.XtraEditors.RadioGroup();
            this.gcDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.panTop = new DevExpress.XtraEditors.PanelControl();
            this.rdoChart = new DevExpress.XtraEditors.RadioGroup();
            this.chkColumnSize = new DevExpress.XtraEditors.CheckEdit();
            this.chkGrid = new DevExpress.XtraEditors.CheckEdit();
            this.btnStatistics = new DevExpress.XtraEditors.SimpleButton();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.chartDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartWeather)).BeginInit();
            this.contextPopDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSites.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panTop)).BeginInit();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoChart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColumnSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // chartDetail
            // 
            this.chartDetail.BorderlineColor = System.Drawing.Color.Gray;
            this.chartDetail.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chartDetail.BorderlineWidth = 0;
            chartArea1.Name = "ChartArea1";
            this.chartDetail.ChartAreas.Add(chartArea1);
            this.chartDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartDetail.Location = new System.Drawing.Point(0, 97);
            this.chartDetail.Name = "chartDetail";
            this.chartDetail.Size = new System.Drawing.Size(991, 249);
            this.chartDetail.TabIndex = 2;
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
            this.clbItems.Cursor = System.Windows.Forms.Cursors.Default;
            this.clbItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.clbItems.Location = new System.Drawing.Point(0, 0);
            this.clbItems.MultiColumn = true;
            this.clbItems.Name = "clbItems";
            this.clbItems.Size = new System.Drawing.Size(991, 55);
            this.clbItems.TabIndex = 1;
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
            this.chartFlow.Location = new System.Drawing.Point(0, 356);
            this.chartFlow.Name = "chartFlow";
            this.chartFlow.Size = new System.Drawing.Size(991, 114);
            this.chartFlow.TabIndex = 8;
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
            this.chartWeather.Location = new System.Drawing.Point(0, 480);
            this.chartWeather.Name = "chartWeather";
            this.chartWeather.Size = new System.Drawing.Size(991, 104);
            this.chartWeather.TabIndex = 5;
            this.chartWeather.Text = "상세 정보";
            this.chartWeather.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chartDetail_MouseDoubleClick);
            this.chartWeather.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartDetail_MouseMove);
            // 
            // split1
            // 
            this.split1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.split1.Location = new System.Drawing.Point(0, 346);
            this.split1.Name = "split1";
            this.split1.Size = new System.Drawing.Size(991, 10);
            this.split1.TabIndex = 3;
            this.split1.TabStop = false;
            // 
            // split2
            // 
            this.split2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.split2.Location = new System.Drawing.Point(0, 470);
            this.split2.Name = "split2";
            this.split2.Size = new System.Drawing.Size(991, 10);
            this.split2.TabIndex = 4;
            this.split2.TabStop = false;
            // 
            // split3
            // 
            this.split3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.split3.Location = new System.Drawing.Point(0, 584);
            this.split3.Name = "split3";
            this.split3.Size = new System.Drawing.Size(991, 10);
            this.split3.TabIndex = 5;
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
            // rdoSites
            // 
            this.rdoSites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdoSites.Location = new System.Drawing.Point(0, 55);
            this.rdoSites.Name = "rdoSites";
            this.rdoSites.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Column;
            this.rdoSites.Properties.ItemVertAlignment = DevExpress.XtraEditors.RadioItemVertAlignment.Top;
            this.rdoSites.Size = new System.Drawing.Size(289, 713);
            this.rdoSites.TabIndex = 0;
            this.rdoSites.SelectedIndexChanged += new System.EventHandler(this.rdoSites_SelectedIndexChanged);
            // 
            // rdoType
            // 
            this.rdoType.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoType.Location = new System.Drawing.Point(0, 0);
            this.rdoType.Margin = new System.Windows.Forms.Padding(0);
            this.rdoType.Name = "rdoType";
            this.rdoType.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rdoType.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.rdoType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.rdoType.Properties.Appearance.Options.UseBackColor = true;
            this.rdoType.Properties.Appearance.Options.UseFont = true;
            this.rdoType.Properties.Appearance.Options.UseForeColor = true;
            this.rdoType.Properties.Columns = 1;
            this.rdoType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "지점별 다수항목"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "항목별 다수지점")});
            this.rdoType.Properties.Padding = new System.Windows.Forms.Padding(4, 6, 4, 4);
            this.rdoType.Size = new System.Drawing.Size(289, 55);
            this.rdoType.TabIndex = 1;
            this.rdoType.SelectedIndexChanged += new System.EventHandler(this.rdoType_SelectedIndexChanged);
            // 
            // gcDetails
            // 
            this.gcDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcDetails.Location = new System.Drawing.Point(0, 594);
            this.gcDetails.MainView = this.gvDetails;
            this.gcDetails.Name = "gcDetails";
            this.gcDetails.Size = new System.Drawing.Size(991, 174);
            this.gcDetails.TabIndex = 12;
            this.gcDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetails});
            // 
            // gvDetails
            // 
            this.gvDetails.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvDetails.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvDetails.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDetails.GridControl = this.gcDetails;
            this.gvDetails.Name = "gvDetails";
            this.gvDetails.OptionsBehavior.Editable = false;
            this.gvDetails.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gvDetails.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
            this.gvDetails.OptionsCustomization.AllowColumnMoving = false;
            this.gvDetails.OptionsCustomization.AllowFilter = false;
            this.gvDetails.OptionsCustomization.AllowSort = false;
            this.gvDetails.OptionsSelection.MultiSelect = true;
            this.gvDetails.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvDetails.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.gvDetails.OptionsView.ColumnAutoWidth = false;
            this.gvDetails.OptionsView.ShowGroupPanel = false;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.chkSelectAll);
            this.splitContainerControl1.Panel1.Controls.Add(this.rdoSites);
            this.splitContainerControl1.Panel1.Controls.Add(this.rdoType);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.chartDetail);
            this.splitContainerControl1.Panel2.Controls.Add(this.panTop);
            this.splitContainerControl1.Panel2.Controls.Add(this.split1);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitterControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.clbItems);
            this.splitContainerControl1.Panel2.Controls.Add(this.chartFlow);
            this.splitContainerControl1.Panel2.Controls.Add(this.split2);
            this.splitContainerControl1.Panel2.Controls.Add(this.chartWeather);
            this.splitContainerControl1.Panel2.Controls.Add(this.split3);
            this.splitContainerControl1.Panel2.Controls.Add(this.gcDetails);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1290, 768);
            this.splitContainerControl1.SplitterPosition = 289;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSelectAll.EditValue = true;
            this.chkSelectAll.Location = new System.Drawing.Point(233, 17);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chkSelectAll.Properties.Appearance.Options.UseBackColor = true;
            this.chkSelectAll.Properties.Caption = "전체";
            this.chkSelectAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSelectAll.Size = new System.Drawing.Size(49, 19);
            this.chkSelectAll.TabIndex = 2;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // panTop
            // 
            this.panTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panTop.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.panTop.Appearance.Options.UseBackColor = true;
            this.panTop.Appearance.Options.UseFont = true;
            this.panTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panTop.Controls.Add(this.rdoChart);
            this.panTop.Controls.Add(this.chkColumnSize);
            this.panTop.Controls.Add(this.chkGrid);
            this.panTop.Controls.Add(this.btnStatistics);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 65);
            this.panTop.Name = "panTop";
            this.panTop.Padding = new System.Windows.Forms.Padding(2);
            this.panTop.Size = new System.Drawing.Size(991, 32);
            this.panTop.TabIndex = 65;
            // 
            // rdoChart
            // 
            this.rdoChart.Dock = System.Windows.Forms.DockStyle.Right;
            this.rdoChart.Location = new System.Drawing.Point(594, 2);
            this.rdoChart.Name = "rdoChart";
            this.rdoChart.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rdoChart.Properties.Appearance.Options.UseBackColor = true;
            this.rdoChart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoChart.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "LINE"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "BAR1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "BAR2")});
            this.rdoChart.Size = new System.Drawing.Size(174, 28);
            this.rdoChart.TabIndex = 66;
            this.rdoChart.SelectedIndexChanged += new System.EventHandler(this.rdoChart_SelectedIndexChanged);
            // 
            // chkColumnSize
            // 
            this.chkColumnSize.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkColumnSize.Location = new System.Drawing.Point(768, 2);
            this.chkColumnSize.Name = "chkColumnSize";
            this.chkColumnSize.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chkColumnSize.Properties.Appearance.Options.UseForeColor = true;
            this.chkColumnSize.Properties.Caption = "Auto Column";
            this.chkColumnSize.Size = new System.Drawing.Size(97, 28);
            this.chkColumnSize.TabIndex = 65;
            this.chkColumnSize.CheckedChanged += new System.EventHandler(this.chkColumnSize_CheckedChanged);
            // 
            // chkGrid
            // 
            this.chkGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkGrid.EditValue = true;
            this.chkGrid.Location = new System.Drawing.Point(865, 2);
            this.chkGrid.Name = "chkGrid";
            this.chkGrid.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chkGrid.Properties.Appearance.Options.UseForeColor = true;
            this.chkGrid.Properties.Caption = "Grid";
            this.chkGrid.Size = new System.Drawing.Size(45, 28);
            this.chkGrid.TabIndex = 67;
            this.chkGrid.CheckedChanged += new System.EventHandler(this.chkGrid_CheckedChanged);
            // 
            // btnStatistics
            // 
            this.btnStatistics.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnStatistics.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStatistics.ImageOptions.Image")));
            this.btnStatistics.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnStatistics.ImageOptions.ImageToTextIndent = 3;
            this.btnStatistics.Location = new System.Drawing.Point(910, 2);
            this.btnStatistics.Name = "btnStatistics";
            this.btnStatistics.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnStatistics.Size = new System.Drawing.Size(79, 28);
            this.btnStatistics.TabIndex = 3;
            this.btnStatistics.Text = "Statistics";
            this.btnStatistics.Visible = false;
            this.btnStatistics.Click += new System.EventHandler(this.btnStatistics_Click);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 55);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(991, 10);
            this.splitterControl1.TabIndex = 66;
            this.splitterControl1.TabStop = false;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // PopupDetails
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1290, 768);
            this.Controls.Add(this.splitContainerControl1);
            this.Font = new System.Drawing.Font("굴림", 9F);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("PopupDetails.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "PopupDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "상세검색";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PopupDetails_FormClosed);
            this.Load += new System.EventHandler(this.PopupDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chartDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartWeather)).EndInit();
            this.contextPopDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdoSites.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panTop)).EndInit();
            this.panTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdoChart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColumnSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGrid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chartDetail;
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
        private CustomEdit rdoSites;
        private DevExpress.XtraEditors.RadioGroup rdoType;
        private DevExpress.XtraGrid.GridControl gcDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetails;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panTop;
        private DevExpress.XtraEditors.RadioGroup rdoChart;
        private DevExpress.XtraEditors.CheckEdit chkColumnSize;
        private DevExpress.XtraEditors.CheckEdit chkGrid;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraEditors.SimpleButton btnStatistics;
    }
}
