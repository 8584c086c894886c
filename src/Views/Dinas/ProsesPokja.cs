/*
 * Shows one proposal waiting at POKJA and lets the member either send it on or cancel it. The
 * caller sets the write-only properties; the Load handler copies them onto the labels once. The
 * two file buttons open DataLampiran for the same proposal. ButtonProses asks for confirmation,
 * and ButtonTolak requires a message. Each of those two then awaits UsulanController, stores the
 * result in IsDataSaved and closes the form only when that result is true.
 */
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using System;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Dinas
{
    /// <summary>
    /// The POKJA member's dialog for a proposal waiting at POKJA: KIRIM finishes it, TOLAK ends it.
    /// The caller sets the properties before showing it and reads IsDataSaved after.
    /// </summary>
    public sealed partial class ProsesPokja : Form, IProsesUsulan
    {
        private readonly UsulanController _controller = new UsulanController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        /// <summary>
        /// Load reads each of these values once, so they must be set before the form is shown; an
        /// unset string shows as empty on its label.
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
        /// Stays false when the form is closed without a successful controller call, so the caller
        /// can tell whether anything was saved.
        /// </summary>
        public bool IsDataSaved { get; private set; }

        public ProsesPokja()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        private void ProsesPokja_Load(object sender, EventArgs e)
        {
            LabelTanggalMasuk.Text = "Tanggal Masuk: " + TanggalMasuk;
            LabelPengirim.Text = Pengirim;
            LabelPembuat.Text = Pembuat + " /  " + Jabatan;
            LabelOpd.Text = NamaOpd;
            LabelTanggalUsulan.Text = TanggalUsulan;
            LabelKet.Text = KetUsulan;
            LabelPesan.Text = KetDisposisi;
            LabelPerihal.Text = Perihal;
        }

        private void ButtonLampiran_Click(object sender, EventArgs e)
        {
            using var lampiran = new DataLampiran { IdUsulan = IdUsulan, IdPembuat = IdPembuat, JenisLampiran = "1", Perihal = Perihal };
            lampiran.ShowDialog(this);
        }

        private void ButtonHasil_Click(object sender, EventArgs e)
        {
            // Same dialog as ButtonLampiran_Click, differing only in JenisLampiran "2" instead of
            // "1".
            using var lampiran = new DataLampiran { IdUsulan = IdUsulan, IdPembuat = IdPembuat, JenisLampiran = "2", Perihal = Perihal };
            lampiran.ShowDialog(this);
        }

        private async void ButtonTolak_Click(object sender, EventArgs e)
        {
            // Cancelling needs a reason, and a message of only spaces counts as empty.
            if (TextPesan.Text.Trim().Length == 0)
            {
                _notifHelper.MsgBoxWarning("Masukan pesan atau alasan pembatalan usulan.");
                TextPesan.Focus();
                return;
            }

            // The message is sent untrimmed here, while ButtonProses_Click trims it. When the call
            // gives false, the form stays open with the message kept for another try.
            IsDataSaved = await _controller.BatalProsesPokja(IdUsulan, TextPesan.Text, Perihal, this);
            if (IsDataSaved) Close();
        }

        private async void ButtonProses_Click(object sender, EventArgs e)
        {
            // Only the No answer stops here; any other result proceeds.
            if (_notifHelper.MsgBoxQuestion($"Proses usulan untuk '{Perihal}'?") == DialogResult.No) return;

            // Unlike cancelling, an empty message is accepted here.
            IsDataSaved = await _controller.ProsesPokja(IdUsulan, TextPesan.Text.Trim(), Perihal, this);
            if (IsDataSaved) Close();
        }
    }
}
