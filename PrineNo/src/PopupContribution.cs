/*
 * A side panel form for contribution-ratio results, with four charts and a ranked site list under
 * a row of selectors. Changing the year, pollutant or load source stores that choice in
 * ContriYear, ContriItem or PollType. It then calls main.contriManager.CalculateContribution with
 * all four properties, including the MiddleCodes set from outside. UpdateGrid fills the list, and
 * the public getters expose the charts and the year combo to other code. SetInitState moves only
 * the controls, so the properties keep whatever values were last assigned. Closing hides the host
 * panel and splitter but does not dispose the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using System.Drawing.Imaging;

namespace PrineNo
{
    public class PopupContribution : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Host panel and splitter handed in by the creator; the close label hides these two
        /// instead of closing the form.
        /// </summary>
        DevExpress.XtraEditors.PanelControl panel;
        DevExpress.XtraEditors.SplitterControl split;

        /// <summary>
        /// Supplies contriManager for every recalculation and RenderWithContriValue for the grid
        /// values.
        /// </summary>
        MainFrame main;

        /// <summary>
        /// Set while the constructor-less setup code moves the selectors, so their change handlers
        /// skip recalculating for each intermediate step.
        /// </summary>
        bool running = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCloseButton;
        private System.Windows.Forms.DataGridView dgList;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SplitterControl splitterControl3;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartPNPRatio;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartPollRatio;
        private DevExpress.XtraEditors.SplitterControl split1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboYear;
        private DevExpress.XtraEditors.RadioGroup rdoItem;
        private DevExpress.XtraEditors.RadioGroup rdoLoadItem;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartStandardPoint;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartWater;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private DevExpress.XtraEditors.SimpleButton btnRendering;

        /// <summary>
        /// The four chart getters let outside code fill the charts; this form only wires the zoom
        /// reset and the full-size popup onto them.
        /// </summary>
        public System.Windows.Forms.DataVisualization.Charting.Chart GetStandardPoint
        {
            get { return this.chartStandardPoint; }
        }

        public System.Windows.Forms.DataVisualization.Charting.Chart GetWater
        {
            get { return this.chartWater; }
        }

        public System.Windows.Forms.DataVisualization.Charting.Chart GetPoll
        {
            get { return this.chartPollRatio; }
        }

        public System.Windows.Forms.DataVisualization.Charting.Chart GetPoint
        {
            get { return this.chartPNPRatio; }
        }


        /// <summary>
        /// Resets year, pollutant and load source to their first entries without firing a
        /// calculation; the caller runs the first calculation afterwards.
        /// </summary>
        public void SetInitState()
        {
            running = true;
            this.rdoItem.SelectedIndex = 0;
            this.rdoLoadItem.SelectedIndex = 0;
            this.cboYear.SelectedIndex = 0;
            running = false;
        }

        public DevExpress.XtraEditors.ComboBoxEdit GetComboYear
        {
            get { return this.cboYear; }
        }

        /// <summary>
        /// Passed unchanged to every recalculation; nothing in this form assigns it.
        /// </summary>
        public List<string> MiddleCodes { get; set; }

        public string ContriYear { get; set; }

        public string ContriItem { get; set; }

        /// <summary>
        /// Index of the selected load source, 0 to 4, copied from rdoLoadItem.SelectedIndex.
        /// </summary>
        public int PollType { get; set; }

        /// <summary>
        /// Must be built with the host panel and splitter, because the close handler dereferences
        /// both.
        /// </summary>
        public PopupContribution(MainFrame _main, DevExpress.XtraEditors.PanelControl _panel, DevExpress.XtraEditors.SplitterControl _split)
        {
            InitializeComponent();

            main = _main;
            panel = _panel;
            split = _split;

            lblCloseButton.BackColor = Color.Transparent;

            // Reapplies the header font after InitializeComponent has already set the same style.
            dgList.ColumnHeadersDefaultCellStyle.Font = new Font("맑은 고딕", 9, FontStyle.Regular);
        }

        public void UpdateGrid(List<ContributionObject> _data)
        {
            // Sorting uses ContributionObject's own ordering, so the rank written in the first
            // column follows that comparison.
            _data.Sort();

            // Setting RowCount first sizes the grid to the data, dropping rows left over from a
            // longer previous result.
            dgList.RowCount = _data.Count;
           
            // Rows follow the sorted order, so the first element gets rank "1", the second "2",
            // and so on.
            for (int i = 0; i < _data.Count; i++)
            {
                ContributionObject obj = _data[i];

                dgList.Rows[i].Cells[0].Value = (i + 1).ToString();
                dgList.Rows[i].Cells[1].Value = obj.SiteName;
                // Shows the share with one decimal; the button handler later reads this formatted
                // text back, not the raw number.
                dgList.Rows[i].Cells[2].Value = string.Format("{0:0.0}", obj.ConvertedValue);
            }
        }

        private void lblCloseButton_Click(object sender, EventArgs e)
        {
            // Closing only hides the host panel and its splitter, so the form and its state stay
            // alive for reopening.
            this.split.Visible = false;
            this.panel.Visible = false;
        }

        private void lblCloseButton_MouseHover(object sender, EventArgs e)
        {
            lblCloseButton.ForeColor = Color.Black;
        }

        private void lblCloseButton_MouseLeave(object sender, EventArgs e)
        {
            lblCloseButton.ForeColor = Color.DarkGray;
        }

        private void PopupContribution_SizeChanged(object sender, EventArgs e)
        {
            // Splits what is left below the option panel evenly over five stacked parts, the four
            // charts and the list; 40 px is held back for caption and splitters. Example: height
            // 661 and panel 51 give (661 - 51 - 40) / 5 = 114 each. If the form is smaller than
            // panel plus 40, the result is zero or negative.
            int height = (this.Height - this.panelControl1.Height - 40) / 5;

            this.chartWater.Height = height;

            this.chartPollRatio.Height = height;

            this.chartStandardPoint.Height = height;

            this.dgList.Height = height;

            this.chartPNPRatio.Height = height;
        }

        private void rdoLoadItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (running)
            {
                return;
            }

            // The load source is passed as its index: 0 domestic, 1 livestock, 2 industry, 3 land,
            // 4 total, in the radio item order.
            this.PollType = this.rdoLoadItem.SelectedIndex;

            // Recalculates with the new load source plus the year and pollutant last stored in the
            // properties.
            main.contriManager.CalculateContribution(this.MiddleCodes, this.ContriYear, this.ContriItem, this.PollType);
        }

        private void rdoItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (running)
            {
                return;
            }

            // Passes the item's text to the calculation, so the pollutant names are taken from the
            // radio group items.
            this.ContriItem = this.rdoItem.Properties.Items[this.rdoItem.SelectedIndex].ToString();

            // The year and load source come from the stored properties, not from the controls, so
            // they must already be set.
            main.contriManager.CalculateContribution(this.MiddleCodes, this.ContriYear, this.ContriItem, this.PollType);
        }

        /// <summary>
        /// Shared by all four charts. Only a left double click inside a chart area opens the
        /// full-size view, with the area's Tag taken as a number.
        /// </summary>
        private void chartPollRatio_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Right clicks are left to the zoom-reset handler, and middle clicks are ignored.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // The cast cannot yield null here, because InitializeComponent wires this handler only
            // onto Chart controls.
            System.Windows.Forms.DataVisualization.Charting.Chart chartObj = (sender as System.Windows.Forms.DataVisualization.Charting.Chart);

            Point sPoint = new Point(e.Location.X, e.Location.Y);
            
            // HitTest reports the element under the pointer; a click on the border or title has no
            // chart area.
            var TestChart = chartObj.HitTest(sPoint.X, sPoint.Y);

            if (TestChart.ChartArea == null)
            {
                return;
            }

            // Convert.ToInt16 turns a null Tag into 0. Setting Owner keeps the popup in front of
            // this form.
            ShowFullChart popup = new ShowFullChart(chartObj, Convert.ToInt16(TestChart.ChartArea.Tag), false)
            {
                Owner = this
            };

            // Show is modeless, so each double click opens another popup.
            popup.Show();
        }

        /// <summary>
        /// Shared by all four charts; a right click undoes any zoom on both axes of "ChartArea1".
        /// </summary>
        private void chartWater_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            System.Windows.Forms.DataVisualization.Charting.Chart chartObj = (sender as System.Windows.Forms.DataVisualization.Charting.Chart);

            // Each chart names its only area "ChartArea1" in InitializeComponent, so this lookup
            // works for all four charts.
            chartObj.ChartAreas["ChartArea1"].AxisX.ScaleView.ZoomReset();
            chartObj.ChartAreas["ChartArea1"].AxisY.ScaleView.ZoomReset();
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (running)
            {
                return;
            }

            // SelectedItem is used, so the year strings must match what the calculation expects.
            this.ContriYear = this.cboYear.SelectedItem.ToString();

            // Runs with the new year and the pollutant and load source from the last selections.
            main.contriManager.CalculateContribution(this.MiddleCodes, this.ContriYear, this.ContriItem, this.PollType);
        }

        /// <summary>
        /// Collects each site name with its displayed share for map rendering. Hashtable.Add throws
        /// if two rows carry the same site name.
        /// </summary>
        private void btnRendering_Click(object sender, EventArgs e)
        {
            Hashtable tmpTable = new Hashtable();

            // An empty grid leads to no render call at all, rather than a render with an empty
            // table.
            if (this.dgList.RowCount > 0)
            {
                for (int i = 0; i < this.dgList.RowCount; i++)
                {
                    // Keys and values are the grid's display strings, such as "12.3" from
                    // UpdateGrid. Convert.ToString turns an empty cell into an empty string.
                    tmpTable.Add(Convert.ToString(dgList.Rows[i].Cells[1].Value), Convert.ToString(dgList.Rows[i].Cells[2].Value));
                }
                

                main.RenderWithContriValue(tmpTable);
            }
        }

        /// <summary>
        /// Disposes the designer component container, then the base form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, with the option panel docked at the top and the grid and standard
        /// chart docked at the bottom. chartPNPRatio fills the space between the top and bottom
        /// charts. The dock order depends on the order of the Controls.Add calls. The load-source
        /// items fix the PollType index order, and the years run newest first, so SetInitState's
        /// index 0 selects "2016". Every chart gets an area named "ChartArea1" and the two shared
        /// mouse handlers, and the refresh button starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle column1Style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle column2Style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle column3Style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartAreaPNP = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartAreaPoll = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartAreaWater = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartAreaStandard = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.lblCloseButton = new System.Windows.Forms.Label();
            this.dgList = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chartPNPRatio = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.splitterControl3 = new DevExpress.XtraEditors.SplitterControl();
            this.chartPollRatio = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.split1 = new DevExpress.XtraEditors.SplitterControl();
            this.chartWater = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartStandardPoint = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.rdoLoadItem = new DevExpress.XtraEditors.RadioGroup();
            this.btnRendering = new DevExpress.XtraEditors.SimpleButton();
            this.cboYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdoItem = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartPNPRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPollRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartWater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartStandardPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoLoadItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoItem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCloseButton
            // 
            this.lblCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCloseButton.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCloseButton.ForeColor = System.Drawing.Color.Gray;
            this.lblCloseButton.Location = new System.Drawing.Point(256, 4);
            this.lblCloseButton.Name = "lblCloseButton";
            this.lblCloseButton.Size = new System.Drawing.Size(13, 13);
            this.lblCloseButton.TabIndex = 2;
            this.lblCloseButton.Text = "X";
            this.lblCloseButton.Click += new System.EventHandler(this.lblCloseButton_Click);
            this.lblCloseButton.MouseLeave += new System.EventHandler(this.lblCloseButton_MouseLeave);
            this.lblCloseButton.MouseHover += new System.EventHandler(this.lblCloseButton_MouseHover);
            // 
            // dgList
            // 
            this.dgList.AllowUserToAddRows = false;
            this.dgList.AllowUserToDeleteRows = false;
            this.dgList.AllowUserToResizeRows = false;
            this.dgList.BackgroundColor = System.Drawing.Color.White;
            this.dgList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            headerStyle.Font = new System.Drawing.Font("맑은 고딕", 9F);
            headerStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgList.ColumnHeadersHeight = 24;
            this.dgList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            defaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultStyle.Font = new System.Drawing.Font("맑은 고딕", 9F);
            defaultStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            defaultStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgList.DefaultCellStyle = defaultStyle;
            this.dgList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgList.GridColor = System.Drawing.Color.Silver;
            this.dgList.Location = new System.Drawing.Point(2, 621);
            this.dgList.Margin = new System.Windows.Forms.Padding(2);
            this.dgList.Name = "dgList";
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            rowHeaderStyle.BackColor = System.Drawing.Color.Ivory;
            rowHeaderStyle.Font = new System.Drawing.Font("맑은 고딕", 9F);
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgList.RowHeadersVisible = false;
            this.dgList.RowHeadersWidth = 18;
            this.dgList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            rowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgList.RowsDefaultCellStyle = rowsStyle;
            this.dgList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.dgList.RowTemplate.Height = 19;
            this.dgList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgList.ShowCellToolTips = false;
            this.dgList.Size = new System.Drawing.Size(270, 38);
            this.dgList.TabIndex = 19;
            // 
            // Column1
            // 
            column1Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = column1Style;
            this.Column1.HeaderText = "순서";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 50;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            column2Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = column2Style;
            this.Column2.FillWeight = 118.3673F;
            this.Column2.HeaderText = "소권역";
            this.Column2.MaxInputLength = 20;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            column3Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column3.DefaultCellStyle = column3Style;
            this.Column3.FillWeight = 81.63265F;
            this.Column3.HeaderText = "기여율(%)";
            this.Column3.MaxInputLength = 20;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.chartPNPRatio);
            this.groupControl1.Controls.Add(this.splitterControl1);
            this.groupControl1.Controls.Add(this.splitterControl3);
            this.groupControl1.Controls.Add(this.chartPollRatio);
            this.groupControl1.Controls.Add(this.lblCloseButton);
            this.groupControl1.Controls.Add(this.split1);
            this.groupControl1.Controls.Add(this.chartWater);
            this.groupControl1.Controls.Add(this.chartStandardPoint);
            this.groupControl1.Controls.Add(this.splitterControl2);
            this.groupControl1.Controls.Add(this.panelControl1);
            this.groupControl1.Controls.Add(this.dgList);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(274, 661);
            this.groupControl1.TabIndex = 23;
            this.groupControl1.Text = "기여율 분석 결과 (1차적 판단 지표)";
            // 
            // chartPNPRatio
            // 
            this.chartPNPRatio.BorderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chartPNPRatio.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartAreaPNP.Name = "ChartArea1";
            this.chartPNPRatio.ChartAreas.Add(chartAreaPNP);
            this.chartPNPRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartPNPRatio.Location = new System.Drawing.Point(2, 322);
            this.chartPNPRatio.Name = "chartPNPRatio";
            this.chartPNPRatio.Size = new System.Drawing.Size(270, 131);
            this.chartPNPRatio.TabIndex = 28;
            this.chartPNPRatio.Text = "상세 정보";
            this.chartPNPRatio.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chartWater_MouseClick);
            this.chartPNPRatio.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chartPollRatio_MouseDoubleClick);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(2, 453);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(270, 10);
            this.splitterControl1.TabIndex = 27;
            this.splitterControl1.TabStop = false;
            // 
            // splitterControl3
            // 
            this.splitterControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl3.Location = new System.Drawing.Point(2, 312);
            this.splitterControl3.Name = "splitterControl3";
            this.splitterControl3.Size = new System.Drawing.Size(270, 10);
            this.splitterControl3.TabIndex = 31;
            this.splitterControl3.TabStop = false;
            // 
            // chartPollRatio
            // 
            this.chartPollRatio.BorderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chartPollRatio.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartAreaPoll.Name = "ChartArea1";
            this.chartPollRatio.ChartAreas.Add(chartAreaPoll);
            this.chartPollRatio.Dock = System.Windows.Forms.DockStyle.Top;
            this.chartPollRatio.Location = new System.Drawing.Point(2, 198);
            this.chartPollRatio.Name = "chartPollRatio";
            this.chartPollRatio.Size = new System.Drawing.Size(270, 114);
            this.chartPollRatio.TabIndex = 26;
            this.chartPollRatio.Text = "상세 정보";
            this.chartPollRatio.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chartWater_MouseClick);
            this.chartPollRatio.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chartPollRatio_MouseDoubleClick);
            // 
            // split1
            // 
            this.split1.Dock = System.Windows.Forms.DockStyle.Top;
            this.split1.Location = new System.Drawing.Point(2, 188);
            this.split1.Name = "split1";
            this.split1.Size = new System.Drawing.Size(270, 10);
            this.split1.TabIndex = 25;
            this.split1.TabStop = false;
            // 
            // chartWater
            // 
            this.chartWater.BorderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chartWater.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartAreaWater.Name = "ChartArea1";
            this.chartWater.ChartAreas.Add(chartAreaWater);
            this.chartWater.Dock = System.Windows.Forms.DockStyle.Top;
            this.chartWater.Location = new System.Drawing.Point(2, 74);
            this.chartWater.Name = "chartWater";
            this.chartWater.Size = new System.Drawing.Size(270, 114);
            this.chartWater.TabIndex = 34;
            this.chartWater.Text = "상세 정보";
            this.chartWater.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chartWater_MouseClick);
            this.chartWater.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chartPollRatio_MouseDoubleClick);
            // 
            // chartStandardPoint
            // 
            this.chartStandardPoint.BorderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chartStandardPoint.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartAreaStandard.Name = "ChartArea1";
            this.chartStandardPoint.ChartAreas.Add(chartAreaStandard);
            this.chartStandardPoint.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chartStandardPoint.Location = new System.Drawing.Point(2, 463);
            this.chartStandardPoint.Name = "chartStandardPoint";
            this.chartStandardPoint.Size = new System.Drawing.Size(270, 148);
            this.chartStandardPoint.TabIndex = 33;
            this.chartStandardPoint.Text = "상세 정보";
            this.chartStandardPoint.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chartWater_MouseClick);
            this.chartStandardPoint.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chartPollRatio_MouseDoubleClick);
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl2.Location = new System.Drawing.Point(2, 611);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(270, 10);
            this.splitterControl2.TabIndex = 29;
            this.splitterControl2.TabStop = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.rdoLoadItem);
            this.panelControl1.Controls.Add(this.btnRendering);
            this.panelControl1.Controls.Add(this.cboYear);
            this.panelControl1.Controls.Add(this.rdoItem);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 23);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(270, 51);
            this.panelControl1.TabIndex = 23;
            // 
            // rdoLoadItem
            // 
            this.rdoLoadItem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rdoLoadItem.EditValue = "domestic";
            this.rdoLoadItem.Location = new System.Drawing.Point(2, 25);
            this.rdoLoadItem.Name = "rdoLoadItem";
            this.rdoLoadItem.Properties.Appearance.Options.UseFont = true;
            this.rdoLoadItem.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("domestic", "생활"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("animal", "축산"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("industry", "산업"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("earth", "토지"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("total", "총합")});
            this.rdoLoadItem.Size = new System.Drawing.Size(266, 24);
            this.rdoLoadItem.TabIndex = 14;
            this.rdoLoadItem.SelectedIndexChanged += new System.EventHandler(this.rdoLoadItem_SelectedIndexChanged);
            // 
            // btnRendering
            // 
            this.btnRendering.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRendering.Appearance.Options.UseFont = true;
            this.btnRendering.Location = new System.Drawing.Point(219, 2);
            this.btnRendering.Name = "btnRendering";
            this.btnRendering.Size = new System.Drawing.Size(49, 22);
            this.btnRendering.TabIndex = 35;
            this.btnRendering.Text = "갱신";
            this.btnRendering.Visible = false;
            this.btnRendering.Click += new System.EventHandler(this.btnRendering_Click);
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(2, 2);
            this.cboYear.Name = "cboYear";
            this.cboYear.Properties.Appearance.Options.UseFont = true;
            this.cboYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboYear.Properties.Items.AddRange(new object[] {
            "2016",
            "2015",
            "2014",
            "2013",
            "2012",
            "2011",
            "2010"});
            this.cboYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboYear.Size = new System.Drawing.Size(72, 22);
            this.cboYear.TabIndex = 16;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // rdoItem
            // 
            this.rdoItem.EditValue = "domestic";
            this.rdoItem.Location = new System.Drawing.Point(80, 1);
            this.rdoItem.Name = "rdoItem";
            this.rdoItem.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.rdoItem.Properties.Appearance.Options.UseBackColor = true;
            this.rdoItem.Properties.Appearance.Options.UseFont = true;
            this.rdoItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoItem.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("domestic", "BOD"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("animal", "TP")});
            this.rdoItem.Size = new System.Drawing.Size(123, 25);
            this.rdoItem.TabIndex = 15;
            this.rdoItem.SelectedIndexChanged += new System.EventHandler(this.rdoItem_SelectedIndexChanged);
            // 
            // PopupContribution
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(274, 661);
            this.Controls.Add(this.groupControl1);
            this.Font = new System.Drawing.Font("굴림", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupContribution";
            this.ShowInTaskbar = false;
            this.Text = "기여율 분석";
            this.SizeChanged += new System.EventHandler(this.PopupContribution_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartPNPRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPollRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartWater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartStandardPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdoLoadItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoItem.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
