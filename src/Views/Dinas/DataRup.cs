/*
 * Lists RUP packages in the MainForm MDI window and lets the user add, delete, reload and search
 * them through TagihanController, which fills DataGGC and owns the BindData that the search box
 * filters. _idData carries the selected row's rup_id from the selection handler to the delete
 * button, and InitData clears it before each reload. Add and delete reload the list only when
 * their step reports success.
 */
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Dinas
{
    /// <summary>
    /// The RUP packages sp_list_rup gives the logged-in user: its OPD's, or every OPD's for the
    /// administrator (Admin.DataRup is this same screen).
    /// </summary>
    public partial class DataRup : Form
    {
        /// <summary>
        /// Null means no row is selected, and the delete button then does nothing.
        /// </summary>
        private int? _idData;

        private readonly TagihanController _controller = new TagihanController();

        public DataRup()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        private async Task InitData()
        {
            // Cleared first because the reload replaces the rows the id came from.
            _idData = null;
            await _controller.GetDataRup(DataGGC, this);
        }

        private async void DataRup_Load(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;
            await InitData();
        }

        private void DataRup_Shown(object sender, EventArgs e)
        {
            ((MainForm)MdiParent).ShowPanel = false;
            ((MainForm)MdiParent).RemoveChildBorder();
        }

        private void DataRup_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((MainForm)MdiParent).ShowPanel = true;
        }

        private async void ButtonTambah_Click(object sender, EventArgs e)
        {
            using var form = new InputRup();
            // ShowDialog blocks until InputRup closes. Its IsDataSaved then decides whether the
            // list is reloaded, and the using declaration disposes the form when the handler ends.
            form.ShowDialog();

            if (!form.IsDataSaved)
            {
                return;
            }

            await InitData();
        }

        private async void ButtonHapus_Click(object sender, EventArgs e)
        {
            if (!_idData.HasValue)
            {
                return;
            }

            // The selected row's Nama Paket goes along with the id, and a false result leaves the
            // list as it is.
            if (!await _controller.HapusDataRup(_idData.Value, DataGridHelper.GetCellValue<string>(DataGGC, "Nama Paket"), this))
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
            // Each activation is moved to column 0, so the current cell stays in the first column
            // whichever column was clicked.
            e.Inner.ColIndex = 0;
        }

        private void DataGGC_SelectedRecordsChanged(object sender, SelectedRecordsChangedEventArgs e)
        {
            if (!DataGGC.Visible)
            {
                return;
            }

            // Selecting a row whose rup_id is 12 sets 12, and losing the current row sets null.
            _idData = DataGGC.Table.CurrentRecord == null ? (int?)null : DataGridHelper.GetCellValue<int>(DataGGC, "rup_id");
        }

        private void TextCari__TextChanged(object sender, EventArgs e)
        {
            if (!DataGGC.Visible)
            {
                return;
            }

            var cari = DataGridHelper.EscapeFilterValue(TextCari.Texts.Trim());
            _controller.BindData.Filter = $"[Kode RUP] LIKE '%{cari}%' OR [Nama Paket] LIKE '%{cari}%' OR [OPD] LIKE '%{cari}%'";
        }
    }
}
