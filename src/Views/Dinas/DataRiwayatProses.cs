using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Dinas
{
    public sealed class DataRiwayatProses : Form
    {
    }
}
