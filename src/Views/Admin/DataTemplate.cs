/*
 * Handles template files: a name, an optional note and a local file go to TemplateController, and
 * the stored templates are reloaded into DataGGC after every successful upload or delete.
 * Selecting a grid row sets _idData, the id the delete button acts on. InitData clears that id
 * before each reload, so a delete never uses a row from an earlier load. Every controller call
 * also receives the form itself.
 */
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using Syncfusion.Grouping;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Admin
{
    /// <summary>Uploads template files with a name and note, lists and deletes them.</summary>
    public sealed partial class DataTemplate : Form
    {
        /// <summary>
        /// Id of the selected template row. It is null until a row is picked after the last reload,
        /// and the delete button does nothing while it is null.
        /// </summary>
        private int? _idData;

        private readonly TemplateController _controller = new TemplateController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public DataTemplate()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        /// <summary>
        /// The controller's task is returned rather than awaited, so each caller awaits the grid
        /// load itself. The id is cleared first because the reload replaces the rows it pointed to.
        /// </summary>
        private Task InitData()
        {
            _idData = null;
            return _controller.GetDataTemplate(DataGGC, this);
        }

        private async void DataTemplate_Load(object sender, EventArgs e)
        {
            await InitData();
        }

        private void ButtonFile_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Title = "Pilih file template" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    TextFile.Text = dialog.FileName;
                }
            }
        }

        private async void ButtonUpload_Click(object sender, EventArgs e)
        {
            // The name is trimmed before the check, so a name of only spaces counts as empty. The
            // note is never checked and may be empty.
            if (TextNama.Text.Trim().Length == 0)
            {
                _notifHelper.MsgBoxWarning("Masukan nama template.");
                return;
            }

            // The path box is editable, so a typed path that names no file counts as no file.
            if (!File.Exists(TextFile.Text.Trim()))
            {
                _notifHelper.MsgBoxWarning("Pilih file template.");
                return;
            }

            // On false the three fields keep their values and the grid is not reloaded.
            if (!await _controller.SimpanTemplate(TextNama.Text.Trim(), TextKet.Text.Trim(), TextFile.Text.Trim(), this))
            {
                return;
            }

            TextNama.Text = "";
            TextKet.Text = "";
            TextFile.Text = "";
            await InitData();
        }

        private async void ButtonHapus_Click(object sender, EventArgs e)
        {
            if (!_idData.HasValue)
            {
                return;
            }

            // The template name is read from the current grid row and sent with the id. The list
            // reloads only when the controller reports success.
            if (await _controller.HapusTemplate(_idData.Value, DataGridHelper.GetCellValue<string>(DataGGC, "Nama Template"), this))
            {
                await InitData();
            }
        }

        private void DataGGC_SelectedRecordsChanged(object sender, SelectedRecordsChangedEventArgs e)
        {
            // While the grid is hidden, selection changes are ignored and _idData keeps its value.
            if (!DataGGC.Visible)
            {
                return;
            }

            _idData = DataGridHelper.GetCellValue<int>(DataGGC, "template_id");
        }
    }
}
