using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PrineNo
{
    /// <summary>
    /// The database catalogue (db_info): each data set with its period, source and how it is collected.
    /// </summary>
    public class PopupDBStatus : XtraForm
    {
        private static readonly string[] Captions = { "분류", "세부분류", "시작", "종료", "기관", "출처", "수집주기", "비고" };

        public PopupDBStatus()
        {
            Text = "데이터현황";
            Size = new Size(900, 480);
            StartPosition = FormStartPosition.CenterParent;

            DataTable status = MySqlDao.instance.SelectDBStatus();
            for (int i = 0; i < Captions.Length && i < status.Columns.Count; i++)
                status.Columns[i].Caption = Captions[i];
            DataGridView dgvStatus = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            dgvStatus.DataBindingComplete += (sender, e) =>
            {
                foreach (DataGridViewColumn column in dgvStatus.Columns)
                    column.HeaderText = status.Columns[column.DataPropertyName].Caption;
            };
            dgvStatus.DataSource = status;
            Controls.Add(dgvStatus);
        }
    }
}
