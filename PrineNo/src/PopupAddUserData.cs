using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PrineNo
{
    /// <summary>
    /// The user layers kept in the database (user_layer_lists / user_layer_items): a new layer is read from a CSV
    /// file whose header is "sitename,address,lon,lat" followed by up to ten attribute names, one site per line;
    /// a layer can be renamed or deleted. After each change the map's user layers are rebuilt.
    /// </summary>
    public class PopupAddUserData : XtraForm
    {
        private readonly MainFrame main;
        private readonly DataGridView dgvLayers = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly TextEdit txtName = new TextEdit { Width = 200 };

        public PopupAddUserData(MainFrame main)
        {
            this.main = main;
            Text = "사용자 레이어";
            Size = new Size(560, 400);
            StartPosition = FormStartPosition.CenterParent;

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, Padding = new Padding(4) };
            SimpleButton btnAdd = new SimpleButton { Text = "CSV 추가" }, btnRename = new SimpleButton { Text = "이름 변경" }, btnDelete = new SimpleButton { Text = "삭제" };
            btnAdd.Click += btnAdd_Click;
            btnRename.Click += btnRename_Click;
            btnDelete.Click += btnDelete_Click;
            buttons.Controls.AddRange(new Control[] { new LabelControl { Text = "레이어 이름" }, txtName, btnAdd, btnRename, btnDelete });
            Controls.Add(dgvLayers);
            Controls.Add(buttons);
            LoadLayers();
        }

        private void LoadLayers()
        {
            dgvLayers.DataSource = MySqlDao.instance.SelectUserLayerInfo();
        }

        private int SelectedLayerIdx()
        {
            return dgvLayers.CurrentRow == null ? -1 : Convert.ToInt32(((DataRowView)dgvLayers.CurrentRow.DataBoundItem)["idx"]);
        }

        private void LayersChanged()
        {
            LoadLayers();
            main.UpdateUserLayerInfo();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                Utilities.UserMessageBox("레이어 이름을 입력하세요.", Utilities.MessageBoxType.WARNING);
                return;
            }
            string[] lines;
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "CSV file (*.csv)|*.csv" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                lines = File.ReadAllLines(dialog.FileName).Where(l => l.Trim() != "").ToArray();
            }
            string[] header = lines.Length > 0 ? lines[0].Split(',') : new string[0];
            if (header.Length < 4 || header.Length > 14)
            {
                Utilities.UserMessageBox("CSV 첫 줄은 sitename,address,lon,lat 와 10개 이하의 속성 이름이어야 합니다.", Utilities.MessageBoxType.ERROR);
                return;
            }

            DataTable layers = MySqlDao.instance.SelectUserLayerInfo();
            int idx = layers.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["idx"])).DefaultIfEmpty(0).Max() + 1;
            List<string> layer = new List<string> { idx.ToString(), txtName.Text.Trim() };
            layer.AddRange(Enumerable.Range(4, 10).Select(i => i < header.Length ? header[i].Trim() : ""));
            MySqlDao.instance.InsertUserLayer(layer.ToArray());

            foreach (string line in lines.Skip(1))
            {
                string[] cells = line.Split(',');
                List<string> item = new List<string> { idx.ToString() };
                item.AddRange(Enumerable.Range(0, 14).Select(i => i < cells.Length ? cells[i].Trim() : ""));
                MySqlDao.instance.InsertUserLayerItems(item.ToArray());
            }
            LayersChanged();
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            int idx = SelectedLayerIdx();
            if (idx == -1 || txtName.Text.Trim() == "")
                return;
            MySqlDao.instance.UpdateUserLayer(txtName.Text.Trim(), idx);
            LayersChanged();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int idx = SelectedLayerIdx();
            if (idx == -1 || Utilities.UserMessageBox("선택한 레이어를 삭제하시겠습니까?", Utilities.MessageBoxType.QUESTION) == DialogResult.No)
                return;
            MySqlDao.instance.DeleteUserLayerItems(idx.ToString());
            MySqlDao.instance.DeleteUserLayer(idx);
            LayersChanged();
        }
    }
}
