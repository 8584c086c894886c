/*
 * Checks the admin's Data Pegawai screen: adding a user to a group, logging in as a user of that
 * group with its toolbar caption, removing the user again, and filtering the list by a search
 * text. Each Ui.Run opens the screen through OpenDataPegawai, which logs in as admin first. Grid
 * names and combo values are read through two small helpers. The add test changes the pengguna
 * table, so a finally block deletes user 9's row even if a step fails.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using id.go.torlator.sibaja.Helper.Interfaces;
using id.go.torlator.sibaja.Helper.UI.RJControls;
using id.go.torlator.sibaja.Views;
using id.go.torlator.sibaja.Views.Admin;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace Sibaja.Tests
{
    public class PenggunaTests
    {
        /// <summary>The admin's Data Pegawai screen, opened from MainForm's button, once its lists are loaded.</summary>
        private static async Task<DataPegawai> OpenDataPegawai()
        {
            var main = await Ui.LoginAs("admin");
            Ui.Find<ToolStripButton>(main, "SButtonAdminPegawai").PerformClick();
            var form = Ui.Open<DataPegawai>();
            // The test reads both the combo and the grid, so it waits until the combo has items
            // and the grid is shown.
            await Ui.Until(() => Ui.Find<ComboBox>(form, "ComboPengguna").Items.Count > 0 && Ui.Find<GridGroupingControl>(form, "DataGGC").Visible);
            return form;
        }

        private static string[] Names(GridGroupingControl grid) => grid.Table.Records.Select(r => r.GetValue("Nama").ToString()).ToArray();

        /// <summary>
        /// Each item is a ComboBoxHelper whose Value is the user id as text, e.g. "9".
        /// </summary>
        private static string[] Users(ComboBox combo) => combo.Items.Cast<ComboBoxHelper>().Select(i => i.Value).ToArray();

        [Fact]
        public void UserAddedToPpLogsInWithPpToolbarAndIsRemovedAgain()
        {
            try
            {
                Ui.Run(async () =>
                {
                    var form = await OpenDataPegawai();
                    var grid = Ui.Find<GridGroupingControl>(form, "DataGGC");
                    var users = Ui.Find<ComboBox>(form, "ComboPengguna");
                    // User 9 is offered because it has no group yet.
                    Assert.Contains("9", Users(users));
                    Assert.DoesNotContain("4", Users(users)); // pp has a group already
                    Assert.DoesNotContain("Pegawai Baru", Names(grid));

                    Ui.Find<RjButton>(form, "ButtonTambah").PerformClick();
                    users.SelectedValue = "9";
                    Ui.Find<RjButton>(form, "ButtonTambah").PerformClick();
                    // The first click, with nothing chosen, gives "Pilih pengguna."; the second,
                    // with a user but no group, gives "Pilih grup pengguna.", in that order.
                    Assert.Equal(new[] { "Pilih pengguna.", "Pilih grup pengguna." }, Ui.Messages);

                    Ui.Find<ComboBox>(form, "ComboGrup").SelectedIndex = 1;
                    Ui.Find<RjButton>(form, "ButtonTambah").PerformClick();
                    await Ui.Until(() => Names(grid).Contains("Pegawai Baru") && !Users(users).Contains("9"));
                    // Choosing index 1 in ComboGrup is stored as grup 2 for user 9.
                    Assert.Equal(2L, TestDb.Count("SELECT grup FROM pengguna WHERE user_id = 9"));
                });

                Ui.Run(async () =>
                {
                    var main = await Ui.LoginAs("pegawai");
                    // The pegawai login reaches group "2", whose toolbar caption must be "PP".
                    await Ui.Until(() => Globals.AppUserGrup == "2");
                    Assert.Equal("PP", Ui.Find<ToolStripEx>(main, "TsOperatorProses").Text);
                });

                Ui.Run(async () =>
                {
                    var form = await OpenDataPegawai();
                    var grid = Ui.Find<GridGroupingControl>(form, "DataGGC");
                    grid.Table.Records.First(r => r.GetValue("Nama").ToString() == "Pegawai Baru").SetCurrent();

                    // The queued No answers the first delete confirmation, so the row is kept and
                    // still counted once.
                    Ui.Answers.Enqueue(DialogResult.No);
                    Ui.Find<RjButton>(form, "ButtonHapus").PerformClick();
                    Assert.Equal(1L, TestDb.Count("SELECT COUNT(*) FROM pengguna WHERE user_id = 9"));

                    // No answer is queued this time, and the row is removed.
                    Ui.Find<RjButton>(form, "ButtonHapus").PerformClick();
                    var users = Ui.Find<ComboBox>(form, "ComboPengguna");
                    await Ui.Until(() => !Names(grid).Contains("Pegawai Baru") && Users(users).Contains("9"));
                    // Both clicks asked the same confirmation question.
                    Assert.Equal(new[] { "Hapus data pengguna 'Pegawai Baru'?", "Hapus data pengguna 'Pegawai Baru'?" }, Ui.Messages);
                    // Once the row is removed, the application group for user 9 reads "0".
                    Assert.Equal("0", await new PenggunaController().GetGrupAppUser(9));
                });
            }
            finally
            {
                // Runs even if an assertion failed, so the next run starts with user 9 without a
                // row.
                TestDb.Scalar("DELETE FROM pengguna WHERE user_id = 9");
            }
        }

        [Fact]
        public void SearchFiltersTheList()
        {
            Ui.Run(async () =>
            {
                var form = await OpenDataPegawai();
                var grid = Ui.Find<GridGroupingControl>(form, "DataGGC");
                Ui.Find<RjTextBox>(form, "TextCari").Texts = "pokja";
                // Lower-case "pokja" matches names with "Pokja", so the filter ignores case; the
                // names are sorted because their order in the grid is not fixed.
                Assert.Equal(new[] { "Anggota Pokja", "Anggota Pokja Dua" }, Names(grid).OrderBy(n => n));
                // A search containing a percent sign and a quote gives an empty list, not an
                // error.
                Ui.Find<RjTextBox>(form, "TextCari").Texts = "50%'";
                Assert.Empty(Names(grid));
            });
        }
    }
}
