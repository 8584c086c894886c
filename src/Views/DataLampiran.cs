using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views
{
    public sealed class DataLampiran : Form
    {
        public int IdUsulan { get; set; }
        public int IdPembuat { get; set; }
        public string JenisLampiran { get; set; }
        public string Perihal { get; set; }
    }
}
