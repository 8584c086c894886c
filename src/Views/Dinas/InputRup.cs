/*
 * Collects one procurement plan (RUP) package from the user and saves it through the controller.
 * On load, the procurement-type and selection-method combos are filled from the database helper.
 * Saving checks that every field is filled in, then passes the trimmed texts, parsed numbers and
 * combo values to the controller. After a successful save the package fields are cleared but the
 * RUP code and fund source are kept, so the dialog stays open for entering further packages under
 * them.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;

namespace id.go.torlator.sibaja.Views.Dinas
{
    public sealed partial class InputRup : Form
    {
        public InputRup()
        {
            InitializeComponent();

            BackColor = Globals.PrimaryBgColor;
        }

        /// <summary>
        /// Checks the fields in tab order. The first empty field throws, which is caught right here
        /// so that its message appears as a warning and the method returns false. Only emptiness is
        /// checked, not whether the numbers parse.
        /// </summary>
        private bool ValidasiInput()
        {
            try
            {
                if (TextNoRup.Text.Length == 0)
                {
                    throw new Exception("Masukan kode RUP.");
                }

                if (TextPaket.Text.Length == 0)
                {
                    throw new Exception("Masukan Nama Paket kegiatan.");
                }

                if (ComboSumberDana.Text.Length == 0)
                {
                    throw new Exception("Pilih Sumber Dana.");
                }

                if (ComboPengadaan.Text.Length == 0)
                {
                    throw new Exception("Pilih Jenis Pengadaan.");
                }

                if (ComboPemilihan.Text.Length == 0)
                {
                    throw new Exception("Pilih Metode Pemilihan.");
                }

                if (TextVolume.Text.Length == 0)
                {
                    throw new Exception("Masukan jumlah paket.");
                }

                if (TextPagu.Text.Length == 0)
                {
                    throw new Exception("Masukan Total Pagu.");
                }

                if (TextUraian.Text.Length == 0)
                {
                    throw new Exception("Masukan Uraian kegiatan.");
                }

                return true;
            }
            catch (Exception e)
            {
                _notifHelper.MsgBoxWarning(e.Message, "");
                return false;
            }
        }

        private async Task InitData()
        {
            // Both combos must be filled before saving, because the save handler parses their
            // SelectedValue as an int.
            await _dbHelper.FillCombo(ComboPengadaan, "4", "0", this);
            await _dbHelper.FillCombo(ComboPemilihan, "5", "0", this);
        }

        private async void InputRup_Load(object sender, EventArgs e)
        {
            await InitData();
        }

        public bool IsDataSaved = false;
        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (!ValidasiInput())
                return;

            // The fund source is sent as its position in the designer's item list, so "DANA
            // ALOKASI KHUSUS" is sent as 1.
            var hasil = await _controller.SimpanDataRup(
                TextNoRup.Text.Trim(),
                TextPaket.Text.Trim(),
                ComboSumberDana.SelectedIndex,
                int.Parse(ComboPengadaan.SelectedValue.ToString()),
                int.Parse(ComboPemilihan.SelectedValue.ToString()),
                int.Parse(TextVolume.Text.Trim()),
                double.Parse(TextPagu.Text),
                TextUraian.Text.Trim(),
                this);

            // The caller reads this after the dialog closes. It stays true once any package of
            // this dialog was saved, even if a later attempt fails.
            IsDataSaved |= hasil;

            // On failure the entries stay in place so the user can correct them and try again.
            if (!hasil)
                return;

            CleanUp();
        }

        /// <summary>
        /// Setting Handled drops the typed key. The helper is given the current text as well as the
        /// key.
        /// </summary>
        private void TextVolume_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!_appHelper.IsNumber(e.KeyChar, TextVolume.Text))
                e.Handled = true;
        }

        private void TextPagu_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!_appHelper.IsNumber(e.KeyChar, TextPagu.Text))
                e.Handled = true;
        }

        private void TextNoRup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!_appHelper.IsNumber(e.KeyChar, TextNoRup.Text))
                e.Handled = true;
        }

        /// <summary>
        /// The RUP code and fund source are left as they are. Setting the combos' index to -1
        /// empties their Text, so validation makes the user choose again.
        /// </summary>
        private void CleanUp()
        {
            TextPaket.Text = "";
            TextVolume.Text = "";
            TextPagu.Text = "";
            TextUraian.Text = "";
            ComboPengadaan.SelectedIndex = -1;
            ComboPemilihan.SelectedIndex = -1;

            TextPaket.Focus();
        }
    }
}
