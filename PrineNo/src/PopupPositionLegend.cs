/*
 * Lists the map's legends, or its overlays, in a grid and writes the user's edits back when Apply
 * is clicked. The view type passed to the constructor picks which collection both Load and Apply
 * use. Load fills the grid from that collection. Apply reads each row's combo strings back into
 * enum values and stores the chosen alignments in shared UserConstants fields. With any other view
 * type the grid stays empty and Apply changes nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;
using static PrineNo.Utilities;

namespace PrineNo
{
    /// <summary>
    /// Edits where each legend sits and whether it shows. MAIN_GIS edits map.Legends and
    /// DIAGRAM_GIS edits map.Overlays, with one grid row per item in collection order.
    /// </summary>
    public class PopupPositionLegend : XtraForm
    {
        /// <summary>
        /// Read on Load and written on Apply, so it must be set and non-null before the form is
        /// shown.
        /// </summary>
        private MapControl map;
        /// <summary>
        /// Load and Apply branch on this value.
        /// </summary>
        private GisViewType viewType;

        private IContainer components;
        private DataGridView dgProperties;
        private SimpleButton btnApply;
        private SimpleButton btnClose;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewComboBoxColumn Column4;
        private DataGridViewComboBoxColumn Column2;

        /// <summary>
        /// InitializeComponent runs first so the grid, its columns and the Load handler exist
        /// before the fields are set. Load fires later, when the form is shown.
        /// </summary>
        public PopupPositionLegend(MapControl _mapControl, GisViewType _viewType)
        {
            InitializeComponent();

            map = _mapControl;
            viewType = _viewType;
        }

        #region - Events -

        /// <summary>
        /// Row i is filled from item i, and Apply writes row i back to item i. The collection must
        /// not change between Load and Apply. With no items the grid stays empty.
        /// </summary>
        private void PopupPositionLegend_Load(object sender, EventArgs e)
        {
            if (viewType == GisViewType.MAIN_GIS)
            {
                int mainLegendCount = map.Legends.Count;
                // The row index i moves in step with loop1, so row i always holds item i.
                int i = 0;
                if (mainLegendCount > 0)
                {
                    // Setting RowCount creates the rows that Rows[i] indexes. AllowUserToAddRows
                    // is false, so there is no extra new-entry row and RowCount equals the legend
                    // count, which Apply relies on.
                    dgProperties.RowCount = mainLegendCount;
                    for (int loop1 = 0; loop1 < map.Legends.Count; loop1++)
                    {
                        dgProperties.Rows[i].Cells[0].Value = map.Legends[loop1].Header;
                        // The alignment name is shown in a combo cell. It must be one of the eight
                        // Column4 entries for the cell to display it.
                        dgProperties.Rows[i].Cells[1].Value = map.Legends[loop1].Alignment.ToString();
                        // These strings are the VisibilityMode member names, so Apply can parse
                        // them back with Enum.Parse.
                        if (map.Legends[loop1].Visibility == VisibilityMode.Auto)
                            dgProperties.Rows[i].Cells[2].Value = "Auto";
                        else if (map.Legends[loop1].Visibility == VisibilityMode.Hidden)
                            dgProperties.Rows[i].Cells[2].Value = "Hidden";
                        else if (map.Legends[loop1].Visibility == VisibilityMode.Visible)
                            dgProperties.Rows[i].Cells[2].Value = "Visible";

                        i++;
                    }
                }
            }
            else if (viewType == GisViewType.DIAGRAM_GIS)
            {
                int diagramLegendCount = map.Overlays.Count;
                int i = 0;
                if (diagramLegendCount > 0)
                {
                    // The same row-per-item sizing as the legend branch, here driven by the
                    // overlay count.
                    dgProperties.RowCount = diagramLegendCount;
                    for (int loop1 = 0; loop1 < map.Overlays.Count; loop1++)
                    {
                        // Overlays have no header, so every row gets the same fixed label.
                        dgProperties.Rows[i].Cells[0].Value = "범례";
                        dgProperties.Rows[i].Cells[1].Value = map.Overlays[loop1].Alignment.ToString();
                        // An overlay has only a shown or hidden state, so "Auto" is never loaded
                        // here.
                        if (map.Overlays[loop1].Visible == true)
                            dgProperties.Rows[i].Cells[2].Value = "Visible";
                        else if (map.Overlays[loop1].Visible == false)
                            dgProperties.Rows[i].Cells[2].Value = "Hidden";

                        i++;
                    }
                }
            }
        }
        #endregion

        #region Button events  
        /// <summary>
        /// Changes take effect on the map immediately. Closing the dialog afterwards does not undo
        /// them.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (viewType == GisViewType.MAIN_GIS)
            {
                for (int i = 0; i < dgProperties.RowCount; i++)
                {
                    // Enum.Parse needs the cell to hold a member name. An empty or null cell
                    // becomes "" through Convert.ToString, and parsing that throws
                    // ArgumentException.
                    map.Legends[i].Alignment = (LegendAlignment)Enum.Parse(typeof(LegendAlignment), Convert.ToString(dgProperties.Rows[i].Cells[1].Value));

                    // Legends whose header contains "분류" save to one slot and all others share a
                    // second slot. When several legends share a slot, the last row applied wins.
                    if (map.Legends[i].Header.Contains("분류"))
                        UserConstants.prevMainCatLegendAlign = map.Legends[i].Alignment;
                    else UserConstants.prevMainLegendAlign = map.Legends[i].Alignment;

                    // Load writes only the three VisibilityMode names into this cell, so any other
                    // state leaves it empty and parsing fails as above.
                    map.Legends[i].Visibility = (VisibilityMode)Enum.Parse(typeof(VisibilityMode), Convert.ToString(dgProperties.Rows[i].Cells[2].Value));
                }
            }
            else if (viewType == GisViewType.DIAGRAM_GIS)
            {
                // Walks rows by index into Overlays, so row i still maps to overlay i.
                for (int i = 0; i < dgProperties.RowCount; i++)
                {
                    // The same combo names are parsed as System.Drawing.ContentAlignment members.
                    map.Overlays[i].Alignment = (System.Drawing.ContentAlignment)Enum.Parse(typeof(System.Drawing.ContentAlignment), Convert.ToString(dgProperties.Rows[i].Cells[1].Value));
                    // A single stored value, so the last overlay row overwrites the earlier ones.
                    UserConstants.prevDiagramLegendAlign = map.Overlays[i].Alignment;

                    // Overlays cannot be set to Auto, so "Auto" is applied as shown.
                    if (Convert.ToString(dgProperties.Rows[i].Cells[2].Value).Equals("Visible") || Convert.ToString(dgProperties.Rows[i].Cells[2].Value).Equals("Auto"))
                        map.Overlays[i].Visible = true;
                    else map.Overlays[i].Visible = false;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only closes the form. Anything applied earlier stays on the map.
            this.Close();
        }
        #endregion

        /// <summary>
        /// Disposes the components container when it exists, then lets the base form release the
        /// controls.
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
        /// Builds the grid with columns in the order name, position, visibility. Load and Apply
        /// address cells by index 0, 1 and 2, so reordering the AddRange would break both. The name
        /// column is read-only, user add and delete are off, and the Apply, Close and Load handlers
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameColumnStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle positionColumnStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle visibilityColumnStyle = new DataGridViewCellStyle();
            this.dgProperties = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewComboBoxColumn();
            this.Column2 = new DataGridViewComboBoxColumn();
            this.btnApply = new SimpleButton();
            this.btnClose = new SimpleButton();
            ((ISupportInitialize)(this.dgProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // dgProperties
            // 
            this.dgProperties.AllowUserToAddRows = false;
            this.dgProperties.AllowUserToDeleteRows = false;
            this.dgProperties.AllowUserToResizeRows = false;
            this.dgProperties.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgProperties.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgProperties.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            columnHeaderStyle.Font = new System.Drawing.Font("굴림", 9F);
            columnHeaderStyle.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgProperties.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgProperties.ColumnHeadersHeight = 24;
            this.dgProperties.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgProperties.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column4,
            this.Column2});
            this.dgProperties.Dock = DockStyle.Top;
            this.dgProperties.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.dgProperties.GridColor = System.Drawing.Color.Silver;
            this.dgProperties.Location = new System.Drawing.Point(0, 0);
            this.dgProperties.Margin = new System.Windows.Forms.Padding(2);
            this.dgProperties.Name = "dgProperties";
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            rowHeaderStyle.BackColor = System.Drawing.Color.Ivory;
            rowHeaderStyle.Font = new System.Drawing.Font("굴림", 9F);
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgProperties.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgProperties.RowHeadersVisible = false;
            this.dgProperties.RowHeadersWidth = 20;
            this.dgProperties.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgProperties.RowsDefaultCellStyle = rowsStyle;
            this.dgProperties.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.dgProperties.RowTemplate.Height = 24;
            this.dgProperties.ScrollBars = ScrollBars.Vertical;
            this.dgProperties.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgProperties.Size = new System.Drawing.Size(386, 266);
            this.dgProperties.StandardTab = true;
            this.dgProperties.TabIndex = 0;
            // 
            // Column1
            // 
            nameColumnStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = nameColumnStyle;
            this.Column1.HeaderText = "범례명";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 130;
            // 
            // Column4
            // 
            positionColumnStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column4.DefaultCellStyle = positionColumnStyle;
            this.Column4.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Column4.HeaderText = "위치";
            this.Column4.Items.AddRange(new object[] {
            "BottomCenter",
            "BottomLeft",
            "BottomRight",
            "MiddleLeft",
            "MiddleRight",
            "TopCenter",
            "TopLeft",
            "TopRight"});
            this.Column4.Name = "Column4";
            this.Column4.Resizable = DataGridViewTriState.False;
            this.Column4.Width = 140;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            visibilityColumnStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column2.DefaultCellStyle = visibilityColumnStyle;
            this.Column2.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Column2.HeaderText = "표시여부";
            this.Column2.Items.AddRange(new object[] {
            "Auto",
            "Hidden",
            "Visible"});
            this.Column2.Name = "Column2";
            this.Column2.Resizable = DataGridViewTriState.False;
            // 
            // btnApply
            // 
            this.btnApply.Appearance.Options.UseFont = true;
            this.btnApply.Location = new System.Drawing.Point(238, 275);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(65, 25);
            this.btnApply.TabIndex = 1;
            this.btnApply.Text = "적용";
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(309, 275);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(65, 25);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // PopupPositionLegend
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 312);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgProperties);
            this.Font = new System.Drawing.Font("굴림", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupPositionLegend";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "범례 배치 설정";
            this.Load += new EventHandler(this.PopupPositionLegend_Load);
            ((ISupportInitialize)(this.dgProperties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
