/*
 * Lists document records in a grid that TemplateController fills, and lets the user add, edit,
 * delete, reload and search them. Selecting a row stores its id in _idData, and the edit, delete
 * and double-click handlers read it. Adding and editing open InputDokumen as a modal dialog, and
 * the list reloads only after a save. Each reload clears the stored id first. The search box
 * rewrites the controller's filter instead of querying again.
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
    public sealed partial class DataDokumen : Form
    {
        /// <summary>
        /// Id from the selected row's "dok_id" cell. While it is null, edit, delete and
        /// double-click do nothing.
        /// </summary>
        private int? _idData;

        private readonly TemplateController _controller = new TemplateController();

        public DataDokumen()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        private Task InitData()
        {
            // Cleared first so a row that disappears on reload cannot still be edited or deleted.
            _idData = null;
            // Returns the controller's task so callers can await the actual load. The id is
            // already null while the load runs.
            return _controller.GetDataDokumen(DataGGC, this);
        }

        private async void DataDokumen_Load(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;
            await InitData();
        }

        /// <summary>
        /// Hides the parent's panel while this child is showing. FormClosed turns it back on, so
        /// the two handlers must stay paired.
        /// </summary>
        private void DataDokumen_Shown(object sender, EventArgs e)
        {
            ((MainForm)MdiParent).ShowPanel = false;
            ((MainForm)MdiParent).RemoveChildBorder();
        }

        private void DataDokumen_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((MainForm)MdiParent).ShowPanel = true;
        }

        private async void ButtonTambah_Click(object sender, EventArgs e)
        {
            await ShowInput(new InputDokumen());
        }

        private async void ButtonEdit_Click(object sender, EventArgs e)
        {
            if (!_idData.HasValue)
            {
                return;
            }

            // Every value except the id comes from the grid's current row, which is the same
            // selection that set _idData.
            await ShowInput(new InputDokumen
            {
                IdDokumen = _idData.Value,
                JenisDokumen = DataGridHelper.GetCellValue<string>(DataGGC, "jenis_dok"),
                NamaDokumen = DataGridHelper.GetCellValue<string>(DataGGC, "Nama Dokumen"),
                Keterangan = DataGridHelper.GetCellValue<string>(DataGGC, "Keterangan"),
            });
        }

        /// <summary>Shows the input dialog and reloads the list only when it reports a save.</summary>
        private async Task ShowInput(InputDokumen input)
        {
            // ShowDialog blocks until the dialog closes, so IsDataSaved is final by the time it is
            // checked.
            using (input) input.ShowDialog();

            if (input.IsDataSaved)
            {
                await InitData();
            }
        }

        private async void ButtonHapus_Click(object sender, EventArgs e)
        {
            if (!_idData.HasValue)
            {
                return;
            }

            // The row's displayed name goes with the id. The list reloads only when the controller
            // returns true, so a cancelled or failed delete keeps the current selection.
            if (await _controller.HapusDokumen(_idData.Value, DataGridHelper.GetCellValue<string>(DataGGC, "Nama Dokumen"), this))
            {
                await InitData();
            }
        }

        private async void ButtonRefresh_Click(object sender, EventArgs e)
        {
            await InitData();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DataGGC_SelectedRecordsChanged(object sender, SelectedRecordsChangedEventArgs e)
        {
            // Selection changes on a hidden grid are ignored and leave _idData unchanged.
            if (!DataGGC.Visible)
            {
                return;
            }

            _idData = DataGridHelper.GetCellValue<int>(DataGGC, "dok_id");
        }

        private void DataGGC_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            // Right-clicks and double-clicks with no selection are ignored. PerformClick reuses
            // the edit button's full path, including its own null check.
            if (_idData.HasValue && e.Inner.MouseEventArgs.Button == MouseButtons.Left)
            {
                ButtonEdit.PerformClick();
            }
        }

        private void TextCari__TextChanged(object sender, EventArgs e)
        {
            if (!DataGGC.Visible)
            {
                return;
            }

            // Typing " surat " trims to "surat" and produces "[Kode] LIKE '%surat%' OR [Nama
            // Dokumen] LIKE '%surat%' OR [Keterangan] LIKE '%surat%'". An empty box gives '%%' on
            // all three columns.
            var cari = DataGridHelper.EscapeFilterValue(TextCari.Texts.Trim());
            _controller.BindData.Filter = "[Kode] LIKE '%" + cari + "%' OR [Nama Dokumen] LIKE '%" + cari + "%' OR [Keterangan] LIKE '%" + cari + "%'";
        }
    }
}
