using System.Windows.Forms;

namespace id.go.torlator.sibaja.Helper
{
    class NotifHelper
    {
        public DialogResult MsgBoxInfo(string message, string title = "Informasi")
        {
            return MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public DialogResult MsgBoxWarning(string message, string title = "Peringatan")
        {
            return MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public DialogResult MsgBoxError(string message, string title = "Kesalahan")
        {
            return MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public DialogResult MsgBoxQuestion(string message, string title = "Konfirmasi")
        {
            return MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
