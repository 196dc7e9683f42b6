/*
 * Shows a small fixed tool-window dialog, centered on its parent, with two radio choices and one
 * button. The button carries DialogResult.OK, so a caller using ShowDialog gets OK when it is
 * clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace PrineNo
{
    public class PopupSelectType : XtraForm
    {
        private IContainer components;
        private SimpleButton btnGoto;
        private RadioGroup rdoPollLoad;

        public PopupSelectType(string _code)
        {
            InitializeComponent();
        }

        #region - User Control Event -

        /// <summary>
        /// Close is called on top of the button's DialogResult, which by itself already ends a
        /// modal dialog.
        /// </summary>
        private void btnGoto_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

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
            this.btnGoto = new SimpleButton();
            this.rdoPollLoad = new RadioGroup();
            ((ISupportInitialize)(this.rdoPollLoad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGoto
            // 
            this.btnGoto.Appearance.Options.UseFont = true;
            this.btnGoto.DialogResult = DialogResult.OK;
            this.btnGoto.Location = new Point(210, 17);
            this.btnGoto.Name = "btnGoto";
            this.btnGoto.Size = new Size(62, 23);
            this.btnGoto.TabIndex = 1;
            this.btnGoto.Text = "이동";
            this.btnGoto.Click += new EventHandler(this.btnGoto_Click);
            // 
            // rdoPollLoad
            // 
            this.rdoPollLoad.Location = new Point(12, 12);
            this.rdoPollLoad.Name = "rdoPollLoad";
            this.rdoPollLoad.Properties.Appearance.BackColor = Color.White;
            this.rdoPollLoad.Properties.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            this.rdoPollLoad.Properties.Appearance.Options.UseBackColor = true;
            this.rdoPollLoad.Properties.Appearance.Options.UseFont = true;
            this.rdoPollLoad.Properties.Appearance.Options.UseForeColor = true;
            this.rdoPollLoad.Properties.BorderStyle = BorderStyles.Office2003;
            this.rdoPollLoad.Properties.ColumnIndent = 1;
            this.rdoPollLoad.Properties.Columns = 2;
            this.rdoPollLoad.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(null, "오염원"),
            new RadioGroupItem(null, "부하량")});
            this.rdoPollLoad.Properties.ItemsLayout = RadioGroupItemsLayout.Flow;
            this.rdoPollLoad.Size = new Size(192, 33);
            this.rdoPollLoad.TabIndex = 0;
            // 
            // PopupSelectType
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 55);
            this.Controls.Add(this.rdoPollLoad);
            this.Controls.Add(this.btnGoto);
            this.Font = new Font("굴림", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupSelectType";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "상세검색 이동 설정";
            ((ISupportInitialize)(this.rdoPollLoad.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
