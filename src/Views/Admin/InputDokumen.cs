/*
 * Creates or updates one document type. Load copies the caller's values into the fields only when
 * an id is given. Save trims and checks the three fields, then passes them to SimpanDokumen with a
 * flag that tells insert from update. The dialog closes itself only after a successful save, so
 * IsDataSaved stays false if it is closed any other way.
 */
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using System;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Admin
{
    /// <summary>
    /// Adds a document type, or edits one when IdDokumen is set. The caller fills the properties,
    /// shows the dialog, then reads IsDataSaved.
    /// </summary>
    public sealed partial class InputDokumen : Form
    {
        private readonly TemplateController _controller = new TemplateController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        /// <summary>
        /// A null id means add mode, and in add mode the other three input properties are never
        /// read.
        /// </summary>
        public int? IdDokumen { private get; set; }
        public string JenisDokumen { private get; set; }
        public string NamaDokumen { private get; set; }
        public string Keterangan { private get; set; }
        public bool IsDataSaved { get; private set; }

        public InputDokumen()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        private void InputDokumen_Load(object sender, EventArgs e)
        {
            if (!IdDokumen.HasValue)
            {
                return;
            }

            LabelH1.Text = "Edit Jenis Dokumen";
            TextKode.Text = JenisDokumen;
            TextNama.Text = NamaDokumen;
            TextKet.Text = Keterangan;
        }

        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            // Checks follow the on-screen order and stop at the first empty field.
            var kosong = TextKode.Text.Trim().Length == 0 ? "Masukan kode dokumen."
                : TextNama.Text.Trim().Length == 0 ? "Masukan nama dokumen."
                : TextKet.Text.Trim().Length == 0 ? "Masukan keterangan dokumen." : null;
            if (kosong != null)
            {
                _notifHelper.MsgBoxWarning(kosong);
                return;
            }

            // HasValue chooses update over insert, and 0 fills the id argument in add mode. For
            // example, IdDokumen = 5 sends true and 5, while null sends false and 0.
            IsDataSaved = await _controller.SimpanDokumen(IdDokumen.HasValue, TextKode.Text.Trim(), TextNama.Text.Trim(),
                TextKet.Text.Trim(), IdDokumen ?? 0, this);

            if (IsDataSaved)
            {
                Close();
            }
        }
    }
}
