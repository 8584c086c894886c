/*
 * Drives the program's real forms through the Ui helper to check several things: logging in, the
 * tabs and toolbar each user group gets, logging out and switching users, and that dialogs and
 * switch-time Login forms are disposed. DebugHelper's logging is also called directly. Each UI
 * test runs its steps as one async body inside Ui.Run and waits on form state with Ui.Until.
 * Database effects are checked by counting app_log rows through TestDb before and after the
 * action, so a test depends on the difference and not on absolute counts. Globals is static state
 * shared by the whole run, so tests that need a known value set it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using id.go.torlator.sibaja.Helper.UI.RJControls;
using id.go.torlator.sibaja.Views;
using id.go.torlator.sibaja.Views.Admin;
using id.go.torlator.sibaja.Views.Dinas;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace Sibaja.Tests
{
    public class LoginTests
    {
        [Fact]
        public void AdminLoginFillsGlobalsLogsAndShowsAdminTab()
        {
            // Counted before Ui.Run so the check after it sees exactly one LOGIN row added by this
            // login, whatever earlier tests wrote.
            var logs = TestDb.Count("SELECT COUNT(*) FROM app_log WHERE user_id = 1 AND event = 'AUTH' AND ket_event = 'LOGIN'");
            Ui.Run(async () =>
            {
                var main = await Ui.LoginAs("admin");
                Assert.Equal(1, Globals.UserId);
                Assert.Equal("Administrator", Globals.UserNamaLengkap);
                Assert.Equal("0", Globals.UserGrup);
                Assert.Equal(5, Globals.UserOpdId);
                Assert.Equal("SETDA", Globals.UserOpdSingkat);
                Assert.True(Globals.UserOpdAdmin);
                Assert.True((DateTime.Now - Globals.UserLoginTime).TotalMinutes < 1);
                // Admin (group "0") gets RtsAdmin shown and RtsDinas hidden; Visible is the flag
                // that decides whether the tab's page is in the ribbon.
                Assert.True(Ui.Find<ToolStripTabItem>(main, "RtsAdmin").Visible);
                Assert.False(Ui.Find<ToolStripTabItem>(main, "RtsDinas").Visible);
            });
            Assert.Equal(logs + 1, TestDb.Count("SELECT COUNT(*) FROM app_log WHERE user_id = 1 AND event = 'AUTH' AND ket_event = 'LOGIN'"));
        }

        [Fact]
        public void InspektoratLoginShowsDinasTabWithInspektoratToolbar()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.LoginAs("inspektorat");
                var toolbar = Ui.Find<ToolStripEx>(main, "TsOperatorProses");
                // Waits for the application group to read "1" before checking the caption and tabs
                // that depend on it.
                await Ui.Until(() => Globals.AppUserGrup == "1");
                Assert.Equal("Inspektorat", toolbar.Text);
                Assert.True(Ui.Find<ToolStripTabItem>(main, "RtsDinas").Visible);
                Assert.False(Ui.Find<ToolStripTabItem>(main, "RtsAdmin").Visible);
                // The inspektorat user sees the Dinas tab but cannot use the proposal button on
                // it.
                Assert.False(Ui.Find<ToolStripButton>(main, "SButtonUsulan").Enabled);
            });
        }

        [Fact]
        public void ClosingMainFormLogsOneLogoutAndClosesEveryForm()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.LoginAs("dinkes");
                // Counted after login, so the only LOGOUT row the close can add is the one checked
                // below.
                var logouts = TestDb.Count("SELECT COUNT(*) FROM app_log WHERE user_id = 7 AND ket_event = 'LOGOUT'");
                main.Close();
                // An empty OpenForms proves that closing the main form also closed the Login form
                // behind it.
                await Ui.Until(() => Application.OpenForms.Count == 0);
                Assert.Equal(logouts + 1, TestDb.Count("SELECT COUNT(*) FROM app_log WHERE user_id = 7 AND ket_event = 'LOGOUT'"));
            });
        }

        [Fact]
        public void ClosingMainFormWithAScreenOpenEndsTheProgram()
        {
            // Counted outside Ui.Run because the check comes after the program's own loop has
            // ended.
            var logouts = TestDb.Count("SELECT COUNT(*) FROM app_log WHERE user_id = 1 AND ket_event = 'LOGOUT'");
            Ui.Run(async () =>
            {
                // Started first, but it runs only until its first await; the remaining steps
                // resume while the loop started by the entry point below pumps messages.
                var closing = CloseMainFormWithAScreenOpen();
                // The program as it starts: Program.Main returns once the loop it runs has ended.
                typeof(Login).Assembly.EntryPoint.Invoke(null, null);
                // Reached once Main has returned, that is, once closing the main form with
                // DataPegawai still open ended the loop.
                await closing;
            });
            Assert.Equal(logouts + 1, TestDb.Count("SELECT COUNT(*) FROM app_log WHERE user_id = 1 AND ket_event = 'LOGOUT'"));
        }

        private static async Task CloseMainFormWithAScreenOpen()
        {
            // Waits for the Login form that the program itself shows at start.
            await Ui.Until(() => Ui.Open<Login>()?.Visible == true);
            // That existing Login is passed in, so the login goes through the program's own form
            // and not a new one.
            var main = await Ui.LoginAs("admin", login: Ui.Open<Login>());
            Ui.Find<ToolStripButton>(main, "SButtonAdminPegawai").PerformClick();
            // Exactly one DataPegawai must be open as an MDI child when the main form closes.
            Assert.Single(main.MdiChildren.OfType<DataPegawai>());
            main.Close();
        }

        [Fact]
        public void ProcessButtonOpensBorderlessListOverThePanel()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.LoginAs("inspektorat");
                await Ui.Until(() => Globals.AppUserGrup == "1");
                // RtsDinas must already be shown, because setting SelectedTab to a tab whose page
                // is not in the ribbon is ignored.
                Ui.Find<RibbonControlAdv>(main, "RibbonMain").SelectedTab = Ui.Find<ToolStripTabItem>(main, "RtsDinas");
                Ui.Find<ToolStripButton>(main, "SButtonInspProses").PerformClick();
                // Shown hides the clock panel after RemoveChildBorder went through the user32 stand-in.
                await Ui.Until(() => !Ui.Find<Panel>(main, "PanelMain").Visible);
                Assert.Single(main.MdiChildren.OfType<DataProsesPp>());
            });
        }

        [Fact]
        public void WrongPasswordIsRefusedAndLoggedWithUserZero()
        {
            // A failed login is logged under user 0 with event LOGIN and result FAILED; this
            // counts the rows before the attempt.
            var failed = TestDb.Count("SELECT COUNT(*) FROM app_log WHERE user_id = 0 AND event = 'LOGIN' AND result = 'FAILED'");
            Ui.Run(async () =>
            {
                // Cleared first, so the Assert.Null below proves the refused login left no user
                // set.
                Globals.UserId = null;
                var login = new Login();
                login.Show();
                Ui.Find<RjTextBox>(login, "TextUser").Texts = "admin";
                Ui.Find<RjTextBox>(login, "TextPassword").Texts = "salah";
                Ui.Find<RjButton>(login, "ButtonLogin").PerformClick();
                await Ui.Until(() => Ui.Messages.Count > 0);
                // Single also proves that no second message appeared.
                Assert.Equal("Nama pengguna atau kata sandi salah.", Ui.Messages.Single());
                Assert.Null(Globals.UserId);
                Assert.Null(Ui.Open<MainForm>());
            });
            Assert.Equal(failed + 1, TestDb.Count("SELECT COUNT(*) FROM app_log WHERE user_id = 0 AND event = 'LOGIN' AND result = 'FAILED'"));
        }

        [Fact]
        public void EmptyFieldIsRefused()
        {
            Ui.Run(async () =>
            {
                var login = new Login();
                login.Show();
                // Only the user name is filled in and the password stays empty, which produces the
                // refusal message.
                Ui.Find<RjTextBox>(login, "TextUser").Texts = "admin";
                Ui.Find<RjButton>(login, "ButtonLogin").PerformClick();
                await Ui.Until(() => Ui.Messages.Count > 0);
                Assert.Equal("Masukan nama pengguna dan kata sandi.", Ui.Messages.Single());
                Assert.Null(Ui.Open<MainForm>());
            });
        }

        [Fact]
        public void SwitchUserLogsLogoutAndShowsLogin()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.LoginAs("opd");
                var logouts = TestDb.Count("SELECT COUNT(*) FROM app_log WHERE user_id = 2 AND ket_event = 'LOGOUT'");
                // Selects the same tab before clicking SButtonLogout, as GantiPengguna below does.
                Ui.Find<RibbonControlAdv>(main, "RibbonMain").SelectedTab = Ui.Find<ToolStripTabItem>(main, "toolStripTabItem2");
                Ui.Find<ToolStripButton>(main, "SButtonLogout").PerformClick();
                // The old main form may end up disposed or only hidden, so either state ends the
                // wait.
                await Ui.Until(() => main.IsDisposed || !main.Visible);
                Assert.Equal("Ganti pengguna?", Ui.Messages.Single());
                Assert.Equal(logouts + 1, TestDb.Count("SELECT COUNT(*) FROM app_log WHERE user_id = 2 AND ket_event = 'LOGOUT'"));
                // A visible Login must be open again after the switch.
                Assert.Contains(Application.OpenForms.OfType<Login>(), l => l.Visible);
            });
        }
    }

    /// <summary>
    /// Walks one session through admin, opd and inspektorat with switch-user steps in between.
    /// Every modal dialog and switch-time Login is noted through Lacak. At the end it forces
    /// garbage collection and checks that Dispose ran on each noted form.
    /// </summary>
    public class SessionTests
    {
        /// <summary>The forms noted as shown, and those whose Dispose ran.</summary>
        private readonly List<string> _dipakai = new List<string>(), _dibuang = new List<string>();

        /// <summary>Notes a form; the handler holds no reference to it, so it can still be collected.</summary>
        private T Lacak<T>(T form) where T : Form
        {
            // Numbered by the count so far, so the first noted form is e.g. "InputDokumen #0" and
            // two forms of one type stay distinct for the Except check.
            var nama = typeof(T).Name + " #" + _dipakai.Count;
            _dipakai.Add(nama);
            form.Disposed += (s, e) => _dibuang.Add(nama);
            return form;
        }

        /// <summary>Runs a click that shows a modal dialog from a posted callback, and gives the dialog once shown.</summary>
        private async Task<T> Modal<T>(Action click) where T : Form
        {
            // Posted so that the click runs after this method has reached its await; ShowDialog
            // blocks inside the click until the dialog closes, so a direct call would never reach
            // Until.
            SynchronizationContext.Current.Post(_ => click(), null);
            await Ui.Until(() => Ui.Open<T>()?.Visible == true);
            return Lacak(Ui.Open<T>());
        }

        /// <summary>Closes a dialog; its loop ends at the next message, before the dialog under it can be closed.</summary>
        private static async Task Tutup(Form dialog)
        {
            dialog.Close();
            // The 200 ms gives that next message time to be handled before the caller closes the
            // dialog below.
            await Task.Delay(200);
        }

        /// <summary>
        /// Setting SelectedTab is ignored for a tab that is not shown, so callers first make sure
        /// the tab is visible.
        /// </summary>
        private static void Tab(MainForm main, string tab) =>
            Ui.Find<RibbonControlAdv>(main, "RibbonMain").SelectedTab = Ui.Find<ToolStripTabItem>(main, tab);

        /// <summary>MainForm's switch-user button, a wrong password, then the user's own at the new Login.</summary>
        private async Task<MainForm> GantiPengguna(MainForm main, string user)
        {
            Tab(main, "toolStripTabItem2");
            Ui.Find<ToolStripButton>(main, "SButtonLogout").PerformClick();
            await Ui.Until(() => Ui.Open<Login>()?.Visible == true);
            var login = Lacak(Ui.Open<Login>());
            // Both attempts use the same Login: "salah" produces the wrong-password message
            // checked later, and "sibaja123" then logs in, so the form must survive a refused
            // attempt.
            foreach (var password in new[] { "salah", "sibaja123" })
            {
                Ui.Find<RjTextBox>(login, "TextUser").Texts = user;
                Ui.Find<RjTextBox>(login, "TextPassword").Texts = password;
                Ui.Find<RjButton>(login, "ButtonLogin").PerformClick();
            }
            // The new MainForm must be a different object from the old one and visible.
            await Ui.Until(() => Ui.Open<MainForm>() is MainForm baru && baru != main && baru.Visible);
            return Ui.Open<MainForm>();
        }

        /// <summary>Admin's document type dialog refuses a name that is already there.</summary>
        private async Task DokumenGanda(MainForm main)
        {
            Tab(main, "RtsAdmin");
            Ui.Find<ToolStripButton>(main, "SButtonAdminDok").PerformClick();
            // DataDokumen is not modal and is not noted, so it is outside the Dispose check.
            var dokumen = Ui.Open<DataDokumen>();
            var input = await Modal<InputDokumen>(() => Ui.Find<RjButton>(dokumen, "ButtonTambah").PerformClick());
            // The document name must already exist in the test data for the refusal awaited below
            // to appear.
            Ui.Find<TextBoxExt>(input, "TextKode").Text = "KAK";
            Ui.Find<TextBoxExt>(input, "TextNama").Text = "Kerangka Acuan Kerja";
            Ui.Find<TextBoxExt>(input, "TextKet").Text = "Lain";
            Ui.Find<RjButton>(input, "ButtonSimpan").PerformClick();
            await Ui.Until(() => Ui.Messages.Contains("Nama dokumen sudah ada."));
            // A refused save leaves the dialog open, so the test closes it here.
            await Tutup(input);
        }

        /// <summary>MainForm's proposal dialog warns, opens the file dialog and is closed; gives a proposal saved meanwhile.</summary>
        private async Task<string> UsulanDenganFile(MainForm main)
        {
            Tab(main, "RtsDinas");
            var usulan = await Modal<InputUsulan>(() => Ui.Find<ToolStripButton>(main, "SButtonUsulan").PerformClick());
            // ButtonTambahLampiran runs first; ButtonFile is posted because it opens a modal file
            // dialog.
            Ui.Find<RjButton>(usulan, "ButtonTambahLampiran").PerformClick();
            SynchronizationContext.Current.Post(_ => Ui.Find<RjButton>(usulan, "ButtonFile").PerformClick(), null);
            // Finds the file dialog among open forms by its type name and requires it to be
            // visible.
            Form PilihFile() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
            await Ui.Until(() => PilihFile() != null);
            // Setting DialogResult on a form shown modally closes it; Cancel means no file is
            // chosen.
            PilihFile().DialogResult = DialogResult.Cancel;
            await Task.Delay(200);
            // The 10-character number is "S-" plus the first 8 of 32 hex digits, which keeps
            // reruns from colliding on nomor_rup.
            var noRup = "S-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Saved through the controllers while the dialog is still open, with the dialog as
            // their last argument.
            Assert.True(await new TagihanController().SimpanDataRup(noRup, "PAKET SESI", 0, 1, 2, 1, 1000000, "URAIAN", usulan));
            // The new row's rup_id is looked up by its unique number.
            var rupId = Convert.ToInt32(TestDb.Scalar("SELECT rup_id FROM rup WHERE nomor_rup = @p0", noRup));
            // noRup is passed as the fourth argument, and the method returns it;
            // LampiranDariProses later matches it against the process list's "Perihal Usulan"
            // column.
            Assert.True(await new UsulanController().SimpanUsulan("2024-05-01", rupId, "PENGADAAN", noRup, "KET", usulan));
            await Tutup(usulan);
            return noRup;
        }

        /// <summary>The Inspektorat's dialog from the process list opens the proposal's attachments; both are closed.</summary>
        private async Task LampiranDariProses(MainForm main, string perihal)
        {
            await Ui.Until(() => Globals.AppUserGrup == "1");
            Tab(main, "RtsDinas");
            Ui.Find<ToolStripButton>(main, "SButtonInspProses").PerformClick();
            var list = Ui.Open<DataProsesPp>();
            var grid = Ui.Find<GridGroupingControl>(list, "DataGGC");
            await Ui.Until(() => grid.Visible);
            // Selects the proposal saved earlier; First throws if that row is not in the grid.
            grid.Table.Records.First(r => Equals(r.GetValue("Perihal Usulan"), perihal)).SetCurrent();
            var proses = await Modal<ProsesInsp>(() => Ui.Find<RjButton>(list, "ButtonProses").PerformClick());
            // PictureBox has no PerformClick, so its protected OnClick is invoked through
            // reflection to raise Click.
            var lampiran = await Modal<DataLampiran>(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Ui.Find<PictureBox>(proses, "PictureLampiran"), new object[] { EventArgs.Empty }));
            // Closed innermost first: the attachment list, then the process dialog under it.
            await Tutup(lampiran);
            await Tutup(proses);
        }

        [Fact]
        public void DialogsAndSwitchLoginsAreDisposedOnceDoneWith()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.LoginAs("admin");
                await DokumenGanda(main);
                main = await GantiPengguna(main, "opd");
                Assert.Contains("Nama pengguna atau kata sandi salah.", Ui.Messages);
                var perihal = await UsulanDenganFile(main);
                main = await GantiPengguna(main, "inspektorat");
                await LampiranDariProses(main, perihal);

                // What was left undisposed would be finalized here, off the UI thread.
                await Task.Delay(1500);
                // Two rounds are used because objects freed by the first round's finalizers can
                // only be collected by the second.
                for (var i = 0; i < 2; i++)
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                await Task.Delay(500);
                // Cleanup must not have ended the session: the last main form is still shown.
                Assert.True(main.Visible);
                // Six forms are noted: InputDokumen, two Logins, InputUsulan, ProsesInsp and
                // DataLampiran.
                Assert.Equal(6, _dipakai.Count);
                // Every noted name must also appear in the disposed list.
                Assert.Empty(_dipakai.Except(_dibuang));
            });
        }
    }

    public class DebugHelperTests
    {
        /// <summary>
        /// Counts the rows whose detail contains the text anywhere.
        /// </summary>
        private static long Rows(string detail) => TestDb.Count("SELECT COUNT(*) FROM app_log WHERE detail LIKE @p0", "%" + detail + "%");

        [Fact]
        public void ErrorLogWritesOnlyWhenAsked()
        {
            var tag = Guid.NewGuid().ToString("N");
            // Without the final true argument, ErrorLog writes nothing.
            DebugHelper.ErrorLog("TEST", "KET", "Src", "Method", new Exception(tag));
            Assert.Equal(0, Rows(tag));
            DebugHelper.ErrorLog("TEST", "KET", "Src", "Method", new Exception(tag), true);
            // From source "Src", method "Method" and a message equal to the tag, the detail is
            // "[Src] at <Method> : tag"; the pattern matches details that end with the tag.
            Assert.Equal($"[Src] at <Method> : {tag}", TestDb.Scalar("SELECT detail FROM app_log WHERE result = 'ERROR' AND detail LIKE @p0", "%" + tag));
        }

        [Fact]
        public void OnlyUppercaseLoginFailuresAreStoredWithUserZero()
        {
            // UserId is set to 4 so that a stored 0 can be told apart from the current user.
            Globals.UserId = 4;
            var tag = Guid.NewGuid().ToString("N");
            DebugHelper.EventLog("LOGIN", "AUTH", "ERROR", tag + "a");
            DebugHelper.EventLog("login", "AUTH", "FAILED", tag + "b");
            DebugHelper.EventLog("LOGIN", "AUTH", "SUCCESS", tag + "c");
            // Only the upper-case event LOGIN with result ERROR is stored under user 0.
            Assert.Equal(0, Convert.ToInt32(TestDb.Scalar("SELECT user_id FROM app_log WHERE detail = @p0", tag + "a")));
            // Lower-case "login" with FAILED and upper-case LOGIN with SUCCESS both keep the
            // current user 4.
            Assert.Equal(4, Convert.ToInt32(TestDb.Scalar("SELECT user_id FROM app_log WHERE detail = @p0", tag + "b")));
            Assert.Equal(4, Convert.ToInt32(TestDb.Scalar("SELECT user_id FROM app_log WHERE detail = @p0", tag + "c")));
        }
    }
}
