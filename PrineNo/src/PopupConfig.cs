using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PrineNo
{
    /// <summary>
    /// 설정: edits the settings of config.ini [System] (the options, and each layer's marker type and colour) and
    /// the reference bands of reference.ini (values and colours per item, '|'-separated). 저장 writes them into the
    /// main form's tables and applies them (RefreshModifiedConfig); the files are written when the program closes.
    /// </summary>
    public class PopupConfig : XtraForm
    {
        private readonly MainFrame main;
        private readonly Hashtable htGeneral;
        private readonly Hashtable htReference;
        private readonly DataGridView dgvGeneral = NewGrid();
        private readonly DataGridView dgvLayers = NewGrid();
        private readonly DataGridView dgvReference = NewGrid();

        public PopupConfig(MainFrame main, Hashtable htGeneral, Hashtable htReference)
        {
            this.main = main;
            this.htGeneral = htGeneral;
            this.htReference = htReference;
            Text = "설정";
            Size = new Size(640, 520);
            StartPosition = FormStartPosition.CenterParent;

            dgvGeneral.Columns.Add("key", "항목");
            dgvGeneral.Columns.Add("value", "값");
            dgvGeneral.Columns[0].ReadOnly = true;
            foreach (string key in htGeneral.Keys.OfType<string>().Where(k => htGeneral[k] is string).OrderBy(k => k))
                dgvGeneral.Rows.Add(key, htGeneral[key]);

            dgvLayers.Columns.Add("layer", "레이어");
            dgvLayers.Columns.Add("marker", "마커");
            dgvLayers.Columns.Add("color", "색상");
            dgvLayers.Columns[0].ReadOnly = true;
            foreach (string layerName in UserConstants.LayerName)
            {
                GeneralConfigObject layer = Utilities.GetConfigDataObject(htGeneral, layerName);
                if (layer != null)
                    dgvLayers.Rows.Add(layer.ID, layer.Value, layer.Color);
            }

            dgvReference.Columns.Add("item", "항목");
            dgvReference.Columns.Add("values", "값");
            dgvReference.Columns.Add("colors", "색상");
            dgvReference.Columns[0].ReadOnly = true;
            foreach (ReferenceObject reference in htReference.Values.OfType<ReferenceObject>().OrderBy(r => r.ItemName))
                dgvReference.Rows.Add(reference.ItemName, string.Join("|", reference.ValueList), string.Join("|", reference.ColorList.Select(ColorTranslator.ToHtml)));

            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            AddPage(tabs, "일반", dgvGeneral);
            AddPage(tabs, "레이어", dgvLayers);
            AddPage(tabs, "기준", dgvReference);
            SimpleButton btnSave = new SimpleButton { Text = "저장", Dock = DockStyle.Bottom, Height = 32 };
            btnSave.Click += btnSave_Click;
            Controls.Add(tabs);
            Controls.Add(btnSave);
        }

        private static DataGridView NewGrid()
        {
            return new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        }

        private static void AddPage(TabControl tabs, string caption, Control content)
        {
            TabPage page = new TabPage(caption);
            page.Controls.Add(content);
            tabs.TabPages.Add(page);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvGeneral.Rows)
                htGeneral[row.Cells[0].Value] = Convert.ToString(row.Cells[1].Value);

            bool isLayerPropertiesChanged = false;
            foreach (DataGridViewRow row in dgvLayers.Rows)
            {
                GeneralConfigObject layer = Utilities.GetConfigDataObject(htGeneral, Convert.ToString(row.Cells[0].Value));
                string marker = Convert.ToString(row.Cells[1].Value), color = Convert.ToString(row.Cells[2].Value);
                isLayerPropertiesChanged |= layer.Value != marker || layer.Color != color;
                layer.Value = marker;
                layer.Color = color;
            }

            foreach (DataGridViewRow row in dgvReference.Rows)
            {
                ReferenceObject reference = Utilities.GetReferenceDataObject(htReference, Convert.ToString(row.Cells[0].Value));
                reference.ValueList = Convert.ToString(row.Cells[1].Value).Split('|').ToList();
                reference.ColorList = Convert.ToString(row.Cells[2].Value).Split('|').Select(ColorTranslator.FromHtml).ToList();
            }

            main.RefreshModifiedConfig(isLayerPropertiesChanged);
            DialogResult = DialogResult.OK;
        }
    }
}
