/*
 * Shows the templates that TemplateController loads into DataGGC in a fixed dialog, and saves the
 * selected template's file to a path the user picks. Selection stores the row's template_id in
 * _idData. The download button, or a left double-click that presses it, asks for a target through
 * SaveFileDialog. It then hands the path to SimpanFile, which downloads the bytes through
 * TemplateRest and writes them with FileHelper. Nothing is downloaded until a row has been
 * selected.
 */
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using id.go.torlator.sibaja.Helper.Interfaces;
using id.go.torlator.sibaja.RestApi;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Dinas
{
    /// <summary>Lists the templates and saves the selected one's file where the user picks.</summary>
    public sealed partial class DataTemplate : Form
    {
        /// <summary>
        /// Null until the first selection, and this code never clears it once set. SimpanFile reads
        /// its Value, so it must be called only after a selection.
        /// </summary>
        private int? _idData;

        private readonly TemplateController _controller = new TemplateController();
        private readonly TemplateRest _templateRest = new TemplateRest();
        private readonly FileHelper _fileHelper = new FileHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public DataTemplate()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        private async void DataTemplate_Load(object sender, EventArgs e)
        {
            await _controller.GetDataTemplate(DataGGC, this);
        }

        private async void ButtonDownload_Click(object sender, EventArgs e)
        {
            if (!_idData.HasValue)
            {
                return;
            }

            // The template's name with the stored file's extension, e.g. "Form KAK.docx".
            var ext = Path.GetExtension(DataGridHelper.GetCellValue<string>(DataGGC, "file_name"));
            // For a stored file "a.pdf", ext is ".pdf" and the dialog filter comes from
            // TipeFile("pdf").
            using (var dialog = new SaveFileDialog
                   {
                       FileName = DataGridHelper.GetCellValue<string>(DataGGC, "Nama Template") + ext,
                       Filter = FileHelper.TipeFile(ext.TrimStart('.'))
                   })
            {
                // Cancelling the dialog ends here, before any download.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                await SimpanFile(dialog.FileName);
            }
        }

        /// <summary>
        /// Downloads the selected template's file and writes it to fileTujuan; false, after a
        /// warning, when the download or the write failed.
        /// </summary>
        public async Task<bool> SimpanFile(string fileTujuan)
        {
            byte[] bytes;
            bool saved;

            // The wait cursor covers only the download and the write, so it is restored before
            // either message box appears.
            using (new WaitCursor(this))
            {
                bytes = await _templateRest.DownloadTemplate(_idData.Value);
                // The && skips the write when the download returned null, which lets the message
                // below tell a failed download from a failed write.
                saved = bytes != null && _fileHelper.BytesToFile(bytes, fileTujuan);
            }

            if (!saved)
            {
                _notifHelper.MsgBoxWarning(bytes == null ? "Gagal download file template." : "Gagal simpan file template.");
                return false;
            }

            _notifHelper.MsgBoxInfo("File template berhasil disimpan.");
            return true;
        }

        private void DataGGC_SelectedRecordsChanged(object sender, SelectedRecordsChangedEventArgs e)
        {
            if (!DataGGC.Visible)
            {
                return;
            }

            _idData = DataGridHelper.GetCellValue<int>(DataGGC, "template_id");
        }

        private void DataGGC_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            if (_idData.HasValue && e.Inner.MouseEventArgs.Button == MouseButtons.Left)
            {
                ButtonDownload.PerformClick();
            }
        }
    }
}
