/*
 * Lists proposals waiting to be processed in a grid that UsulanController fills, and opens a
 * processing dialog for the selected row. Selecting a row stores its disposisi_id and usulan_id.
 * The Proses button, or a left double-click, copies the row's other columns into a dialog picked
 * by user group, and reloads the grid only if that dialog reports saved data. Typing in the search
 * box filters the controller's BindData. The context menu exports the grid to Excel or PDF and
 * opens the saved file.
 */
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using static id.go.torlator.sibaja.Helper.DataGridHelper;
using id.go.torlator.sibaja.Helper.UI.RJControls;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Dinas
{
    public sealed partial class DataProsesPp : Form
    {
        /// <summary>
        /// Disposition id of the selected row; while null, Proses and double-click do nothing. It
        /// is cleared after a refresh or a saved dialog, so an id from the old grid contents is not
        /// reused.
        /// </summary>
        private int? _idData;

        /// <summary>
        /// Proposal id, read from the same row and at the same time as _idData.
        /// </summary>
        private int? _idUsulan;

        private readonly UsulanController _controller = new UsulanController();

        public DataProsesPp()
        {
            InitializeComponent();
            // Set after InitializeComponent so it replaces the back colour the designer code
            // assigned.
            BackColor = Globals.PrimaryBgColor;
        }

        private void InitData()
        {
            // The controller fills DataGGC and is given this form as well. Handlers below skip
            // their work while DataGGC is hidden, as the designer leaves it.
            _controller.GetDataProses(DataGGC, this);
        }

        private void DataProsesPp_Load(object sender, EventArgs e)
        {
            // Fills the MDI parent's client area.
            Dock = DockStyle.Fill;
            InitData();
        }

        /// <summary>
        /// The form must be an MDI child of MainForm; with no parent the cast gives null and the
        /// member access throws.
        /// </summary>
        private void DataProsesPp_Shown(object sender, EventArgs e)
        {
            ((MainForm)MdiParent).ShowPanel = false;
            ((MainForm)MdiParent).RemoveChildBorder();
        }

        /// <summary>
        /// Shows again the parent panel that Shown hid.
        /// </summary>
        private void DataProsesPp_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((MainForm)MdiParent).ShowPanel = true;
        }

        private void ButtonProses_Click(object sender, EventArgs e)
        {
            if (!_idData.HasValue)
            {
                return;
            }

            // Each group gets its own dialog; the PBJ user is recognised as MainForm does.
            IProsesUsulan Buat<T>() where T : Form, IProsesUsulan, new() => new T
            {
                // Every property except the two ids is read from the grid's current row by column
                // name.
                IdDisposisi = _idData.Value,
                IdUsulan = _idUsulan.Value,
                IdPembuat = DataGridHelper.GetCellValue<int>(DataGGC, "pembuat_id"),
                TanggalMasuk = DataGridHelper.GetCellValue<string>(DataGGC, "Tanggal Masuk"),
                Pengirim = DataGridHelper.GetCellValue<string>(DataGGC, "Pengirim"),
                NamaOpd = DataGridHelper.GetCellValue<string>(DataGGC, "OPD"),
                Pembuat = DataGridHelper.GetCellValue<string>(DataGGC, "Pembuat"),
                Jabatan = DataGridHelper.GetCellValue<string>(DataGGC, "Jabatan"),
                Perihal = DataGridHelper.GetCellValue<string>(DataGGC, "Perihal Usulan"),
                TanggalUsulan = DataGridHelper.GetCellValue<string>(DataGGC, "Tanggal Usulan"),
                KetUsulan = DataGridHelper.GetCellValue<string>(DataGGC, "Ket. Usulan"),
                KetDisposisi = DataGridHelper.GetCellValue<string>(DataGGC, "Pesan Disposisi"),
            };
            // Conditions are checked in order: group "7" with the PBJ OPD id, then AppUserGrup
            // "1", then "3", else ProsesPp. For example, AppUserGrup "3" with UserGrup not "7"
            // gives ProsesPokja. The using statement disposes the dialog.
            using var dialog = Globals.UserGrup == "7" && Globals.UserOpdId == Globals.AppPbjId ? Buat<ProsesPbj>()
                : Globals.AppUserGrup == "1" ? Buat<ProsesInsp>() : Globals.AppUserGrup == "3" ? Buat<ProsesPokja>() : Buat<ProsesPp>();

            dialog.ShowDialog();

            // When nothing was saved, the grid and _idData stay as they are, so the same row can
            // be processed again.
            if (!dialog.IsDataSaved)
            {
                return;
            }

            _controller.GetDataProses(DataGGC, this);
            _idData = null;
        }

        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            _idData = null;
            _controller.GetDataProses(DataGGC, this);
        }

        private void ButtonMenu_Click(object sender, EventArgs e)
        {
            // Opens the menu just below the button, aligned to its left edge.
            cmsMenu.Show(this, ButtonMenu.Left, ButtonMenu.Top + ButtonMenu.Height);
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TsmExportXls_Click(object sender, EventArgs e)
        {
            if (!DataGGC.Visible)
            {
                return;
            }

            // A null or empty path means no file was written, so nothing is opened.
            var saveXlsLocation = DataGridHelper.ExportDataGridToXls(DataGGC, Text);

            if (string.IsNullOrEmpty(saveXlsLocation))
            {
                return;
            }

            Process.Start(saveXlsLocation);
        }

        private void TsmExportPdf_Click(object sender, EventArgs e)
        {
            if (!DataGGC.Visible)
            {
                return;
            }

            var savePdfLocation = DataGridHelper.ExportDataGridToPdf(DataGGC, Text);

            if (string.IsNullOrEmpty(savePdfLocation))
            {
                return;
            }

            Process.Start(savePdfLocation);
        }

        private void DataGGC_TableControlCurrentCellActivating(object sender, GridTableControlCurrentCellActivatingEventArgs e)
        {
            // Every cell activation is moved to column 0.
            e.Inner.ColIndex = 0;
        }

        private void DataGGC_SelectedRecordsChanged(object sender, SelectedRecordsChangedEventArgs e)
        {
            if (!DataGGC.Visible)
            {
                return;
            }

            // Both ids come from the row that is now current.
            _idData = DataGridHelper.GetCellValue<int>(DataGGC, "disposisi_id");
            _idUsulan = DataGridHelper.GetCellValue<int>(DataGGC, "usulan_id");
        }

        private void DataGGC_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            if (!_idData.HasValue)
            {
                return;
            }

            // Only the left button counts; going through PerformClick reuses the Proses checks.
            if (e.Inner.MouseEventArgs.Button == MouseButtons.Left)
            {
                ButtonProses.PerformClick();
            }
        }

        private void TextCari__TextChanged(object sender, EventArgs e)
        {
            if (!DataGGC.Visible)
            {
                return;
            }

            // The same trimmed and escaped text is matched as a substring in three columns joined
            // by OR. For example, "atk" gives [Perihal Usulan] LIKE '%atk%' OR [Pembuat] LIKE
            // '%atk%' OR [Jabatan] LIKE '%atk%'.
            _controller.BindData.Filter = "([Perihal Usulan]) LIKE '%" + EscapeFilterValue(TextCari.Texts.Trim()) + "%'" +
                " OR [Pembuat] LIKE '%" + EscapeFilterValue(TextCari.Texts.Trim()) + "%'" +
                " OR [Jabatan] LIKE '%" + EscapeFilterValue(TextCari.Texts.Trim()) + "%'";
        }
    }
}
