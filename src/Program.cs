using System;
using System.Windows.Forms;
using id.go.torlator.sibaja.Helper;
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
            // Windows shows an error in a screen's handler and lets the user go on; Mono's own
            // dialog for it ends the program, so the error is shown here instead.
            Application.ThreadException += (s, e) => new NotifHelper().MsgBoxError(e.Exception.Message);
            Application.Run(new Login());
        }
    }
}
