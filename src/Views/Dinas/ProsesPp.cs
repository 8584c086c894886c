/*
 * Shows one proposal whose details the caller sets through write-only properties, and lets the
 * user open its attachment lists and then reject or process it through UsulanController. The
 * caller must set the properties before showing the form, because the Load handler copies them
 * into the labels once. After the form closes, IsDataSaved tells the caller whether the controller
 * call reported success.
 */
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using System;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Dinas;

public sealed partial class ProsesPp : Form, IProsesUsulan
{
    private readonly UsulanController _controller = new();
    private readonly NotifHelper _notifHelper = new();
    /// <summary>
    /// Identifies the record that both the reject and the process calls act on.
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
    /// Becomes true only when a controller call returns true, which is also the only path that
    /// closes the form from the buttons.
    /// </summary>
    public bool IsDataSaved { get; private set; }

    public ProsesPp()
    {
        InitializeComponent();

        BackColor = Globals.PrimaryBgColor;
    }

    /// <summary>
    /// Runs once from Load, so property values set after the form is shown are not displayed.
    /// </summary>
    private void InitData()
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


    private void ProsesPp_Load(object sender, EventArgs e)
    {
        InitData();
    }

    private void PictureLampiran_Click(object sender, EventArgs e)
    {
        // Type "1" opens the proposal's attachments; the result icon below uses "2". The dialog is
        // disposed when it closes.
        using var lampiran = new DataLampiran
        {
            IdUsulan = IdUsulan,
            IdPembuat = IdPembuat,
            JenisLampiran = "1",
            Perihal = Perihal
        };
        lampiran.ShowDialog(this);
    }

    private void PictureChat_Click(object sender, EventArgs e)
    {
        _notifHelper.MsgBoxInfo("Fasilitas ini belum tersedia.");
    }

    private void PictureHasil_Click(object sender, EventArgs e)
    {
        using var lampiran = new DataLampiran
        {
            IdUsulan = IdUsulan,
            IdPembuat = IdPembuat,
            JenisLampiran = "2",
            Perihal = Perihal
        };
        lampiran.ShowDialog(this);
    }

    private async void ButtonTolak_Click(object sender, EventArgs e)
    {
        // Rejecting needs a note that is not only spaces; the text is sent as typed, untrimmed
        // and already upper-cased by the text box.
        if (TextPesan.Text.Trim().Length == 0)
        {
            _notifHelper.MsgBoxWarning("Masukan pesan atau alasan pembatalan usulan.");
            TextPesan.Focus();
            return;
        }

        IsDataSaved = await _controller.BatalProses(IdDisposisi, TextPesan.Text, Perihal, this);
        if (!IsDataSaved) return;
        Close();
    }

    private async void ButtonProses_Click(object sender, EventArgs e)
    {
        // Answering No cancels the request; any other result goes on to processing.
        if (_notifHelper.MsgBoxQuestion(
                $"Proses usulan untuk '{Perihal}'?. {Environment.NewLine}{Environment.NewLine}Pastikan anda sudah menambahkan file Hasil proses usulan.") ==
            DialogResult.No) return;

        // The note is trimmed here and has no emptiness check, so processing may send an empty
        // note.
        IsDataSaved =
            await _controller.ProsesPp(IdDisposisi, IdUsulan, TextPesan.Text.Trim(), Perihal, this);
        if (!IsDataSaved) return;
        Close();
    }
}
