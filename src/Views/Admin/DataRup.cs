using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Admin
{
    public sealed class DataRup : Form
    {
    }
}
