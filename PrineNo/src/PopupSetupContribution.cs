/*
 * Asks for a year and one of two items, then hands them back to the caller. Clicking the button
 * copies the chosen year and the item text into GetYear and GetItem, sets the result to OK and
 * closes the form. The caller should read these properties after ShowDialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace PrineNo
{
    public class PopupSetupContribution : XtraForm
    {
        private IContainer components;
        private SimpleButton btnAnalysis;
        private RadioGroup rdoItems;
        private ComboBoxEdit cboYear;
        private LabelControl labelControl13;
        private LabelControl labelControl1;

        /// <summary>
        /// These stay null until the button is clicked, because only the click handler sets them.
        /// </summary>
        public string GetYear { get; set; }
        public string GetItem { get; set; }

        public PopupSetupContribution()
        {   
            InitializeComponent();

            // The designer's year list is replaced, so the combo offers only 2014, preselected at
            // index 0, which keeps SelectedItem non-null for the click handler.
            cboYear.Properties.Items.Clear();
            cboYear.Properties.Items.Add(2014);
            cboYear.SelectedIndex = 0;
        }

        private void btnAnalysis_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // The year is stored as text, so the int 2014 added in the constructor becomes "2014".
            GetYear = cboYear.SelectedItem.ToString();
            GetItem = rdoItems.Properties.Items[rdoItems.SelectedIndex].ToString();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnAnalysis = new SimpleButton();
            this.rdoItems = new RadioGroup();
            this.cboYear = new ComboBoxEdit();
            this.labelControl13 = new LabelControl();
            this.labelControl1 = new LabelControl();
            ((ISupportInitialize)(this.rdoItems.Properties)).BeginInit();
            ((ISupportInitialize)(this.cboYear.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnalysis
            // 
            this.btnAnalysis.Appearance.Options.UseFont = true;
            this.btnAnalysis.DialogResult = DialogResult.OK;
            this.btnAnalysis.Location = new Point(73, 86);
            this.btnAnalysis.Name = "btnAnalysis";
            this.btnAnalysis.Size = new Size(112, 30);
            this.btnAnalysis.TabIndex = 4;
            this.btnAnalysis.Text = "분석";
            this.btnAnalysis.Click += new EventHandler(this.btnAnalysis_Click);
            // 
            // rdoItems
            // 
            this.rdoItems.Location = new Point(73, 43);
            this.rdoItems.Name = "rdoItems";
            this.rdoItems.Properties.Appearance.BackColor = Color.White;
            this.rdoItems.Properties.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            this.rdoItems.Properties.Appearance.Options.UseBackColor = true;
            this.rdoItems.Properties.Appearance.Options.UseForeColor = true;
            this.rdoItems.Properties.BorderStyle = BorderStyles.Office2003;
            this.rdoItems.Properties.ColumnIndent = 1;
            this.rdoItems.Properties.Columns = 2;
            this.rdoItems.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(null, "BOD"),
            new RadioGroupItem(null, "TP")});
            this.rdoItems.Properties.ItemsLayout = RadioGroupItemsLayout.Flow;
            this.rdoItems.Size = new Size(112, 33);
            this.rdoItems.TabIndex = 3;
            // 
            // cboYear
            // 
            this.cboYear.Location = new Point(73, 12);
            this.cboYear.Name = "cboYear";
            this.cboYear.Properties.Appearance.Options.UseFont = true;
            this.cboYear.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cboYear.Properties.Items.AddRange(new object[] {
            "2016",
            "2015",
            "2014",
            "2013",
            "2012",
            "2011",
            "2010"});
            this.cboYear.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cboYear.Size = new Size(112, 22);
            this.cboYear.TabIndex = 1;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new Point(16, 15);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(51, 15);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "검색년도:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new Point(12, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(55, 15);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "분석 항목:";
            // 
            // PopupSetupContribution
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(197, 126);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.rdoItems);
            this.Controls.Add(this.btnAnalysis);
            this.Font = new Font("굴림", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "PopupSetupContribution";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "기여율 분석 설정";
            ((ISupportInitialize)(this.rdoItems.Properties)).EndInit();
            ((ISupportInitialize)(this.cboYear.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
