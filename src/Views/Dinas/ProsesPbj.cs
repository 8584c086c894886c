/*
 * Copies caller-set properties into labels once on Load, then fills the POKJA combo and grid
 * through the controllers. TAMBAH adds the chosen member and reloads both lists. LAMPIRAN and
 * HASIL open the same attachment dialog and differ only in the type code they pass. TOLAK and
 * KIRIM each make one controller call whose boolean result becomes IsDataSaved, and the form
 * closes only when that result is true.
 */
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using System;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Dinas
{
    /// <summary>
    /// The PBJ user's dialog for a proposal waiting at PBJ: adds the POKJA members who will see it,
    /// then KIRIM sends it on to them or TOLAK ends it. The caller sets the properties before
    /// showing it and reads IsDataSaved after.
    /// </summary>
    public sealed partial class ProsesPbj : Form, IProsesUsulan
    {
        private readonly UsulanController _controller = new UsulanController();
        private readonly PenggunaController _penggunaController = new PenggunaController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        /// <summary>
        /// Setters are public and getters private, so callers can only write these; they must be
        /// set before Load runs because Load reads them once.
        /// </summary>
        public int IdDisposisi { private get; set; }
        public int IdUsulan { private get; set; }
        public int IdPembuat { private get; set; }
        public string TanggalMasuk { private get; set; }
        public string Pengirim { private get; set; }
        public string Pembuat { private get; set; }
        public string Jabatan { private get; set; }
        public string NamaOpd { private get; set; }
        public string Perihal { private get; set; }
        public string TanggalUsulan { private get; set; }
        public string KetUsulan { private get; set; }
        public string KetDisposisi { private get; set; }
        /// <summary>
        /// Stays false if the dialog is closed without a successful TOLAK or KIRIM.
        /// </summary>
        public bool IsDataSaved { get; private set; }

        public ProsesPbj()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        /// <summary>
        /// Labels are filled before the first await, so the proposal details show while the POKJA
        /// lists are still loading.
        /// </summary>
        private async void ProsesPbj_Load(object sender, EventArgs e)
        {
            LabelTanggalMasuk.Text = "Tanggal Masuk: " + TanggalMasuk;
            LabelPengirim.Text = Pengirim;
            LabelPembuat.Text = Pembuat + " /  " + Jabatan;
            LabelOpd.Text = NamaOpd;
            LabelTanggalUsulan.Text = TanggalUsulan;
            LabelKet.Text = KetUsulan;
            LabelPesan.Text = KetDisposisi;
            LabelPerihal.Text = Perihal;
            await LoadPokja();
        }

        /// <summary>The combo offers the POKJA members not yet added; the grid lists those added.</summary>
        private async System.Threading.Tasks.Task LoadPokja()
        {
            await _penggunaController.FillComboPenerima(IdUsulan, ComboPokja, this);
            await _controller.GetDataPegawaiPokja(IdUsulan, DataGGC, this);
        }

        private async void ButtonTambahPokja_Click(object sender, EventArgs e)
        {
            // With DropDownList style there is no free text, so an index below zero means no
            // member is selected.
            if (ComboPokja.SelectedIndex < 0)
            {
                _notifHelper.MsgBoxWarning("Pilih anggota POKJA.");
                ComboPokja.Focus();
                return;
            }

            // SelectedValue must hold an integer id or int.Parse throws; both lists are reloaded
            // only when the add succeeds.
            if (await _controller.TambahPokja(IdUsulan, int.Parse(ComboPokja.SelectedValue.ToString()), this))
            {
                await LoadPokja();
            }
        }

        private void ButtonLampiran_Click(object sender, EventArgs e)
        {
            // The using disposes the dialog after ShowDialog returns.
            using var lampiran = new DataLampiran { IdUsulan = IdUsulan, IdPembuat = IdPembuat, JenisLampiran = "1", Perihal = Perihal };
            lampiran.ShowDialog(this);
        }

        private void ButtonHasil_Click(object sender, EventArgs e)
        {
            using var lampiran = new DataLampiran { IdUsulan = IdUsulan, IdPembuat = IdPembuat, JenisLampiran = "2", Perihal = Perihal };
            lampiran.ShowDialog(this);
        }

        private async void ButtonTolak_Click(object sender, EventArgs e)
        {
            // Rejection requires a non-blank reason, while KIRIM accepts an empty message; the
            // check trims, but the untrimmed text is what gets sent.
            if (TextPesan.Text.Trim().Length == 0)
            {
                _notifHelper.MsgBoxWarning("Masukan pesan atau alasan pembatalan usulan.");
                TextPesan.Focus();
                return;
            }

            // A false result leaves the form open with the text intact for another try.
            IsDataSaved = await _controller.BatalProses(IdDisposisi, TextPesan.Text, Perihal, this);
            if (IsDataSaved) Close();
        }

        private async void ButtonProses_Click(object sender, EventArgs e)
        {
            // Only DialogResult.No cancels; any other answer proceeds.
            if (_notifHelper.MsgBoxQuestion($"Proses usulan untuk '{Perihal}'?") == DialogResult.No) return;

            // The procedure refuses a proposal with no POKJA member yet.
            IsDataSaved = await _controller.ProsesPbj(IdDisposisi, TextPesan.Text.Trim(), this);
            if (IsDataSaved) Close();
        }
    }
}
