/*
 * Hosts the signed-in user's main window, which has a ribbon whose tabs and buttons depend on the
 * user's group and a dashboard panel with a live clock. On load it writes the user's name, applies
 * the permissions and starts a clock loop that runs until the form is disposed. List buttons close
 * every open MDI child and then show one screen inside this form. Input buttons open modal dialogs
 * that are disposed on return. Closing writes a logout entry to the event log, then either shows
 * the login window again when the user chose to switch users, or closes the child screens and
 * exits.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.sibaja.Helper;
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Views.Dinas;
using id.go.torlator.sibaja.Views.Admin;
using Syncfusion.Windows.Forms.Tools;

namespace id.go.torlator.sibaja.Views {
    public partial class MainForm : RibbonForm {

        /// <summary>
        /// Used only by SetPermission to fetch the application group of the signed-in user.
        /// </summary>
        private readonly PenggunaController _userController = new PenggunaController();

        /// <summary>
        /// Set by the switch-user button just before Close, so the closing handler reopens the
        /// login window instead of exiting.
        /// </summary>
        private bool _isLogout = false;
        /// <summary>
        /// Cleared once the logout entry is written, so a later closing pass returns at once and
        /// the entry is written at most once.
        /// </summary>
        private bool _writeLog = true;

        /// <summary>
        /// Indonesian culture, applied only to the weekday name; the time and date use fixed
        /// patterns.
        /// </summary>
        private readonly CultureInfo _cultureInfo = new CultureInfo("id-ID");

        #region === Resize Child Form Borders ===

        /// <summary>
        /// Win32 values for the extended-style slot and its sunken client-edge bit. The
        /// SetWindowPos flags keep position, size, z-order and activation, and only make the window
        /// redraw its changed frame.
        /// </summary>
        private const int GWL_EXSTYLE = -20;
        private const int WS_EX_CLIENTEDGE = 0x00000200;
        private const uint SWP_NOACTIVATE = 0x0010;
        private const uint SWP_NOMOVE = 0x0002;
        private const uint SWP_NOSIZE = 0x0001;
        private const uint SWP_NOZORDER = 0x0004;
        private const uint SWP_NOOWNERZORDER = 0x0200;
        private const uint SWP_FRAMECHANGED = 0x0020;

        [DllImport("User32.Dll")]
        static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("User32.Dll")]
        static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// Called with every NO flag so it only applies the style written by SetWindowLong; without
        /// SWP_FRAMECHANGED the old edge would stay drawn.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true, PreserveSig = true)]
        static extern int SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X,
        int Y, int cx, int cy, uint uFlags);
        #endregion

        public MainForm() {
            InitializeComponent();
            // Reapplies the ribbon height of 175 after InitializeComponent has laid out the
            // controls.
            RibbonMain.Height = 175;
            PanelMain.BackColor = Globals.PrimaryBgColor;
        }

        /// <summary>
        /// Group "0" or an OPD admin gets the Admin tab only. Group "7" whose OPD id equals the
        /// application PBJ id keeps the designer's tab visibility, titles the process strip PBJ and
        /// disables both proposal buttons. Any other user gets the Dinas tab titled with the OPD
        /// short name, and the group fetched from the server decides the process strip. Being async
        /// void, the method returns to its caller at the await.
        /// </summary>
        private async void SetPermission() {

            if (Globals.UserGrup == "0" || Globals.UserOpdAdmin) {

                RtsAdmin.Visible = true;
                RtsDinas.Visible = false;
                LabelDinas.Text = @"DASHBOARD";

            } else {

                if (Globals.UserGrup == "7" && Globals.UserOpdId == Globals.AppPbjId) { // User PBJ Awal

                    TsOperatorProses.Text = @"PBJ";
                    TsOperatorProses.Visible = true;

                    SButtonUsulan.Enabled = false;
                    SButtonDataUsulan.Enabled = false;

                } else {

                    RtsAdmin.Visible = false;
                    RtsDinas.Visible = true;
                    LabelDinas.Text = Globals.UserOpdSingkat;
                    RtsDinas.Text = Globals.UserOpdSingkat;

                    // UserId must have a value here. The result is also kept in
                    // Globals.AppUserGrup, and the controls below change only after the reply
                    // arrives.
                    var appUserGrup = await _userController.GetGrupAppUser(Globals.UserId.Value);
                    Globals.AppUserGrup = appUserGrup;

                    // Values "1", "2" and "3" differ only in the strip title, and each disables
                    // creating and listing proposals. "0" hides the strip; any other value leaves
                    // the controls as the designer set them.
                    switch (appUserGrup) {
                        case "0":
                            TsOperatorProses.Visible = false;
                            break;
                        case "1":
                            TsOperatorProses.Text = @"Inspektorat";
                            TsOperatorProses.Visible = true;
                            SButtonUsulan.Enabled = false;
                            SButtonDataUsulan.Enabled = false;
                            break;
                        case "2":
                            TsOperatorProses.Text = @"PP";
                            TsOperatorProses.Visible = true;
                            SButtonUsulan.Enabled = false;
                            SButtonDataUsulan.Enabled = false;
                            break;
                        case "3":
                            TsOperatorProses.Text = @"POKJA";
                            TsOperatorProses.Visible = true;
                            SButtonUsulan.Enabled = false;
                            SButtonDataUsulan.Enabled = false;
                            break;
                    }
                }

            } 
        }

        /// <summary>
        /// Write-only property that sets the dashboard panel's visibility.
        /// </summary>
        public bool ShowPanel { set => PanelMain.Visible = value; }

        /// <summary>
        /// Closes and then disposes every open MDI child, so the list-screen handlers below leave
        /// at most one child open.
        /// </summary>
        private void CloseChildForms() {
            foreach (Form f in MdiChildren) {
                f.Close();
                f.Dispose();
            }
        }

        /// <summary>
        /// Finds the first MDI client among the form's controls, clears its sunken client-edge
        /// style and forces a frame redraw. It does nothing if there is no MDI client.
        /// </summary>
        public void RemoveChildBorder() {

            foreach (Control child in Controls) {
                if (child is MdiClient client) {
                    var hWnd = client.Handle;
                    var exStyle = GetWindowLong(hWnd, GWL_EXSTYLE);
                    exStyle &= ~WS_EX_CLIENTEDGE;
                    SetWindowLong(hWnd, GWL_EXSTYLE, exStyle);
                    SetWindowPos(hWnd, IntPtr.Zero, 0, 0, 0, 0,
                        SWP_NOACTIVATE | SWP_NOSIZE | SWP_NOMOVE | SWP_NOOWNERZORDER | SWP_NOZORDER | SWP_FRAMECHANGED);
                    return;
                }
            }
        }

        /// <summary>
        /// Refreshes the clock labels once a second. The await resumes on the UI context captured
        /// at the load handler, so the labels are always set on the UI thread; the loop ends at the
        /// first check after disposal.
        /// </summary>
        private async Task DoTanggalJam() {
            while (!IsDisposed) {
                var now = DateTime.Now;

                // HH gives a 24-hour hour, so 9:07 in the evening shows as '21:07'.
                labelJam.Text = now.ToString("HH") + ":" + now.ToString("mm");
                labelHari.Text = now.ToString("dddd", _cultureInfo);
                labelTanggal.Text = now.ToString("dd/MM/yyyy");

                await Task.Delay(TimeSpan.FromSeconds(1));
            }
        }

        private void MainForm_Load(object sender, EventArgs e) {
            LabelNamaUser.Text = Globals.UserNamaLengkap.ToUpper();
            // SetPermission returns at its first await, so the clock starts before the group
            // lookup finishes.
            SetPermission();

            // Discarded on purpose: the clock loop completes only once the form is disposed.
            _ = DoTanggalJam();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {

            // The run raised by Application.Exit below has nothing left to do; under Mono nothing
            // else stops it from calling Application.Exit again without end.
            if (!_writeLog) return;

            // Writes one AUTH/LOGOUT entry with the user id, the name, the login and logout times
            // in general format, and the session length from AppHelper.TimeDuration.
            if (_writeLog) {
                var logoutTime = DateTime.Now;

                var appHelper = new AppHelper();
                var duration = appHelper.TimeDuration(Globals.UserLoginTime, logoutTime);

                DebugHelper.EventLog("AUTH", "LOGOUT", "SUCCESS",
                    $"[LOGOUT] ID: #{Globals.UserId}; " +
                    $"Nama: '{Globals.UserNamaLengkap}'; " +
                    $"Start: '{Globals.UserLoginTime:G}'; " +
                    $"End: '{logoutTime:G}'; " +
                    $"Duration: '{duration}'");

                _writeLog = false;
            }

            // Switch-user path: the login window is shown while this form finishes closing, and
            // the application keeps running.
            if (_isLogout) {

                var login = new Login();
                login.Show();

            } else {

                // Exit disposes this form while it is still closing; under Mono a screen left open
                // would then be closed against the disposed MDI client, and the error shown for it
                // keeps the program running.
                CloseChildForms();
                Application.Exit();

            }

        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
        }

        /// <summary>
        /// List screens close the current child first, then show the new one inside this form with
        /// MdiParent set before Show.
        /// </summary>
        private void SButtonAdminPegawai_Click(object sender, EventArgs e) {
            CloseChildForms();

            var form = new Admin.DataPegawai {
                MdiParent = this
            };
            form.Show();
        }

        private void SButtonAdminDok_Click(object sender, EventArgs e) {
            CloseChildForms();

            var form = new Admin.DataDokumen {
                MdiParent = this
            };
            form.Show();
        }

        /// <summary>
        /// Dialog screens run modally and are disposed by the using declaration when the handler
        /// returns; any open child stays open.
        /// </summary>
        private void SButtonAdminTemplate_Click(object sender, EventArgs e) {
            using var form = new Admin.DataTemplate();
            form.ShowDialog();
        }

        private void SButtonAdminInfo_Click(object sender, EventArgs e) {
            using var form = new Admin.InputPengumuman();
            form.ShowDialog();
        }

        private void SButtonAdminRup_Click(object sender, EventArgs e) {
            CloseChildForms();

            var form = new Admin.DataRup {
                MdiParent = this
            };
            form.Show();
        }

        private void SButtonDataUsulan_Click(object sender, EventArgs e) {
            CloseChildForms();

            var form = new Dinas.DataUsulan {
                MdiParent = this
            };
            form.Show();
        }

        private void SButtonUsulan_Click(object sender, EventArgs e) {
            using var form = new Dinas.InputUsulan();
            form.ShowDialog();
        }

        private void SButtonDataTemplate_Click(object sender, EventArgs e) {
            using var form = new Dinas.DataTemplate();
            form.ShowDialog();
        }

        private void SButtonInspProses_Click(object sender, EventArgs e) {
            CloseChildForms();

            var form = new Dinas.DataProsesPp {
                MdiParent = this
            };
            form.Show();
        }

        private void SButtonRiwayatProsesInsp_Click(object sender, EventArgs e) {
            CloseChildForms();

            var form = new Dinas.DataRiwayatProses {
                MdiParent = this
            };
            form.Show();
        }

        private void SButtonOpdRup_Click(object sender, EventArgs e) {
            using var form = new Dinas.InputRup();
            form.ShowDialog();
        }

        private void SButtonOpdRupList_Click(object sender, EventArgs e) {
            CloseChildForms();

            var form = new Dinas.DataRup {
                MdiParent = this
            };
            form.Show();
        }

        private void SButtonLogout_Click(object sender, EventArgs e) {
            // Any answer other than Yes leaves the session as it is.
            if (new NotifHelper().MsgBoxQuestion("Ganti pengguna?") != DialogResult.Yes) {
                return;
            }

            // Set before Close, because MainForm_FormClosing reads it during Close.
            _isLogout = true;
            Close();


        }
    }
}
