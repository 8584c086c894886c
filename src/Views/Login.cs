/*
 * Authenticates a user name and password against the users table and, on success, hands over to
 * MainForm. ButtonLogin_Click checks the fields, runs CekLogin under a wait cursor and logs either
 * outcome. CekLogin fills the Globals user fields from the matching row. _isLoggedIn is set before
 * the form hides, so Login_FormClosed does not end the application when this form is closed after
 * a good login.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using id.go.torlator.sibaja.Helper;
using id.go.torlator.sibaja.Helper.Interfaces;
using MySql.Data.MySqlClient;

namespace id.go.torlator.sibaja.Views
{
    /// <summary>
    /// Checks the user name and password against the users table; a good login fills Globals,
    /// hides this form and shows MainForm.
    /// </summary>
    public sealed partial class Login : Form
    {
        private readonly NotifHelper _notifHelper = new NotifHelper();
        private bool _isLoggedIn;

        public Login()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        private static bool CekLogin(string userName, string password)
        {
            // MySQL hashes the given password with SHA-256 and compares it with the stored value.
            // Only rows with flg 'Y' match. The LEFT JOIN keeps users with no opd row, whose
            // singkatan then reads as NULL.
            const string sql = @"SELECT u.user_id, u.nama_lengkap, u.grup, u.opd_id, o.singkatan, u.opd_admin
                                 FROM users u LEFT JOIN opd o ON o.opd_id = u.opd_id
                                 WHERE u.username = @p_username AND u.password = SHA2(@p_password, 256) AND u.flg = 'Y'";
            using (var conn = DbConnection.GetDbConnection())
            using (var cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@p_username", userName);
                cmd.Parameters.AddWithValue("@p_password", password);
                using (var reader = cmd.ExecuteReader())
                {
                    // No row means a wrong name, a wrong password or an inactive user; Globals is
                    // left untouched in that case.
                    if (!reader.Read()) return false;

                    // Indexes follow the SELECT list. opd_id and opd_admin are read without a null
                    // check, and any exception from them reaches the catch in ButtonLogin_Click.
                    Globals.UserId = reader.GetInt32(0);
                    Globals.UserNamaLengkap = reader.GetString(1);
                    Globals.UserGrup = reader.GetString(2);
                    Globals.UserOpdId = reader.GetInt32(3);
                    Globals.UserOpdSingkat = reader.IsDBNull(4) ? "" : reader.GetString(4);
                    Globals.UserOpdAdmin = reader.GetBoolean(5);
                    Globals.UserLoginTime = DateTime.Now;
                    // No application group until MainForm reads it; one of an earlier login must not stay.
                    Globals.AppUserGrup = "0";
                    return true;
                }
            }
        }

        private void ButtonLogin_Click(object sender, EventArgs e)
        {
            // The user name is trimmed but the password is not, so spaces in a password count.
            var userName = TextUser.Texts.Trim();
            if (userName.Length == 0 || TextPassword.Texts.Length == 0)
            {
                _notifHelper.MsgBoxWarning("Masukan nama pengguna dan kata sandi.");
                return;
            }

            bool found;
            try
            {
                using (new WaitCursor(this)) found = CekLogin(userName, TextPassword.Texts);
            }
            catch (Exception ex)
            {
                // Every exception from CekLogin, including read errors, is shown as a database
                // connection failure.
                DebugHelper.ErrorLog("LOGIN", "AUTH", nameof(Login), nameof(CekLogin), ex, true);
                _notifHelper.MsgBoxError("Gagal terhubung ke database.");
                return;
            }

            if (!found)
            {
                DebugHelper.EventLog("LOGIN", "AUTH", "FAILED", $"[LOGIN] User: '{userName}'");
                _notifHelper.MsgBoxWarning("Nama pengguna atau kata sandi salah.");
                // Only the password is cleared, so the user name stays for another attempt.
                TextPassword.Texts = "";
                return;
            }

            DebugHelper.EventLog("AUTH", "LOGIN", "SUCCESS", $"[LOGIN] ID: #{Globals.UserId}; Nama: '{Globals.UserNamaLengkap}'");
            // This must be set before the form is closed, because FormClosed exits the application
            // unless a login succeeded.
            _isLoggedIn = true;
            Hide();
            new MainForm().Show();

            // The first Login runs the application and stays; one that a switch of user opened is
            // done with.
            if (Application.OpenForms.OfType<Login>().First() != this) Close();
        }

        private void Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the login without logging in ends the application.
            if (!_isLoggedIn) Application.Exit();
        }
    }
}
