/*
 * Collects a new proposal: the date, an RUP package, the proposal type, the subject and a note,
 * plus attachment files that are held in the controller's DtLampiran table until saving. On load,
 * the grid is bound to that table, and the controller fills the package combo (kind "1", for
 * Globals.UserId) and the document-type combo (kind "2"). Picking a package shows its jenis,
 * metode, volume and pagu from TagihanController.GetInfoRup. Simpan runs ValidasiInput, then
 * passes everything to SimpanUsulan, whose result becomes IsDataSaved; the dialog closes only when
 * that is true.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;

namespace id.go.torlator.sibaja.Views.Dinas
{
    /// <summary>
    /// A new proposal on one of the OPD's RUP packages, with its attachments. The caller shows the
    /// dialog, then reads IsDataSaved.
    /// </summary>
    public sealed partial class InputUsulan : Form
    {
        /// <summary>
        /// Owns DtLampiran, the pending attachments that the grid, TambahLampiran, HapusLampiran,
        /// ValidasiInput and SimpanUsulan all share.
        /// </summary>
        private readonly UsulanController _controller = new UsulanController();
        /// <summary>
        /// Used only to look up package details when the package combo changes.
        /// </summary>
        private readonly TagihanController _rupController = new TagihanController();
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        /// <summary>
        /// Indonesian culture for the pagu figure, which uses a dot as the thousands separator.
        /// </summary>
        private readonly CultureInfo _cultureInfo = new CultureInfo("id-ID");

        /// <summary>
        /// Stays false unless SimpanUsulan succeeds, so a dialog closed any other way reads as not
        /// saved.
        /// </summary>
        public bool IsDataSaved { get; private set; }

        public InputUsulan()
        {
            InitializeComponent();

            BackColor = Globals.PrimaryBgColor;
            // Prefills today's date in the same dd/MM/yyyy format that ValidasiInput parses.
            TextTanggal.Text = DateTime.Now.ToString("dd/MM/yyyy");
            ShowInfoRup("-", "-", 0, 0);
        }

        private async void InputUsulan_Load(object sender, EventArgs e)
        {
            // The grid shows the picked attachments straight from DtLampiran, so TambahLampiran
            // and HapusLampiran show at once.
            DataGGC.DataSource = _controller.DtLampiran;
            // dok_id and jenis_dok stay in DtLampiran but are not shown in the grid.
            DataGGC.TableDescriptor.VisibleColumns.Remove("dok_id");
            DataGGC.TableDescriptor.VisibleColumns.Remove("jenis_dok");
            DataGridHelper.FormatTable(DataGGC);

            // The two fills run one after the other, the package combo first.
            await _controller.FillCombo(ComboRup, "1", Globals.UserId, "", this);
            await _controller.FillCombo(ComboDokumen, "2", "", "", this);
        }

        /// <summary>
        /// Fills the four package labels; for example, a pagu of 1500000 shows as "Pagu: Rp
        /// 1.500.000".
        /// </summary>
        private void ShowInfoRup(string jenis, string metode, int volume, long pagu)
        {
            LabelJenis.Text = "Jenis: " + jenis;
            LabelMetode.Text = "Metode: " + metode;
            LabelVolume.Text = "Volume: " + volume;
            LabelPagu.Text = "Pagu: Rp " + pagu.ToString("N0", _cultureInfo);
        }

        private void ComboRup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the combo is being bound SelectedValue is not an id yet; the panel is cleared.
            if (ComboRup.SelectedIndex < 0 || !int.TryParse(ComboRup.SelectedValue?.ToString(), out var rupId))
            {
                ShowInfoRup("-", "-", 0, 0);
                return;
            }

            _rupController.GetInfoRup(rupId, out var jenis, out var metode, out var volume, out var pagu);
            ShowInfoRup(jenis, metode, volume, pagu);
        }

        private void ButtonFile_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Title = @"Pilih file lampiran", Filter = FileHelper.TipeFile("pdf") })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    TextFile.Text = dialog.FileName;
                }
            }
        }

        /// <summary>
        /// Needs a document type, a non-empty path and an existing file, in that order, and warns
        /// at the first one missing.
        /// </summary>
        private void ButtonTambahLampiran_Click(object sender, EventArgs e)
        {
            if (ComboDokumen.SelectedIndex < 0)
            {
                _notifHelper.MsgBoxWarning("Pilih Jenis Dokumen lampiran.");
                return;
            }

            var file = TextFile.Text.Trim();
            if (file.Length == 0)
            {
                _notifHelper.MsgBoxWarning("Pilih file lampiran.");
                return;
            }

            if (!File.Exists(file))
            {
                _notifHelper.MsgBoxWarning("File lampiran tidak ditemukan.");
                return;
            }

            // SelectedValue holds the dok_id and is parsed as an int; jenis_dok is then looked up
            // in msdokumen by that id and becomes null if the lookup returns null.
            var idDok = int.Parse(ComboDokumen.SelectedValue.ToString());
            var jenisDok = _dbHelper.GetDataFromTable("jenis_dok", "msdokumen", "dok_id", idDok)?.ToString();

            // A second file of the same document type is refused with a warning by the controller.
            if (!_controller.TambahLampiran(ComboDokumen.Text, file, idDok, jenisDok))
            {
                return;
            }

            // The path is cleared only after the row is accepted, so a refused file stays in the
            // box.
            TextFile.Text = "";
        }

        private void ButtonHapusLampiran_Click(object sender, EventArgs e)
        {
            // With no current record there is nothing to remove, and the click does nothing.
            if (DataGGC.Table.CurrentRecord == null)
            {
                return;
            }

            // Removes by the Jenis Dokumen text, which names one row because each document type
            // can be added only once.
            _controller.HapusLampiran(DataGridHelper.GetCellValue<string>(DataGGC, "Jenis Dokumen"));
        }

        /// <summary>
        /// Each failed check throws its message, which the catch shows as a warning before
        /// returning false; tanggal is then DateTime.MinValue or whatever the failed parse left.
        /// </summary>
        private bool ValidasiInput(out DateTime tanggal)
        {
            tanggal = DateTime.MinValue;
            try
            {
                // Checks follow the on-screen order and stop at the first empty field.
                if (TextTanggal.Text.Trim().Length == 0)
                {
                    throw new Exception("Masukan tanggal usulan.");
                }

                // Only the exact dd/MM/yyyy pattern is accepted, so "31/01/2024" passes while
                // "2024-01-31" is rejected.
                if (!DateTime.TryParseExact(TextTanggal.Text.Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture,
                        DateTimeStyles.None, out tanggal))
                {
                    throw new Exception("Tanggal usulan harus berformat dd/mm/yyyy, misalnya 31/01/2024.");
                }

                if (ComboRup.SelectedIndex < 0)
                {
                    throw new Exception("Pilih paket RUP.");
                }

                // The combo is a DropDownList, so its Text stays empty until an item is picked.
                if (ComboJenisUsulan.Text.Length == 0)
                {
                    throw new Exception("Pilih Jenis Usulan.");
                }

                if (TextPerihal.Text.Trim().Length == 0)
                {
                    throw new Exception("Masukan Perihal usulan.");
                }

                if (TextKet.Text.Trim().Length == 0)
                {
                    throw new Exception("Masukan Keterangan usulan.");
                }

                // At least one attachment row is required.
                if (_controller.DtLampiran.Rows.Count == 0)
                {
                    throw new Exception("Tambahkan file lampiran usulan.");
                }

                return true;
            }
            catch (Exception e)
            {
                _notifHelper.MsgBoxWarning(e.Message, "");
                return false;
            }
        }

        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (!ValidasiInput(out var tanggal))
            {
                return;
            }

            // SimpanUsulan uploads every row of DtLampiran once the proposal has its id.
            IsDataSaved = await _controller.SimpanUsulan(
                tanggal.ToString("yyyy-MM-dd"),
                int.Parse(ComboRup.SelectedValue.ToString()),
                ComboJenisUsulan.Text,
                TextPerihal.Text.Trim(),
                TextKet.Text.Trim(),
                this);

            // On failure the dialog stays open with every input intact so the user can try again.
            if (!IsDataSaved)
            {
                return;
            }

            Close();
        }
    }
}
