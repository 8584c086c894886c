using System;
using System.Linq;
using System.Windows.Forms;
using id.go.torlator.sibaja.Helper;
using id.go.torlator.sibaja.Helper.UI.RJControls;
using id.go.torlator.sibaja.Views;
using id.go.torlator.sibaja.Views.Dinas;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace Sibaja.Tests
{
    public class LoginTests
    {
        [Fact]
        public void AdminLoginFillsGlobalsLogsAndShowsAdminTab()
        {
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
                await Ui.Until(() => Globals.AppUserGrup == "1");
                Assert.Equal("Inspektorat", toolbar.Text);
                Assert.True(Ui.Find<ToolStripTabItem>(main, "RtsDinas").Visible);
                Assert.False(Ui.Find<ToolStripTabItem>(main, "RtsAdmin").Visible);
                Assert.False(Ui.Find<ToolStripButton>(main, "SButtonUsulan").Enabled);
            });
        }

        [Fact]
        public void ClosingMainFormLogsOneLogoutAndClosesEveryForm()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.LoginAs("dinkes");
                var logouts = TestDb.Count("SELECT COUNT(*) FROM app_log WHERE user_id = 7 AND ket_event = 'LOGOUT'");
                main.Close();
                await Ui.Until(() => Application.OpenForms.Count == 0);
                Assert.Equal(logouts + 1, TestDb.Count("SELECT COUNT(*) FROM app_log WHERE user_id = 7 AND ket_event = 'LOGOUT'"));
            });
        }

        [Fact]
        public void ProcessButtonOpensBorderlessListOverThePanel()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.LoginAs("inspektorat");
                await Ui.Until(() => Globals.AppUserGrup == "1");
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
            var failed = TestDb.Count("SELECT COUNT(*) FROM app_log WHERE user_id = 0 AND event = 'LOGIN' AND result = 'FAILED'");
            Ui.Run(async () =>
            {
                Globals.UserId = null;
                var login = new Login();
                login.Show();
                Ui.Find<RjTextBox>(login, "TextUser").Texts = "admin";
                Ui.Find<RjTextBox>(login, "TextPassword").Texts = "salah";
                Ui.Find<RjButton>(login, "ButtonLogin").PerformClick();
                await Ui.Until(() => Ui.Messages.Count > 0);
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
                Ui.Find<RibbonControlAdv>(main, "RibbonMain").SelectedTab = Ui.Find<ToolStripTabItem>(main, "toolStripTabItem2");
                Ui.Find<ToolStripButton>(main, "SButtonLogout").PerformClick();
                await Ui.Until(() => main.IsDisposed || !main.Visible);
                Assert.Equal("Ganti pengguna?", Ui.Messages.Single());
                Assert.Equal(logouts + 1, TestDb.Count("SELECT COUNT(*) FROM app_log WHERE user_id = 2 AND ket_event = 'LOGOUT'"));
                Assert.Contains(Application.OpenForms.OfType<Login>(), l => l.Visible);
            });
        }
    }

    public class DebugHelperTests
    {
        private static long Rows(string detail) => TestDb.Count("SELECT COUNT(*) FROM app_log WHERE detail LIKE @p0", "%" + detail + "%");

        [Fact]
        public void ErrorLogWritesOnlyWhenAsked()
        {
            var tag = Guid.NewGuid().ToString("N");
            DebugHelper.ErrorLog("TEST", "KET", "Src", "Method", new Exception(tag));
            Assert.Equal(0, Rows(tag));
            DebugHelper.ErrorLog("TEST", "KET", "Src", "Method", new Exception(tag), true);
            Assert.Equal($"[Src] at <Method> : {tag}", TestDb.Scalar("SELECT detail FROM app_log WHERE result = 'ERROR' AND detail LIKE @p0", "%" + tag));
        }

        [Fact]
        public void OnlyUppercaseLoginFailuresAreStoredWithUserZero()
        {
            Globals.UserId = 4;
            var tag = Guid.NewGuid().ToString("N");
            DebugHelper.EventLog("LOGIN", "AUTH", "ERROR", tag + "a");
            DebugHelper.EventLog("login", "AUTH", "FAILED", tag + "b");
            DebugHelper.EventLog("LOGIN", "AUTH", "SUCCESS", tag + "c");
            Assert.Equal(0, Convert.ToInt32(TestDb.Scalar("SELECT user_id FROM app_log WHERE detail = @p0", tag + "a")));
            Assert.Equal(4, Convert.ToInt32(TestDb.Scalar("SELECT user_id FROM app_log WHERE detail = @p0", tag + "b")));
            Assert.Equal(4, Convert.ToInt32(TestDb.Scalar("SELECT user_id FROM app_log WHERE detail = @p0", tag + "c")));
        }
    }
}
