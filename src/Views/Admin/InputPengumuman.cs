using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Admin
{
    public sealed class InputPengumuman : Form
    {
    }
}
