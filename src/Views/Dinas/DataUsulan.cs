/*
 * Lists the proposals in a grouping grid filled by UsulanController.GetDataUsulan and keeps the
 * current row's usulan_id in _idData, which the delete and attachment actions need before they do
 * anything. InitData clears that id before each reload, and the selection handler sets it again
 * from the current record. Adding reloads only when the InputUsulan dialog reports a save, and
 * deleting reloads only when HapusUsulan returns true. Typing in the search box rewrites the
 * controller's BindData.Filter across four columns. While the form is shown, the MDI parent's
 * panel is hidden, and it is shown again on close.
 */
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Dinas
{
    /// <summary>
    /// The proposals of the user's OPD with their status: new, delete, attachments and results.
    /// </summary>
    public sealed partial class DataUsulan : Form
    {
        /// <summary>
        /// Id of the selected proposal, or null when no record is current; ShowLampiran and
        /// ButtonHapus_Click return at once while it is null.
        /// </summary>
        private int? _idData;

        private readonly UsulanController _controller = new UsulanController();

        public DataUsulan()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        private void InitData()
        {
            // Cleared first so a row that disappears on reload cannot still be deleted or opened;
            // the reload's own selection sets it again.
            _idData = null;
            _controller.GetDataUsulan(DataGGC, this);
        }

        private void DataUsulan_Load(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;
            InitData();
        }

        /// <summary>
        /// Casts MdiParent to MainForm, so the form must be opened as an MDI child of MainForm or
        /// these lines throw.
        /// </summary>
        private void DataUsulan_Shown(object sender, EventArgs e)
        {
            ((MainForm)MdiParent).ShowPanel = false;
            ((MainForm)MdiParent).RemoveChildBorder();
        }

        /// <summary>
        /// Restores the panel that the Shown handler hid.
        /// </summary>
        private void DataUsulan_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((MainForm)MdiParent).ShowPanel = true;
        }

        private void ButtonTambah_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the method ends, after IsDataSaved has been read.
            using var form = new InputUsulan();
            form.ShowDialog();

            // Closing the dialog without saving skips the reload, so the current selection stays.
            if (!form.IsDataSaved)
            {
                return;
            }

            InitData();
        }

        /// <summary>
        /// The cell values are read when the click happens, before the await, so they come from the
        /// row selected at that moment.
        /// </summary>
        private async void ButtonHapus_Click(object sender, EventArgs e)
        {
            if (!_idData.HasValue)
            {
                return;
            }

            // The row's flg decides: done proposals are refused, ones in process asked harder.
            var hasil = await _controller.HapusUsulan(
                _idData.Value,
                DataGridHelper.GetCellValue<string>(DataGGC, "Perihal"),
                DataGridHelper.GetCellValue<string>(DataGGC, "flg"),
                this);

            // A refused or failed delete leaves the list and the selection as they are.
            if (!hasil)
            {
                return;
            }

            InitData();
        }

        /// <summary>
        /// Opens DataLampiran for the selected proposal, taking pembuat_id and Perihal from the
        /// current grid row; the Lampiran button passes kind "1" and the Hasil button passes "2".
        /// </summary>
        private void ShowLampiran(string jenisLampiran)
        {
            if (!_idData.HasValue)
            {
                return;
            }

            using var lampiran = new DataLampiran
            {
                IdUsulan = _idData.Value,
                IdPembuat = DataGridHelper.GetCellValue<int>(DataGGC, "pembuat_id"),
                JenisLampiran = jenisLampiran,
                Perihal = DataGridHelper.GetCellValue<string>(DataGGC, "Perihal")
            };
            lampiran.ShowDialog();
        }

        private void ButtonLampiran_Click(object sender, EventArgs e)
        {
            ShowLampiran("1");
        }

        private void ButtonHasil_Click(object sender, EventArgs e)
        {
            ShowLampiran("2");
        }

        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            InitData();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sends every cell activation to column 0, so the current cell is always in the first
        /// column whichever cell was clicked.
        /// </summary>
        private void DataGGC_TableControlCurrentCellActivating(object sender, GridTableControlCurrentCellActivatingEventArgs e)
        {
            e.Inner.ColIndex = 0;
        }

        private void DataGGC_SelectedRecordsChanged(object sender, SelectedRecordsChangedEventArgs e)
        {
            // Selection changes raised while the grid is hidden are ignored, and _idData keeps its
            // last value.
            if (!DataGGC.Visible)
            {
                return;
            }

            // A reload to an empty list leaves no current record; no id is kept then.
            _idData = DataGGC.Table.CurrentRecord == null
                ? (int?)null
                : DataGridHelper.GetCellValue<int>(DataGGC, "usulan_id");
        }

        private void DataGGC_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            // A left double-click goes through the Lampiran button, including its check for a
            // selected id.
            if (e.Inner.MouseEventArgs.Button == MouseButtons.Left)
            {
                ButtonLampiran.PerformClick();
            }
        }

        private void TextCari__TextChanged(object sender, EventArgs e)
        {
            if (!DataGGC.Visible)
            {
                return;
            }

            // The trimmed text is escaped before it goes inside the quotes and is then matched as
            // a substring in each column; for example "jalan" gives [Perihal] LIKE '%jalan%' OR
            // [Jenis Usulan] LIKE '%jalan%' and so on.
            var cari = DataGridHelper.EscapeFilterValue(TextCari.Texts.Trim());
            _controller.BindData.Filter = "[Perihal] LIKE '%" + cari + "%'" +
                " OR [Jenis Usulan] LIKE '%" + cari + "%'" +
                " OR [Paket RUP] LIKE '%" + cari + "%'" +
                " OR [Status] LIKE '%" + cari + "%'";
        }
    }
}
