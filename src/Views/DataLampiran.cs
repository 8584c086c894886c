/*
 * Lists one proposal's files of one kind, chosen by JenisLampiran: "2" means process results and
 * any other value means attachments. Load sets the title and decides, from the current user and
 * the proposal's maker, whether upload and delete are allowed. It then loads the grid and, when
 * they are allowed, fills the document-type list. Upload and delete pick the results or attachment
 * call of UsulanController from IsHasil, while download uses one call for both kinds. The grid
 * selection feeds _idFile, which download and delete need, and each reload clears it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.sibaja.Views
{
    /// <summary>
    /// The files of one proposal of one kind: attachments ("1") or process results ("2"). Set the
    /// properties before showing the dialog; they are read on Load.
    /// </summary>
    public sealed partial class DataLampiran : Form
    {
        /// <summary>
        /// Id of the selected file row. It is null after every reload and whenever the grid has no
        /// current record, and download and delete do nothing while it is null.
        /// </summary>
        private int? _idFile;

        private readonly UsulanController _controller = new UsulanController();
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public int IdUsulan { get; set; }
        public int IdPembuat { get; set; }
        public string JenisLampiran { get; set; }
        public string Perihal { get; set; }

        /// <summary>
        /// Any other JenisLampiran, including null, is handled as attachments.
        /// </summary>
        private bool IsHasil => JenisLampiran == "2";

        public DataLampiran()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        /// <summary>
        /// _idFile is cleared before the grid is reloaded because the old rows go away. The
        /// controller call is made without awaiting anything.
        /// </summary>
        private void InitData()
        {
            _idFile = null;
            _controller.GetDataLampiran(IdUsulan, JenisLampiran, DataGGC, this);
        }

        private async void DataLampiran_Load(object sender, EventArgs e)
        {
            Text = LabelH1.Text = IsHasil ? "Hasil Proses Usulan" : "Lampiran Usulan";
            LabelPerihal.Text = Perihal;

            // Attachments are kept by the proposal's maker, results by those who process it.
            var bolehUbah = IsHasil ? Globals.UserId != IdPembuat : Globals.UserId == IdPembuat;
            // One flag governs every upload control and the delete button, and download stays
            // enabled for all users. For example, on results a user whose UserId equals IdPembuat
            // gets false and can only view and download.
            ComboDokumen.Enabled = TextFile.Enabled = ButtonFile.Enabled = ButtonUpload.Enabled = bolehUbah;
            ButtonHapus.Enabled = bolehUbah;

            InitData();

            if (bolehUbah)
            {
                // The document-type list is filled only for users who may upload. For anyone else
                // it stays empty.
                await _controller.FillCombo(ComboDokumen, "2", "", "", this);
            }
        }

        private void ButtonFile_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Title = @"Pilih file dokumen", Filter = FileHelper.TipeFile("pdf") })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    TextFile.Text = dialog.FileName;
                }
            }
        }

        private async void ButtonUpload_Click(object sender, EventArgs e)
        {
            if (ComboDokumen.SelectedIndex < 0)
            {
                _notifHelper.MsgBoxWarning("Pilih Jenis Dokumen.");
                return;
            }

            var file = TextFile.Text.Trim();
            if (file.Length == 0)
            {
                _notifHelper.MsgBoxWarning("Pilih file dokumen.");
                return;
            }

            if (!File.Exists(file))
            {
                _notifHelper.MsgBoxWarning("File dokumen tidak ditemukan.");
                return;
            }

            // SelectedValue must be integer text. For attachments the same id also looks up
            // jenis_dok in msdokumen, and that value is passed as text, or as null when the lookup
            // returns null.
            var idDok = int.Parse(ComboDokumen.SelectedValue.ToString());

            // A second file of one document type is refused by the server; the controller warns.
            var hasil = IsHasil
                ? await _controller.UploadDataHasil(IdUsulan, idDok, Globals.UserId.Value, file, this)
                : await _controller.UploadDataLampiran(IdUsulan, idDok, Globals.UserId.Value,
                    _dbHelper.GetDataFromTable("jenis_dok", "msdokumen", "dok_id", idDok)?.ToString(), file, this);

            // On failure the path stays in the box and the grid is not reloaded.
            if (!hasil)
            {
                return;
            }

            TextFile.Text = "";
            InitData();
        }

        private void ButtonDownload_Click(object sender, EventArgs e)
        {
            if (!_idFile.HasValue)
            {
                return;
            }

            // The copy goes to the temp folder as "<Jenis Dokumen>.<extension of file_name>".
            var namaFile = DataGridHelper.GetCellValue<string>(DataGGC, "file_name");
            // The target folder is a sibaja subfolder of the temp path. For example, file_name
            // "scan.final.pdf" with Jenis Dokumen "SPK" gives extension "pdf", because
            // GetExtension takes only the part after the last dot and the dot is trimmed. The same
            // call serves both attachments and results.
            _controller.DownloadHasil(
                IdUsulan,
                namaFile,
                Path.Combine(Path.GetTempPath(), "sibaja"),
                DataGridHelper.GetCellValue<string>(DataGGC, "Jenis Dokumen"),
                Path.GetExtension(namaFile).TrimStart('.'),
                this);
        }

        private async void ButtonHapus_Click(object sender, EventArgs e)
        {
            if (!_idFile.HasValue)
            {
                return;
            }

            // The row's document type name goes with the id to the delete call chosen by IsHasil.
            // The grid reloads only when that call succeeds.
            var jenisDok = DataGridHelper.GetCellValue<string>(DataGGC, "Jenis Dokumen");
            var hasil = IsHasil
                ? await _controller.HapusDataHasil(_idFile.Value, jenisDok, this)
                : await _controller.HapusDataLampiran(_idFile.Value, jenisDok, this);

            if (!hasil)
            {
                return;
            }

            InitData();
        }

        private void DataGGC_SelectedRecordsChanged(object sender, SelectedRecordsChangedEventArgs e)
        {
            if (!DataGGC.Visible)
            {
                return;
            }

            // With no current record the id goes back to null instead of being read from a missing
            // row.
            _idFile = DataGGC.Table.CurrentRecord == null
                ? (int?)null
                : DataGridHelper.GetCellValue<int>(DataGGC, "file_id");
        }

        private void DataGGC_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            // Only a left-button double click starts a download. It runs through the button's
            // handler, so the same no-selection check applies.
            if (e.Inner.MouseEventArgs.Button == MouseButtons.Left)
            {
                ButtonDownload.PerformClick();
            }
        }
    }
}
