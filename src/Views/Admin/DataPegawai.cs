/*
 * Lists user-to-group assignments in a grid through PenggunaController and lets an admin assign a
 * group to a user or remove an entry. The user comes from ComboPengguna and the group from
 * ComboGrup. Selecting a row stores its "pengguna_id" in _idData for deletion. Every successful
 * change calls InitData, which clears the id and reloads the grid and the user combo in that
 * order. The search box filters the bound rows by name, position, OPD and group.
 */
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Admin
{
    public sealed partial class DataPegawai : Form
    {
        /// <summary>
        /// Id from the selected row. It is null when nothing or no current record is selected, and
        /// delete then does nothing.
        /// </summary>
        private int? _idData;

        private readonly PenggunaController _controller = new PenggunaController();
        /// <summary>
        /// Shows the warnings when a required combo is left empty.
        /// </summary>
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public DataPegawai()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        /// <summary>
        /// Reloads the list and the users combo together: a user with a group leaves the combo, a
        /// removed one comes back.
        /// </summary>
        private async Task InitData()
        {
            _idData = null;
            await _controller.GetDataPengguna(DataGGC, this);
            await _controller.FillComboPengguna(ComboPengguna, "3", "0", this);
        }

        private async void DataPegawai_Load(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;
            await InitData();
        }

        private void DataPegawai_Shown(object sender, EventArgs e)
        {
            ((MainForm)MdiParent).ShowPanel = false;
            ((MainForm)MdiParent).RemoveChildBorder();
        }

        private void DataPegawai_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((MainForm)MdiParent).ShowPanel = true;
        }

        private async void ButtonTambah_Click(object sender, EventArgs e)
        {
            // The user is checked before the group, so only the first missing choice is reported.
            if (ComboPengguna.SelectedIndex < 0)
            {
                _notifHelper.MsgBoxWarning("Pilih pengguna.");
                return;
            }

            if (ComboGrup.SelectedIndex < 0)
            {
                _notifHelper.MsgBoxWarning("Pilih grup pengguna.");
                return;
            }

            // The zero-based index goes in; the controller stores index + 1 (1 Inspektorat, 2 PP,
            // 3 POKJA).
            if (!await _controller.SimpanDataPengguna(int.Parse(ComboPengguna.SelectedValue.ToString()),
                    ComboGrup.SelectedIndex, ComboPengguna.Text, this))
                return;

            // The group choice is cleared only after a successful save. A failed save keeps both
            // choices for a retry.
            ComboGrup.SelectedIndex = -1;
            await InitData();
        }

        private async void ButtonHapus_Click(object sender, EventArgs e)
        {
            if (!_idData.HasValue)
            {
                return;
            }

            // The displayed "Nama" is passed along with the id. A false result skips the reload
            // and keeps the selection.
            if (!await _controller.HapusDataPengguna(_idData.Value, DataGridHelper.GetCellValue<string>(DataGGC, "Nama"), this))
                return;

            await InitData();
        }

        private async void ButtonRefresh_Click(object sender, EventArgs e)
        {
            await InitData();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DataGGC_TableControlCurrentCellActivating(object sender, GridTableControlCurrentCellActivatingEventArgs e)
        {
            // Forces column index 0 whichever cell the user activates.
            e.Inner.ColIndex = 0;
        }

        private void DataGGC_SelectedRecordsChanged(object sender, SelectedRecordsChangedEventArgs e)
        {
            if (!DataGGC.Visible)
            {
                return;
            }

            // With no current record the id becomes null instead of being read from an absent row.
            _idData = DataGGC.Table.CurrentRecord == null ? (int?)null : DataGridHelper.GetCellValue<int>(DataGGC, "pengguna_id");
        }

        private void TextCari__TextChanged(object sender, EventArgs e)
        {
            if (!DataGGC.Visible)
            {
                return;
            }

            var cari = DataGridHelper.EscapeFilterValue(TextCari.Texts.Trim());
            // For "budi" each of the four columns gets LIKE '%budi%', and the conditions are
            // joined with OR.
            _controller.BindData.Filter = $"[Nama] LIKE '%{cari}%' OR [Jabatan] LIKE '%{cari}%' OR [OPD] LIKE '%{cari}%' OR [Grup] LIKE '%{cari}%'";
        }
    }
}
