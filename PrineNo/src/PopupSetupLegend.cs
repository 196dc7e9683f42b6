/*
 * Edits the colour legend of one layer attribute in a dialog. A grid holds one row per colour
 * band, with a tick, a colour, a start value, an end value and a label. The constructor looks up
 * the item whose formats are used for text, and Load fills the grid from the legend stored in
 * main.hashLegend under LayerName + attrName. The step, min/max, colour, template, decimal and
 * shortening controls then rebuild some or all of the grid columns. The handlers share two fields:
 * formLoaded keeps early events away from the grid, and cellValue carries a cell's old text from
 * CellEnter to CellEndEdit. Nothing is stored until btnApply builds a new LegendValue from the
 * grid, replaces the stored one and calls main.UpdateDataFromCellClick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace PrineNo
{
    /// <summary>
    /// Every handler reaches dgColor columns by fixed index: 0 is the tick, 1 is the colour, 2 is
    /// the start value, 3 is the end value and 4 is the label. The colour is kept in the cell's
    /// Style.BackColor, not in its Value, and both the save path and btnApplyMinMax read it from
    /// there.
    /// </summary>
    public class PopupSetupLegend : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Owner frame. It provides hashLegend and htReference, and btnApply asks it to refresh
        /// after a save.
        /// </summary>
        private MainFrame main;
        /// <summary>
        /// Supplies LayerName, the first half of every hashLegend key used here. It also selects
        /// the one layer whose stored labels Load shows unchanged.
        /// </summary>
        private LayerProperties layerProperties;
        /// <summary>
        /// Second half of the hashLegend key, and the name looked up in MainFrame.htItems for
        /// formats and unit.
        /// </summary>
        private string attrName = string.Empty;
        /// <summary>
        /// Range passed in by the caller. Load and the template handler write it into txtMin and
        /// txtMax, and the temperature preset spreads its boundaries over it.
        /// </summary>
        private double lfMin;
        private double lfMax;

        /// <summary>
        /// False until Load reaches its last line. cboStep, cboFormat (and through it chkSetComma)
        /// and the colour-cell click all return at once while it is false.
        /// </summary>
        private bool formLoaded;
        /// <summary>
        /// Source of ItemFormat, used for the value columns, and ItemFormatWithBracket, used for
        /// the text boxes and most labels. btnApply replaces it with the empty-type lookup just
        /// before saving.
        /// </summary>
        private ItemObject itemObj;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.ColorEdit colorStart;
        private DevExpress.XtraEditors.ColorEdit colorEnd;
        private DevExpress.XtraEditors.ComboBoxEdit cboStep;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dgColor;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtMin;
        private DevExpress.XtraEditors.TextEdit txtMax;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.ComboBoxEdit cboLegendType;
        private DevExpress.XtraEditors.SimpleButton btnRestoreDefault;
        private DevExpress.XtraEditors.SimpleButton btnApplyMinMax;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtShortValue;
        private DevExpress.XtraEditors.ComboBoxEdit cboMultiDivide;
        private DevExpress.XtraEditors.CheckEdit chkShort;
        private DevExpress.XtraEditors.CheckEdit chkSetComma;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.ComboBoxEdit cboFormat;
        private DevExpress.XtraEditors.TextEdit txtSubtitle;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SimpleButton btnApplyShort;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.ComboBoxEdit cboTemplates;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        /// <summary>
        /// Text of the cell most recently entered. CellEndEdit writes it back after a rejected
        /// value, then clears it.
        /// </summary>
        private string cellValue = string.Empty;

        /// <summary>
        /// _type chooses which lookup fills itemObj. _min and _max are only stored here and reach
        /// the text boxes in Load.
        /// </summary>
        public PopupSetupLegend(MainFrame _main, LayerProperties _layerProperties, string _attrName,
                                double _min, double _max, string _type = "")
        {
            // Must come first, because it creates the controls and attaches the handlers that the
            // combo settings below raise.
            InitializeComponent();

            // Replaces the header font that the designer set inside InitializeComponent.
            dgColor.ColumnHeadersDefaultCellStyle.Font = new Font("맑은 고딕", 9f, FontStyle.Regular);

            main = _main;
            layerProperties = _layerProperties;
            attrName = _attrName;

            // An unrecognised _type leaves itemObj null. Load then fails on its first format call.
            if (_type == "")
            {
                itemObj = Utilities.GetItemDataObject(MainFrame.htItems, attrName, "");
            }
            else if (_type == "오염원")
            {
                itemObj = Utilities.GetItemDataObject(MainFrame.htItems, attrName, "오염원");
            }
            else if (_type == "부하량")
            {
                itemObj = Utilities.GetItemDataObject(MainFrame.htItems, attrName, "부하량");
            }

            // The constructor picks index 2, the "10" step, before Load. The step handler returns
            // early then, because formLoaded is still false.
            cboStep.SelectedIndex = 2;
            // Index 0 makes labels read "start ~ end". The legend-type handler has no formLoaded
            // check, but the grid has no rows yet, so its loops have nothing to change.
            cboLegendType.SelectedIndex = 0;

            // Read later by Load and the template handler. No handler raised above uses them.
            lfMin = _min;
            lfMax = _max;
        }

        /// <summary>
        /// Fills the dialog from the legend stored in main.hashLegend under LayerName + attrName.
        /// With no stored legend, the grid stays as the designer left it, because cboStep's handler
        /// was blocked while formLoaded was false. btnRestoreDefault also calls this to reload the
        /// stored values.
        /// </summary>
        private void PopupSetupLegend_Load(object sender, EventArgs e)
        {
            // 최소값 입력상자 Text
            txtMin.Text = string.Format(itemObj.ItemFormatWithBracket, lfMin);
            txtMax.Text = string.Format(itemObj.ItemFormatWithBracket, lfMax);

            // The display format applies only to cells that hold numbers. Load, cboStep and
            // btnApplyMinMax store doubles. The next-row copy in CellEndEdit and the template
            // handler store formatted strings, which this format leaves as they are.
            dgColor.Columns[2].DefaultCellStyle.Format = itemObj.ItemFormat;
            dgColor.Columns[3].DefaultCellStyle.Format = itemObj.ItemFormat;

            // The key is LayerName followed directly by attrName, with no separator. Example:
            // layer "A" and attribute "B" give "AB".
            if (main.hashLegend.Contains(layerProperties.LayerName + attrName))
            {
                LegendValue lv = main.hashLegend[layerProperties.LayerName + attrName] as LegendValue;

                // A legend with N colour bands keeps N+1 boundary values. Boundaries 0, 10, 20, 30
                // give 3 rows: 0~10, 10~20 and 20~30.
                dgColor.RowCount = lv.ValueGradient.Count - 1;

                // With no stored legend, title and subtitle keep whatever text they already hold.
                txtTitle.Text = lv.Title;
                txtSubtitle.Text = lv.Description;

                // The pickers take the first and last stored colours. simpleButton2 and cboStep
                // then build new gradients between the same two ends.
                colorStart.Color = lv.ColorGradient[0];
                colorEnd.Color = lv.ColorGradient[lv.ColorGradient.Count - 1];

                // One row per stored colour, so ColorGradient must hold exactly
                // ValueGradient.Count - 1 entries. More colours than rows would index past the
                // grid.
                int ii = 0;
                foreach (Color c in lv.ColorGradient)
                {
                    // Every loaded row starts ticked. btnApply refuses to save unless at least one
                    // row is ticked.
                    dgColor.Rows[ii].Cells[0].Value = true;
                    dgColor.Rows[ii].Cells[1].Style.BackColor = c;
                    ii++;
                }

                // Row i spans boundary i to boundary i+1, so each row's end equals the next row's
                // start.
                for (int ii2 = 0; ii2 < lv.ValueGradient.Count - 1; ii2++)
                {
                    // Stored as doubles, so the column's ItemFormat decides how they look.
                    dgColor.Rows[ii2].Cells[2].Value = lv.ValueGradient[ii2];
                    dgColor.Rows[ii2].Cells[3].Value = lv.ValueGradient[ii2 + 1];

                    // This layer shows its stored labels as they are. Every other layer rebuilds
                    // its labels from the numbers in the current item format.
                    if (layerProperties.LayerName.Equals("수생태 측정망"))
                    {
                        dgColor.Rows[ii2].Cells[4].Value = lv.LabelGradient[ii2];
                    }
                    else
                    {
                        // Labels are rebuilt as "start ~ end" whatever cboLegendType shows,
                        // because Load never reads that combo.
                        dgColor.Rows[ii2].Cells[4].Value = string.Format(itemObj.ItemFormatWithBracket,
                                                                         Convert.ToDouble(dgColor.Rows[ii2].Cells[2].Value)) + " ~ " +
                                                           string.Format(itemObj.ItemFormatWithBracket,
                                                                         Convert.ToDouble(dgColor.Rows[ii2].Cells[3].Value));
                    }
                }
            }

            // Set last. Handlers that test formLoaded ignore the events raised while the
            // constructor and this method fill the controls.
            formLoaded = true;
        }

        /// <summary>
        /// Closes without storing. Grid changes not saved with btnApply are dropped.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only the colour column (index 1) opens the picker. RowIndex -1 is the header row. A
        /// cancelled dialog keeps the old colour.
        /// </summary>
        private void dgColor_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks that arrive before Load finishes are ignored.
            if (!formLoaded)
            {
                return;
            }

            // 컬럼 번호는 고정이다.
            if (e.ColumnIndex != 1)
            {
                return;
            }

            if (e.RowIndex < 0)
            {
                return;
            }

            // 색상 다이얼로그        
            using (ColorDialog cDlg = new ColorDialog())
            {
                if (cDlg.ShowDialog() == DialogResult.OK)
                {
                    // The chosen colour goes only into the cell style. The tick and the values are
                    // left unchanged.
                    dgColor.Rows[e.RowIndex].Cells[1].Style.BackColor = cDlg.Color;
                }

                // Clearing the selection stops the highlight colour from hiding the colour just
                // chosen.
                dgColor.ClearSelection();
            }
        }

        /// <summary>
        /// Checks a range edit and keeps neighbouring ranges joined. Both values are rounded to 3
        /// decimals before comparing, so a start of 1.0004 against an end of 1.0001 counts as equal
        /// and is rejected. A start or end that is not a number is rejected the same way.
        /// </summary>
        private void dgColor_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only the two value columns are checked. Edits to ticks and labels pass through
            // without a check.
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                // Both cells of the row are parsed, not just the edited one, so changing either
                // side re-checks the pair. Example: start 10 with end typed as 5 compares 10 >= 5
                // and is rejected.
                if (!double.TryParse(Convert.ToString(dgColor.Rows[e.RowIndex].Cells[2].Value), out double start)
                    || !double.TryParse(Convert.ToString(dgColor.Rows[e.RowIndex].Cells[3].Value), out double end)
                    || Math.Round(start, 3) >= Math.Round(end, 3))
                {
                    Utilities.UserMessageBox("입력한 값이 적합하지 않습니다.", Utilities.MessageBoxType.INFORMATION);
                    // Restores the text captured in dgColor_CellEnter when the cell was entered.
                    // An empty cellValue means the cell goes back to empty.
                    dgColor.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = cellValue;
                    cellValue = string.Empty;
                    return;
                }

                // 끝값값을 처음값에 자동으로 세팅
                double dValue = Convert.ToDouble(dgColor.Rows[e.RowIndex].Cells[3].Value);
                // Copies this row's end into the next row's start so bands stay joined. The last
                // row has no next row to update.
                if (e.RowIndex < (dgColor.RowCount - 1))
                {
                    // The next start is written as text in the bracket format, not as a double, so
                    // that cell no longer uses the column format. Example: row 0's end set to 15
                    // makes row 1 start at 15.
                    dgColor.Rows[e.RowIndex + 1].Cells[2].Value = string.Format(itemObj.ItemFormatWithBracket, dValue);
                }

                // 범례를 세팅한다.
                if (cboLegendType.SelectedIndex == 0)
                {
                    // Only this row's label is rebuilt. The next row's label keeps its old start
                    // until that row is edited or relabelled.
                    dgColor.Rows[e.RowIndex].Cells[4].Value = string.Format(itemObj.ItemFormatWithBracket,
                                                                            dgColor.Rows[e.RowIndex].Cells[2].Value) + " ~ " +
                                                              string.Format(itemObj.ItemFormatWithBracket,
                                                                            dgColor.Rows[e.RowIndex].Cells[3].Value);
                }
                else if (cboLegendType.SelectedIndex == 1)
                {
                    dgColor.Rows[e.RowIndex].Cells[4].Value = string.Format(itemObj.ItemFormatWithBracket,
                                                                            dgColor.Rows[e.RowIndex].Cells[3].Value);
                }
                else if (cboLegendType.SelectedIndex == 2)
                {
                    dgColor.Rows[e.RowIndex].Cells[4].Value = "직접 입력해 주세요.";
                }
            }
        }

        /// <summary>
        /// Remembers the cell's text before an edit, so CellEndEdit can put it back if the edit is
        /// rejected.
        /// </summary>
        private void dgColor_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Runs for a cell in any column, so cellValue always holds the text of the cell the
            // user is in.
            cellValue = Convert.ToString(dgColor.CurrentCell.Value);
        }

        /// <summary>
        /// Spreads the min/max text range over the current row count and rebuilds the grid from it.
        /// The LegendValue built here only refills the grid. Nothing is stored in hashLegend until
        /// btnApply.
        /// </summary>
        private void btnApplyMinMax_Click(object sender, EventArgs e)
        {
            LegendValue lv = new LegendValue(attrName);
            lv.Commit = true;
            lv.AttributeName = layerProperties.LayerName + attrName;

            // 최소값 입력 값 유효성 체크
            if (Utilities.IsNotNumeric2(txtMin))
            {
                return;
            }

            // 최대값 입력 값 유효성 체크
            if (Utilities.IsNotNumeric2(txtMax))
            {
                return;
            }

            // Keeps the colour each row shows now. Only the values and labels are recomputed.
            List<Color> gradient = new List<Color>();
            // 사용자가 선택한 색상을 기준으로 그라데이션 값을 세팅한다.
            for (int i = 0; i < dgColor.RowCount; i++)
            {
                gradient.Add(dgColor.Rows[i].Cells[1].Style.BackColor);
            }

            lv.ColorGradient = gradient;
            // Asks for RowCount + 1 boundaries, one more than the number of bands. With 5 rows,
            // min 0 and max 100, that is 6 boundaries.
            lv.ValueGradient = Utilities.GetValues(Convert.ToDouble(txtMin.Text),
                                                   Convert.ToDouble(txtMax.Text),
                                                   dgColor.RowCount + 1);
            // The grid refill below does not read MinValue or MaxValue.
            lv.MinValue = Convert.ToDouble(txtMin.Text);
            lv.MaxValue = Convert.ToDouble(txtMax.Text);

            List<string> legend = new List<string>();

            // The three label styles match CellEndEdit: index 0 is "start ~ end", index 1 is the
            // end only, and index 2 is fixed placeholder text.
            if (cboLegendType.SelectedIndex == 0)
            {
                for (int i = 0; i < dgColor.RowCount; i++)
                {
                    legend.Add(string.Format(itemObj.ItemFormatWithBracket, lv.ValueGradient[i]) + " ~ " +
                               string.Format(itemObj.ItemFormatWithBracket, lv.ValueGradient[i + 1]));
                }
            }
            else if (cboLegendType.SelectedIndex == 1)
            {
                for (int i = 0; i < dgColor.RowCount; i++)
                {
                    legend.Add(string.Format(itemObj.ItemFormatWithBracket, lv.ValueGradient[i + 1]));
                }
            }
            else if (cboLegendType.SelectedIndex == 2)
            {
                for (int i = 0; i < dgColor.RowCount; i++)
                {
                    legend.Add("Input label");
                }
            }

            lv.LabelGradient = legend;

            // Clearing drops every tick and every typed label. Each new row is ticked again below.
            dgColor.Rows.Clear();
            // Row count follows the label count, which equals the colour count, so the two loops
            // below stay in range.
            dgColor.RowCount = lv.LabelGradient.Count;

            int ii = 0;
            foreach (Color c in lv.ColorGradient)
            {
                dgColor.Rows[ii].Cells[0].Value = true;
                dgColor.Rows[ii].Cells[1].Style.BackColor = c;
                ii++;
            }

            for (int ii2 = 0; ii2 < lv.ValueGradient.Count - 1; ii2++)
            {
                // Values go back as doubles, so the column format shows them. Labels come from the
                // list built above.
                dgColor.Rows[ii2].Cells[2].Value = lv.ValueGradient[ii2];
                dgColor.Rows[ii2].Cells[3].Value = lv.ValueGradient[ii2 + 1];
                dgColor.Rows[ii2].Cells[4].Value = lv.LabelGradient[ii2];
            }
        }

        /// <summary>
        /// Rebuilds the grid for the chosen number of bands: a fresh colour gradient from
        /// colorStart to colorEnd, and boundaries from the min/max text boxes. The step items are
        /// plain integers, so Convert.ToInt16 reads the text directly.
        /// </summary>
        private void cboStep_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!formLoaded)
            {
                return;
            }

            // 최소값, 최대값 입력 값 유효성 체크
            if (Utilities.IsNotNumeric2(txtMin) || Utilities.IsNotNumeric2(txtMax))
            {
                return;
            }

            // The selected text is the band count. Example: "10" gives 10 rows and asks GetValues
            // for 11 boundaries.
            int iNo = Convert.ToInt16(cboStep.SelectedItem.ToString());
            // Every tick, colour, value and label is discarded here, and the grid is rebuilt from
            // the pickers and text boxes.
            dgColor.Rows.Clear();
            dgColor.RowCount = iNo;

            // Colours come from the two pickers, not from the current rows, so colours chosen per
            // row in the colour dialog are lost.
            List<Color> list = Utilities.GetGradients(colorStart.Color, colorEnd.Color, iNo);
            int ii = 0;
            foreach (Color c in list)
            {
                dgColor.Rows[ii].Cells[0].Value = true;
                dgColor.Rows[ii].Cells[1].Style.BackColor = c;
                ii++;
            }

            List<double> values = Utilities.GetValues(Convert.ToDouble(txtMin.Text),
                                                      Convert.ToDouble(txtMax.Text),
                                                      dgColor.RowCount + 1);

            for (int ii2 = 0; ii2 < values.Count - 1; ii2++)
            {
                dgColor.Rows[ii2].Cells[2].Value = values[ii2];
                dgColor.Rows[ii2].Cells[3].Value = values[ii2 + 1];
            }

            // Default 이외의 값들에 대한 범례 설정 사항
            List<string> legend = new List<string>();
            // Labels are read back from the doubles just written to the cells, in the bracket
            // format.
            if (cboLegendType.SelectedIndex == 0)
            {
                for (int i = 0; i < dgColor.RowCount; i++)
                {
                    legend.Add(string.Format(itemObj.ItemFormatWithBracket, dgColor.Rows[i].Cells[2].Value) + " ~ " +
                               string.Format(itemObj.ItemFormatWithBracket, dgColor.Rows[i].Cells[3].Value));
                }
            }
            else if (cboLegendType.SelectedIndex == 1)
            {
                for (int i = 0; i < dgColor.RowCount; i++)
                {
                    legend.Add(string.Format(itemObj.ItemFormatWithBracket, dgColor.Rows[i].Cells[3].Value));
                }
            }
            else if (cboLegendType.SelectedIndex == 2)
            {
                for (int i = 0; i < dgColor.RowCount; i++)
                {
                    legend.Add("직접 입력해 주세요.");
                }
            }

            for (int ii2 = 0; ii2 < dgColor.RowCount; ii2++)
            {
                dgColor.Rows[ii2].Cells[4].Value = legend[ii2];
            }
        }

        /// <summary>
        /// Rewrites only the label column from the values already in the grid. Index 2 sets
        /// placeholder text, and the user then types the labels.
        /// </summary>
        private void cboLegendType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Labels always use the bracket format, so switching type replaces any decimal or
            // shortened labels set by cboFormat or btnApplyShort.
            if (cboLegendType.SelectedIndex == 0)
            {
                for (int ii = 0; ii < dgColor.RowCount; ii++)
                {
                    dgColor.Rows[ii].Cells[4].Value = string.Format(itemObj.ItemFormatWithBracket,
                                                                    dgColor.Rows[ii].Cells[2].Value) + " ~ " +
                                                      string.Format(itemObj.ItemFormatWithBracket,
                                                                    dgColor.Rows[ii].Cells[3].Value);
                }
            }
            else if (cboLegendType.SelectedIndex == 1)
            {
                for (int ii = 0; ii < dgColor.RowCount; ii++)
                {
                    dgColor.Rows[ii].Cells[4].Value = string.Format(itemObj.ItemFormatWithBracket, dgColor.Rows[ii].Cells[3].Value);
                }
            }
            else if (cboLegendType.SelectedIndex == 2)
            {
                for (int ii = 0; ii < dgColor.RowCount; ii++)
                {
                    dgColor.Rows[ii].Cells[4].Value = "직접 입력해 주세요.";
                }
            }
        }

        /// <summary>
        /// Recolours the existing rows. The row count and values stay as they are.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The pickers have no change handler of their own, so a new start or end colour
            // reaches the grid only through this button or cboStep.
            List<Color> list = Utilities.GetGradients(colorStart.Color, colorEnd.Color, dgColor.RowCount);
            int ii = 0;
            foreach (Color c in list)
            {
                dgColor.Rows[ii].Cells[1].Style.BackColor = c;
                ii++;
            }
        }

        private void chkShort_CheckedChanged(object sender, EventArgs e)
        {
            // The three shortening controls start disabled in the designer and follow this box.
            // btnApplyShort also checks the box again before it acts.
            if (chkShort.Checked)
            {
                cboMultiDivide.Enabled = true;
                txtShortValue.Enabled = true;
                btnApplyShort.Enabled = true;
            }
            else
            {
                cboMultiDivide.Enabled = false;
                txtShortValue.Enabled = false;
                btnApplyShort.Enabled = false;
            }
        }

        /// <summary>
        /// Relabels every row with the decimal count from cboFormat and the comma setting. Only the
        /// label column changes. Value cells keep their own column format.
        /// </summary>
        private void cboFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Blocked until Load ends. chkSetComma calls this method, so it is blocked too.
            if (!formLoaded)
            {
                return;
            }

            for (int ii = 0; ii < dgColor.RowCount; ii++)
            {
                // cboFormat's items are "0" to "4", so the selected index is the decimal count.
                // Example: index 2 shows 1500 as 1500.00, or as 1,500.00 with commas.
                string strStart = string.Format(GetFormatter(cboFormat.SelectedIndex),
                                          Convert.ToDouble(dgColor.Rows[ii].Cells[2].Value));

                string strEnd = string.Format(GetFormatter(cboFormat.SelectedIndex),
                                          Convert.ToDouble(dgColor.Rows[ii].Cells[3].Value));

                if (cboLegendType.SelectedIndex == 0)
                {
                    dgColor.Rows[ii].Cells[4].Value = strStart + " ~ " + strEnd;
                }
                else if (cboLegendType.SelectedIndex == 1)
                {
                    dgColor.Rows[ii].Cells[4].Value = strEnd;
                }
                else if (cboLegendType.SelectedIndex == 2)
                {
                    dgColor.Rows[ii].Cells[4].Value = "직접 입력해 주세요.";
                }
            }
        }

        /// <summary>
        /// Builds a composite format string with _no decimal places. Example: _no = 2 with commas
        /// gives "{0:#,##0.00}", so 1234.5 becomes "1,234.50". Without commas it gives "{0:0.00}",
        /// so 1234.5 becomes "1234.50". _no &lt;= 0 gives a whole-number format.
        /// </summary>
        private string GetFormatter(int _no)
        {
            string strFormatter = string.Empty;

            // Both branches follow one pattern: an integer part, then a dot and _no zeros, added
            // only when _no is positive.
            if (chkSetComma.Checked)
            {
                string strTemp1 = "#,##0";
                string strTemp2 = ".";

                if (_no > 0)
                {
                    for(int ii = 0; ii < _no; ii++)
                    {
                        strTemp2 += "0";
                    }

                    strFormatter = "{0:" + strTemp1 + strTemp2 + "}";
                }
                else
                {
                    // Whole-number format. Example: 1234.6 with commas becomes "1,235", because
                    // the 0 placeholder rounds.
                    strFormatter = "{0:" + strTemp1 + "}";
                }
            }
            else
            {
                string strTemp1 = "0";
                string strTemp2 = ".";

                if (_no > 0)
                {
                    for (int ii = 0; ii < _no; ii++)
                    {
                        strTemp2 += "0";
                    }

                    strFormatter = "{0:" + strTemp1 + strTemp2 + "}";
                }
                else
                {
                    strFormatter = "{0:" + strTemp1 + "}";
                }
            }

            return strFormatter;
        }

        /// <summary>
        /// The format handler never reads sender or e, so passing nulls is fine.
        /// </summary>
        private void chkSetComma_CheckedChanged(object sender, EventArgs e)
        {
            // 소스 재활용
            cboFormat_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Scales only the displayed labels. Value cells 2 and 3 keep their numbers. Example:
        /// dividing by the default 1000 with 1 decimal turns a 2500~5000 row into "2.5 ~ 5.0".
        /// Index 0 of cboMultiDivide is "X" (multiply) and index 1 is "/" (divide).
        /// </summary>
        private void btnApplyShort_Click(object sender, EventArgs e)
        {
            if (!chkShort.Checked)
            {
                return;
            }

            // 축약 값 입력 값 유효성 체크
            if (Utilities.IsNotNumeric2(txtShortValue))
            {
                return;
            }

            // Index 0 ("X") multiplies. Any other index divides.
            bool bMulti = true;

            if (cboMultiDivide.SelectedIndex == 0)
            {
                bMulti = true;
            }
            else
            {
                bMulti = false;
            }

            double valueStart = 0.0, valueEnd = 0.0;
            for (int ii = 0; ii < dgColor.RowCount; ii++)
            {
                if (bMulti)
                {// 곱하기
                    // The factor is re-read from the text box on every row.
                    valueStart = Convert.ToDouble(dgColor.Rows[ii].Cells[2].Value) * Convert.ToDouble(txtShortValue.Text);
                    valueEnd = Convert.ToDouble(dgColor.Rows[ii].Cells[3].Value) * Convert.ToDouble(txtShortValue.Text);
                }
                else
                {// 나누기
                    valueStart = Convert.ToDouble(dgColor.Rows[ii].Cells[2].Value) / Convert.ToDouble(txtShortValue.Text);
                    valueEnd = Convert.ToDouble(dgColor.Rows[ii].Cells[3].Value) / Convert.ToDouble(txtShortValue.Text);
                }

                // Scaled values use cboFormat's decimal count and the comma setting, not the item
                // format.
                string strStart = string.Format(GetFormatter(cboFormat.SelectedIndex), valueStart);
                string strEnd = string.Format(GetFormatter(cboFormat.SelectedIndex), valueEnd);

                if (cboLegendType.SelectedIndex == 0)
                {
                    dgColor.Rows[ii].Cells[4].Value = strStart + " ~ " + strEnd;
                }
                else if (cboLegendType.SelectedIndex == 1)
                {
                    dgColor.Rows[ii].Cells[4].Value = strEnd;
                }
                else if (cboLegendType.SelectedIndex == 2)
                {
                    dgColor.Rows[ii].Cells[4].Value = "직접 입력해 주세요.";
                }
            }
        }

        // 모든 셀 값이 유효한지 체크
        private bool CheckValidation()
        {
            // A row fails when its start, end or label text is blank after trimming. Numbers are
            // not parsed here.
            bool bNoDta = false;
            for (int ii = 0; ii < dgColor.RowCount; ii++)
            {
                if (Convert.ToString(dgColor.Rows[ii].Cells[2].Value).Trim().Equals("") ||
                    Convert.ToString(dgColor.Rows[ii].Cells[3].Value).Trim().Equals("") ||
                    Convert.ToString(dgColor.Rows[ii].Cells[4].Value).Trim().Equals(""))
                {
                    bNoDta = true;
                    break;
                }
            }

            // A grid with no rows passes.
            if (bNoDta)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies a preset only when a legend is already stored for this layer and attribute. The
        /// preset fills the grid from a copy of the stored legend, so only btnApply stores it. The
        /// local itemObj hides the field and only affects formats in this method.
        /// </summary>
        private void cboTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            ItemObject itemObj = Utilities.GetItemDataObject(MainFrame.htItems, cboTemplates.SelectedItem.ToString(), "");

            // 최소값 입력상자 Text
            txtMin.Text = string.Format(itemObj.ItemFormatWithBracket, lfMin);
            txtMax.Text = string.Format(itemObj.ItemFormatWithBracket, lfMax);

            dgColor.Columns[2].DefaultCellStyle.Format = itemObj.ItemFormat;
            dgColor.Columns[3].DefaultCellStyle.Format = itemObj.ItemFormat;

            // Filled through ref by GetReferenceInfoData for the named presets.
            List<Color> colorList = null;
            List<double> levelList = null;

            // With no stored legend, only the min/max text and the column formats change, and the
            // grid keeps its rows.
            if (main.hashLegend.Contains(layerProperties.LayerName + attrName))
            {
                LegendValue stored = main.hashLegend[layerProperties.LayerName + attrName] as LegendValue;
                // The new object shares the stored lists. The presets replace its references
                // rather than editing the lists, so the stored legend's lists stay unchanged here.
                LegendValue lv = new LegendValue(attrName) { Title = stored.Title, Description = stored.Description, ColorGradient = stored.ColorGradient, ValueGradient = stored.ValueGradient };

                // "선택없음" matches no branch, so the stored gradients are shown unchanged but
                // formatted with that item's format.
                if (cboTemplates.SelectedItem.ToString().Equals("BOD"))
                {
                    Utilities.GetReferenceInfoData(main.htReference, "BOD", ref levelList, ref colorList);
                    lv.ColorGradient = colorList;
                    lv.ValueGradient = levelList;
                }
                else if (cboTemplates.SelectedItem.ToString().Equals("COD"))
                {
                    Utilities.GetReferenceInfoData(main.htReference, "COD", ref levelList, ref colorList);
                    lv.ColorGradient = colorList;
                    lv.ValueGradient = levelList;
                }
                else if (cboTemplates.SelectedItem.ToString().Equals("TOC"))
                {
                    Utilities.GetReferenceInfoData(main.htReference, "TOC", ref levelList, ref colorList);
                    lv.ColorGradient = colorList;
                    lv.ValueGradient = levelList;
                }
                else if (cboTemplates.SelectedItem.ToString().Equals("DO"))
                {
                    Utilities.GetReferenceInfoData(main.htReference, "DO", ref levelList, ref colorList);                    
                    lv.ColorGradient = colorList;
                    lv.ValueGradient = levelList;
                }
                else if (cboTemplates.SelectedItem.ToString().Equals("TP"))
                {
                    Utilities.GetReferenceInfoData(main.htReference, "TP", ref levelList, ref colorList);
                    lv.ColorGradient = colorList;
                    lv.ValueGradient = levelList;
                }
                else if (cboTemplates.SelectedItem.ToString().Equals("수온"))
                {
                    lv.ColorGradient = Utilities.GetTempGradients();
                    // The temperature preset asks for one more boundary than there are preset
                    // colours, keeping N colours to N+1 boundaries.
                    lv.ValueGradient = Utilities.GetValues(lfMin, lfMax, UserConstants.LegendColorsTEMP.Length + 1);
                }

                // A preset's colour list must be one shorter than its level list, or the colour
                // loop runs past the grid.
                dgColor.RowCount = lv.ValueGradient.Count - 1;

                txtTitle.Text = lv.Title;
                txtSubtitle.Text = lv.Description;

                int ii = 0;
                foreach (Color c in lv.ColorGradient)
                {
                    dgColor.Rows[ii].Cells[0].Value = true;
                    dgColor.Rows[ii].Cells[1].Style.BackColor = c;
                    ii++;
                }

                for (int ii2 = 0; ii2 < lv.ValueGradient.Count - 1; ii2++)
                {
                    dgColor.Rows[ii2].Cells[2].Value = string.Format(itemObj.ItemFormatWithBracket, lv.ValueGradient[ii2]);
                    dgColor.Rows[ii2].Cells[3].Value = string.Format(itemObj.ItemFormatWithBracket, lv.ValueGradient[ii2 + 1]);
                    dgColor.Rows[ii2].Cells[4].Value = string.Format(itemObj.ItemFormatWithBracket, Convert.ToDouble(dgColor.Rows[ii2].Cells[2].Value)) + " ~ " +
                                                       string.Format(itemObj.ItemFormatWithBracket, Convert.ToDouble(dgColor.Rows[ii2].Cells[3].Value));
                }
            }
        }

        private void btnRestoreDefault_Click(object sender, EventArgs e)
        {
            // Runs Load again, which also sets formLoaded true. With no stored legend, only the
            // min/max text and the column formats are reset.
            PopupSetupLegend_Load(null, null);
        }

        /// <summary>
        /// Replaces the stored legend with the grid contents, then asks the main frame to refresh.
        /// At least one row must be ticked, but every row is saved, ticked or not.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // A single tick is enough. iCheckCnt is counted but nothing below reads it.
            bool bOk = false;
            int iCheckCnt = 0;
            for (int ii = 0; ii < dgColor.RowCount; ii++)
            {
                if (Convert.ToBoolean(dgColor.Rows[ii].Cells[0].Value))
                {
                    bOk = true;
                    iCheckCnt++;
                }
            }

            if (!bOk)
            {
                Utilities.UserMessageBox("적용할 범례를 1개 이상 선택해 주세요.", Utilities.MessageBoxType.INFORMATION);
                return;
            }

            if (txtTitle.Text.Trim().Equals(""))
            {
                Utilities.UserMessageBox("제목은 입력해야 합니다.", Utilities.MessageBoxType.INFORMATION);
                return;
            }

            if (!CheckValidation())
            {
                Utilities.UserMessageBox("적합하지 않는 데이터입니다.", Utilities.MessageBoxType.ERROR);
                return;
            }

            // 이전에 생성된 LegendValue 삭제
            if (main.hashLegend.Contains(layerProperties.LayerName + attrName))
            {
                main.hashLegend.Remove(layerProperties.LayerName + attrName);
            }

            // Reloads the item with an empty type, so the saved formats and unit come from that
            // lookup, whatever _type the dialog was opened with.
            itemObj = Utilities.GetItemDataObject(MainFrame.htItems, attrName, "");

            // Legend 갱신
            LegendValue lv = new LegendValue(attrName);
            lv.Commit = true;
            lv.Format = itemObj.ItemFormat;
            lv.FormatWithBracket = itemObj.ItemFormatWithBracket;
            lv.AttributeName = layerProperties.LayerName + attrName;
            lv.Title = txtTitle.Text;
            lv.Description = txtSubtitle.Text;
            lv.UnitName = itemObj.ItemUnitName;

            // One colour per row, ticked or not, read from each cell's style.
            List<Color> color = new List<Color>();
            for (int ii = 0; ii < dgColor.RowCount; ii++)
            {
                color.Add(dgColor.Rows[ii].Cells[1].Style.BackColor);
            }

            lv.ColorGradient = color;

            List<double> levels = new List<double>();
            // The sentinels are replaced by the first boundary. The loop always runs at least
            // once, even with zero rows.
            double minValue = 999999999.0, maxValue = -999999999.0;

            // Collects RowCount + 1 boundaries: row 0's start, then each row's end. Rows 0~10,
            // 10~25 and 25~40 give 0, 10, 25, 40. Start cells after row 0 are not read.
            for (int ii = 0; ii < dgColor.RowCount + 1; ii++)
            {
                if (ii == 0)
                {
                    levels.Add(Convert.ToDouble(dgColor.Rows[ii].Cells[2].Value));

                    if (minValue > Convert.ToDouble(dgColor.Rows[ii].Cells[2].Value))
                    {
                        minValue = Convert.ToDouble(dgColor.Rows[ii].Cells[2].Value);
                    }

                    if (maxValue < Convert.ToDouble(dgColor.Rows[ii].Cells[2].Value))
                    {
                        maxValue = Convert.ToDouble(dgColor.Rows[ii].Cells[2].Value);
                    }
                }
                else
                {
                    levels.Add(Convert.ToDouble(dgColor.Rows[ii - 1].Cells[3].Value));

                    if (minValue > Convert.ToDouble(dgColor.Rows[ii - 1].Cells[3].Value))
                    {
                        minValue = Convert.ToDouble(dgColor.Rows[ii - 1].Cells[3].Value);
                    }

                    if (maxValue < Convert.ToDouble(dgColor.Rows[ii - 1].Cells[3].Value))
                    {
                        maxValue = Convert.ToDouble(dgColor.Rows[ii - 1].Cells[3].Value);
                    }
                }
            }

            // levels holds RowCount + 1 entries and color holds RowCount entries, the shape Load
            // expects when it reads this legend back.
            lv.ValueGradient = levels;
            // Min and max are the extremes of the boundaries, not the first and last ones. They
            // can differ from those if the ranges were typed out of order.
            lv.MinValue = minValue;
            lv.MaxValue = maxValue;

            List<string> legend = new List<string>();

            // Labels are saved exactly as shown, so any shortening or decimal formatting applied
            // to the label column is kept.
            for (int ii = 0; ii < dgColor.RowCount; ii++)
            {
                legend.Add(Convert.ToString(dgColor.Rows[ii].Cells[4].Value));
            }

            lv.LabelGradient = legend;

            // The key must match the LayerName + attrName lookup used by Load and the template
            // handler.
            main.hashLegend.Add(layerProperties.LayerName + attrName, lv);

            // 레이어의 attribute 검색 & 레전드 업데이트
            main.UpdateDataFromCellClick();
        }

        /// <summary>
        /// Disposes the designer container, when one exists, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. It creates the five grid columns in the index order that every
        /// handler relies on, and attaches all the event handlers. The cboFormat items "0" to "4"
        /// double as GetFormatter's decimal counts.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrineNo.PopupSetupLegend));
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dgColor = new System.Windows.Forms.DataGridView();
            this.Column5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnRestoreDefault = new DevExpress.XtraEditors.SimpleButton();
            this.label7 = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cboTemplates = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSubtitle = new DevExpress.XtraEditors.TextEdit();
            this.btnApplyShort = new DevExpress.XtraEditors.SimpleButton();
            this.txtShortValue = new DevExpress.XtraEditors.TextEdit();
            this.cboMultiDivide = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkShort = new DevExpress.XtraEditors.CheckEdit();
            this.chkSetComma = new DevExpress.XtraEditors.CheckEdit();
            this.cboFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.colorStart = new DevExpress.XtraEditors.ColorEdit();
            this.cboStep = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnApplyMinMax = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.cboLegendType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.colorEnd = new DevExpress.XtraEditors.ColorEdit();
            this.txtMax = new DevExpress.XtraEditors.TextEdit();
            this.txtMin = new DevExpress.XtraEditors.TextEdit();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dgColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTemplates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMultiDivide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetComma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLegendType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnApply
            // 
            this.btnApply.Appearance.Options.UseFont = true;
            this.btnApply.Location = new System.Drawing.Point(501, 369);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(65, 25);
            this.btnApply.TabIndex = 9;
            this.btnApply.Text = "적용";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(572, 369);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(65, 25);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label1.Location = new System.Drawing.Point(7, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "색상(처음):";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label2.Location = new System.Drawing.Point(7, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "색상(끝):";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label3.Location = new System.Drawing.Point(7, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "색상 개수:";
            // 
            // dgColor
            // 
            this.dgColor.AllowUserToAddRows = false;
            this.dgColor.AllowUserToDeleteRows = false;
            this.dgColor.AllowUserToResizeRows = false;
            this.dgColor.BackgroundColor = System.Drawing.Color.White;
            this.dgColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgColor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgColor.ColumnHeadersHeight = 24;
            this.dgColor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgColor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgColor.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgColor.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgColor.GridColor = System.Drawing.Color.Silver;
            this.dgColor.Location = new System.Drawing.Point(200, 64);
            this.dgColor.Margin = new System.Windows.Forms.Padding(2);
            this.dgColor.Name = "dgColor";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Ivory;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgColor.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgColor.RowHeadersVisible = false;
            this.dgColor.RowHeadersWidth = 18;
            this.dgColor.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgColor.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgColor.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.dgColor.RowTemplate.Height = 19;
            this.dgColor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgColor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgColor.ShowCellToolTips = false;
            this.dgColor.Size = new System.Drawing.Size(437, 296);
            this.dgColor.StandardTab = true;
            this.dgColor.TabIndex = 7;
            this.dgColor.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgColor_CellClick);
            this.dgColor.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgColor_CellEndEdit);
            this.dgColor.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgColor_CellEnter);
            // 
            // Column5
            // 
            this.Column5.HeaderText = "";
            this.Column5.Name = "Column5";
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column5.Width = 22;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "색상";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 60;
            // 
            // Column2
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column2.HeaderText = "값(처음)";
            this.Column2.MaxInputLength = 20;
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 90;
            // 
            // Column3
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column3.HeaderText = "값(끝)";
            this.Column3.MaxInputLength = 20;
            this.Column3.Name = "Column3";
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 90;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column4.HeaderText = "범례";
            this.Column4.Name = "Column4";
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label5.Location = new System.Drawing.Point(7, 149);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 15);
            this.label5.TabIndex = 7;
            this.label5.Text = "최소값:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label6.Location = new System.Drawing.Point(7, 190);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 15);
            this.label6.TabIndex = 9;
            this.label6.Text = "최대값:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label8.Location = new System.Drawing.Point(7, 239);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 15);
            this.label8.TabIndex = 12;
            this.label8.Text = "범례 형식:";
            // 
            // btnRestoreDefault
            // 
            this.btnRestoreDefault.Appearance.Options.UseFont = true;
            this.btnRestoreDefault.Location = new System.Drawing.Point(12, 369);
            this.btnRestoreDefault.Name = "btnRestoreDefault";
            this.btnRestoreDefault.Size = new System.Drawing.Size(65, 25);
            this.btnRestoreDefault.TabIndex = 8;
            this.btnRestoreDefault.Text = "초기값";
            this.btnRestoreDefault.Click += new System.EventHandler(this.btnRestoreDefault_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label7.Location = new System.Drawing.Point(197, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 15);
            this.label7.TabIndex = 1;
            this.label7.Text = "제목:";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.btnApplyShort);
            this.groupControl1.Controls.Add(this.txtShortValue);
            this.groupControl1.Controls.Add(this.cboMultiDivide);
            this.groupControl1.Controls.Add(this.chkShort);
            this.groupControl1.Controls.Add(this.chkSetComma);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.cboFormat);
            this.groupControl1.Controls.Add(this.colorStart);
            this.groupControl1.Controls.Add(this.cboStep);
            this.groupControl1.Controls.Add(this.btnApplyMinMax);
            this.groupControl1.Controls.Add(this.label8);
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.groupControl1.Controls.Add(this.cboLegendType);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.colorEnd);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.txtMax);
            this.groupControl1.Controls.Add(this.label6);
            this.groupControl1.Controls.Add(this.txtMin);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(178, 348);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "설정";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label4.Location = new System.Drawing.Point(7, 290);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 15);
            this.label4.TabIndex = 14;
            this.label4.Text = "자릿수:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label9.Location = new System.Drawing.Point(197, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 15);
            this.label9.TabIndex = 3;
            this.label9.Text = "설명:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label10.Location = new System.Drawing.Point(438, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 15);
            this.label10.TabIndex = 5;
            this.label10.Text = "범례 템플릿:";
            // 
            // cboTemplates
            // 
            this.cboTemplates.EditValue = "선택없음";
            this.cboTemplates.Location = new System.Drawing.Point(514, 37);
            this.cboTemplates.Name = "cboTemplates";
            this.cboTemplates.Properties.Appearance.Options.UseFont = true;
            this.cboTemplates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTemplates.Properties.Items.AddRange(new object[] {
            "선택없음",
            "BOD",
            "COD",
            "TOC",
            "DO",
            "TP",
            "수온"});
            this.cboTemplates.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTemplates.Size = new System.Drawing.Size(123, 22);
            this.cboTemplates.TabIndex = 6;
            this.cboTemplates.SelectedIndexChanged += new System.EventHandler(this.cboTemplates_SelectedIndexChanged);
            // 
            // txtSubtitle
            // 
            this.txtSubtitle.Location = new System.Drawing.Point(233, 37);
            this.txtSubtitle.Name = "txtSubtitle";
            this.txtSubtitle.Properties.Appearance.Options.UseFont = true;
            this.txtSubtitle.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSubtitle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSubtitle.Properties.MaxLength = 20;
            this.txtSubtitle.Size = new System.Drawing.Size(199, 22);
            this.txtSubtitle.TabIndex = 4;
            // 
            // btnApplyShort
            // 
            this.btnApplyShort.Appearance.Options.UseFont = true;
            this.btnApplyShort.Enabled = false;
            this.btnApplyShort.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnApplyShort.ImageOptions.Image")));
            this.btnApplyShort.Location = new System.Drawing.Point(144, 315);
            this.btnApplyShort.Name = "btnApplyShort";
            this.btnApplyShort.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btnApplyShort.Size = new System.Drawing.Size(23, 23);
            this.btnApplyShort.TabIndex = 20;
            this.btnApplyShort.ToolTip = "적용";
            this.btnApplyShort.Click += new System.EventHandler(this.btnApplyShort_Click);
            // 
            // txtShortValue
            // 
            this.txtShortValue.EditValue = "1000";
            this.txtShortValue.Enabled = false;
            this.txtShortValue.Location = new System.Drawing.Point(96, 316);
            this.txtShortValue.Name = "txtShortValue";
            this.txtShortValue.Properties.Appearance.Options.UseFont = true;
            this.txtShortValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtShortValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtShortValue.Size = new System.Drawing.Size(45, 22);
            this.txtShortValue.TabIndex = 19;
            // 
            // cboMultiDivide
            // 
            this.cboMultiDivide.EditValue = "X";
            this.cboMultiDivide.Enabled = false;
            this.cboMultiDivide.Location = new System.Drawing.Point(55, 316);
            this.cboMultiDivide.Name = "cboMultiDivide";
            this.cboMultiDivide.Properties.Appearance.Options.UseFont = true;
            this.cboMultiDivide.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMultiDivide.Properties.Items.AddRange(new object[] {
            "X",
            "/"});
            this.cboMultiDivide.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboMultiDivide.Size = new System.Drawing.Size(35, 22);
            this.cboMultiDivide.TabIndex = 18;
            // 
            // chkShort
            // 
            this.chkShort.Location = new System.Drawing.Point(10, 317);
            this.chkShort.Name = "chkShort";
            this.chkShort.Properties.Appearance.Options.UseFont = true;
            this.chkShort.Properties.Caption = "축약";
            this.chkShort.Size = new System.Drawing.Size(45, 19);
            this.chkShort.TabIndex = 17;
            this.chkShort.CheckedChanged += new System.EventHandler(this.chkShort_CheckedChanged);
            // 
            // chkSetComma
            // 
            this.chkSetComma.Location = new System.Drawing.Point(113, 288);
            this.chkSetComma.Name = "chkSetComma";
            this.chkSetComma.Properties.Appearance.Options.UseFont = true;
            this.chkSetComma.Properties.Caption = "천단위 구분";
            this.chkSetComma.Size = new System.Drawing.Size(56, 19);
            this.chkSetComma.TabIndex = 16;
            this.chkSetComma.CheckedChanged += new System.EventHandler(this.chkSetComma_CheckedChanged);
            // 
            // cboFormat
            // 
            this.cboFormat.EditValue = "0";
            this.cboFormat.Location = new System.Drawing.Point(55, 287);
            this.cboFormat.Name = "cboFormat";
            this.cboFormat.Properties.Appearance.Options.UseFont = true;
            this.cboFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFormat.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.cboFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFormat.Size = new System.Drawing.Size(52, 22);
            this.cboFormat.TabIndex = 15;
            this.cboFormat.SelectedIndexChanged += new System.EventHandler(this.cboFormat_SelectedIndexChanged);
            // 
            // colorStart
            // 
            this.colorStart.EditValue = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colorStart.Location = new System.Drawing.Point(11, 76);
            this.colorStart.Name = "colorStart";
            this.colorStart.Properties.Appearance.Options.UseFont = true;
            this.colorStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorStart.Size = new System.Drawing.Size(130, 22);
            this.colorStart.TabIndex = 3;
            // 
            // cboStep
            // 
            this.cboStep.Location = new System.Drawing.Point(71, 30);
            this.cboStep.Name = "cboStep";
            this.cboStep.Properties.Appearance.Options.UseFont = true;
            this.cboStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStep.Properties.Items.AddRange(new object[] {
            "5",
            "7",
            "10",
            "12",
            "15"});
            this.cboStep.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboStep.Size = new System.Drawing.Size(70, 22);
            this.cboStep.TabIndex = 1;
            this.cboStep.SelectedIndexChanged += new System.EventHandler(this.cboStep_SelectedIndexChanged);
            // 
            // btnApplyMinMax
            // 
            this.btnApplyMinMax.Appearance.Options.UseFont = true;
            this.btnApplyMinMax.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnApplyMinMax.ImageOptions.Image")));
            this.btnApplyMinMax.Location = new System.Drawing.Point(144, 206);
            this.btnApplyMinMax.Name = "btnApplyMinMax";
            this.btnApplyMinMax.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btnApplyMinMax.Size = new System.Drawing.Size(23, 23);
            this.btnApplyMinMax.TabIndex = 11;
            this.btnApplyMinMax.ToolTip = "적용";
            this.btnApplyMinMax.Click += new System.EventHandler(this.btnApplyMinMax_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(144, 116);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton2.Size = new System.Drawing.Size(23, 23);
            this.simpleButton2.TabIndex = 6;
            this.simpleButton2.ToolTip = "적용";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // cboLegendType
            // 
            this.cboLegendType.Location = new System.Drawing.Point(11, 256);
            this.cboLegendType.Name = "cboLegendType";
            this.cboLegendType.Properties.Appearance.Options.UseFont = true;
            this.cboLegendType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLegendType.Properties.Items.AddRange(new object[] {
            "값(처음) ~ 값(끝)",
            "값(끝)",
            "수동입력"});
            this.cboLegendType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboLegendType.Size = new System.Drawing.Size(156, 22);
            this.cboLegendType.TabIndex = 13;
            this.cboLegendType.SelectedIndexChanged += new System.EventHandler(this.cboLegendType_SelectedIndexChanged);
            // 
            // colorEnd
            // 
            this.colorEnd.EditValue = System.Drawing.Color.Red;
            this.colorEnd.Location = new System.Drawing.Point(11, 117);
            this.colorEnd.Name = "colorEnd";
            this.colorEnd.Properties.Appearance.Options.UseFont = true;
            this.colorEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEnd.Size = new System.Drawing.Size(130, 22);
            this.colorEnd.TabIndex = 5;
            // 
            // txtMax
            // 
            this.txtMax.Location = new System.Drawing.Point(11, 207);
            this.txtMax.Name = "txtMax";
            this.txtMax.Properties.Appearance.Options.UseFont = true;
            this.txtMax.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMax.Size = new System.Drawing.Size(130, 22);
            this.txtMax.TabIndex = 10;
            // 
            // txtMin
            // 
            this.txtMin.Location = new System.Drawing.Point(11, 166);
            this.txtMin.Name = "txtMin";
            this.txtMin.Properties.Appearance.Options.UseFont = true;
            this.txtMin.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMin.Size = new System.Drawing.Size(130, 22);
            this.txtMin.TabIndex = 8;
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(233, 12);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Properties.Appearance.Options.UseFont = true;
            this.txtTitle.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTitle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTitle.Properties.MaxLength = 20;
            this.txtTitle.Size = new System.Drawing.Size(199, 22);
            this.txtTitle.TabIndex = 2;
            // 
            // PopupSetupLegend
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(650, 405);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cboTemplates);
            this.Controls.Add(this.txtSubtitle);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dgColor);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRestoreDefault);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupSetupLegend";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "범례";
            this.Load += new System.EventHandler(this.PopupSetupLegend_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTemplates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMultiDivide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetComma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLegendType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
