/*
 * Shows the stored announcement text and saves a replacement for it. InitData fetches the current
 * text on Load and again after each successful save.
 */
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Admin
{
    /// <summary>Shows the latest announcement and saves a new one.</summary>
    public sealed partial class InputPengumuman : Form
    {
        private readonly TemplateController _controller = new TemplateController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public InputPengumuman()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        private async Task InitData()
        {
            var isi = await _controller.GetPengumuman();
            // An empty result shows a fixed placeholder message instead of a blank box.
            LabelPengumuman.Text = isi.Length > 0 ? isi : "Belum ada pengumuman.";
        }

        private async void InputPengumuman_Load(object sender, EventArgs e)
        {
            await InitData();
        }

        private async void ButtonSimpan_Click(object sender, EventArgs e)
        {
            if (TextIsi.Text.Trim().Length == 0)
            {
                _notifHelper.MsgBoxWarning("Masukan isi pengumuman.");
                TextIsi.Focus();
                return;
            }

            // The input is cleared and the text fetched again only when the save succeeds. On
            // false the typed text stays in place.
            if (!await _controller.SimpanPengumuman(TextIsi.Text.Trim(), this))
            {
                return;
            }

            TextIsi.Text = "";
            await InitData();
        }
    }
}
