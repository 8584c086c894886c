using System;
using System.Windows.Forms;
using id.go.torlator.sibaja.Views;

namespace id.go.torlator.sibaja
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login());
        }
    }
}
