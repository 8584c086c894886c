/*
 * Exercises the RUP package screens. An OPD user enters packages through InputRup's
 * one-field-at-a-time validation and deletes one, and then the admin and another OPD login each
 * see only the packages they should. A second test calls TagihanController.GetInfoRup for a seeded
 * package and for a missing id. Package names end in the instance's _tag, and each test deletes
 * its tagged rows in finally, so a failed assertion leaves nothing behind.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper.UI.RJControls;
using id.go.torlator.sibaja.Views.Dinas;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace Sibaja.Tests
{
    public class RupTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own upper-case
        /// 8-character tag.
        /// </summary>
        private readonly string _tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

        /// <summary>Logs in and opens the RUP list from MainForm, as the user's ribbon shows it.</summary>
        private static async Task<DataRup> OpenList(string user)
        {
            var main = await Ui.LoginAs(user);
            var admin = user == "admin";
            // The admin opens the list from the admin tab, and every other user opens it from the
            // Dinas tab.
            Ui.Find<RibbonControlAdv>(main, "RibbonMain").SelectedTab = Ui.Find<ToolStripTabItem>(main, admin ? "RtsAdmin" : "RtsDinas");
            Ui.Find<ToolStripButton>(main, admin ? "SButtonAdminRup" : "SButtonOpdRupList").PerformClick();
            return Ui.Open<DataRup>();
        }

        private static string[] Names(Form list) =>
            Ui.Find<GridGroupingControl>(list, "DataGGC").Table.Records.Select(r => r.GetValue("Nama Paket").ToString()).ToArray();

        /// <summary>
        /// Calls the protected OnKeyPress by reflection and returns true when the box left the key
        /// unhandled, that is, accepted it.
        /// </summary>
        private static bool KeyTaken(TextBoxExt box, char key)
        {
            var args = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { args });
            return !args.Handled;
        }

        [Fact]
        public void OpdEntersTwoPackagesDeletesOneAndOnlyItsOpdAndAdminSeeThem()
        {
            string a = "PAKET A " + _tag, b = "PAKET B " + _tag, other = "PAKET DINKES " + _tag;
            try
            {
                // A package saved directly for another OPD. The OPD list must not show it, while
                // the admin and dinkes lists must.
                TestDb.Scalar("CALL sp_save_rup(7, '2002', @p0, 0, 1, 'LAIN', 1, 1, 1000)", other);
                Ui.Run(async () =>
                {
                    var list = await OpenList("opd");
                    SynchronizationContext.Current.Post(_ => Ui.Find<RjButton>(list, "ButtonTambah").PerformClick(), null);
                    await Ui.Until(() => Ui.Open<InputRup>() != null);
                    var dlg = Ui.Open<InputRup>();
                    TextBoxExt Text(string name) => Ui.Find<TextBoxExt>(dlg, name);
                    ComboBox Combo(string name) => Ui.Find<ComboBox>(dlg, name);
                    var simpan = Ui.Find<RjButton>(dlg, "ButtonSimpan");
                    await Ui.Until(() => Combo("ComboPengadaan").Items.Count == 4 && Combo("ComboPemilihan").Items.Count == 5);
                    // TextPagu accepts a digit, TextVolume refuses a letter, and TextNoRup refuses
                    // a dash.
                    Assert.True(KeyTaken(Text("TextPagu"), '7') && !KeyTaken(Text("TextVolume"), 'x') && !KeyTaken(Text("TextNoRup"), '-'));

                    var steps = new Action[]
                    {
                        () => Text("TextNoRup").Text = "1001", () => Text("TextPaket").Text = a,
                        () => Combo("ComboSumberDana").SelectedIndex = 1, () => Combo("ComboPengadaan").SelectedValue = "2",
                        () => Combo("ComboPemilihan").SelectedValue = "4", () => Text("TextVolume").Text = "3",
                        () => Text("TextPagu").Text = "123456789", () => Text("TextUraian").Text = "URAIAN",
                    };
                    // Save is pressed before each field is filled, so every press reports the
                    // first field still missing. That yields the eight warnings below in form
                    // order.
                    foreach (var step in steps)
                    {
                        simpan.PerformClick();
                        step();
                    }
                    Assert.Equal(new[] { "Masukan kode RUP.", "Masukan Nama Paket kegiatan.", "Pilih Sumber Dana.", "Pilih Jenis Pengadaan.",
                        "Pilih Metode Pemilihan.", "Masukan jumlah paket.", "Masukan Total Pagu.", "Masukan Uraian kegiatan." }, Ui.Messages);

                    simpan.PerformClick();
                    await Ui.Until(() => Text("TextPaket").Text == "");
                    // After a successful save, the dialog clears the package fields but keeps the
                    // RUP number and the fund source, so the next package starts from them.
                    Assert.Equal(("1001", 1, "", ""), (Text("TextNoRup").Text, Combo("ComboSumberDana").SelectedIndex, Text("TextPagu").Text, Text("TextUraian").Text));

                    Text("TextPaket").Text = b;
                    Combo("ComboPengadaan").SelectedValue = "1";
                    Combo("ComboPemilihan").SelectedValue = "1";
                    Text("TextVolume").Text = "1";
                    Text("TextPagu").Text = "5000000";
                    Text("TextUraian").Text = "URAIAN";
                    simpan.PerformClick();
                    await Ui.Until(() => Text("TextPaket").Text == "");
                    dlg.Close();

                    await Ui.Until(() => Names(list).Contains(a) && Names(list).Contains(b));
                    Assert.DoesNotContain(other, Names(list));
                    // The stored row must match every value entered for package a, including pagu
                    // 123456789.
                    Assert.Equal(1L, TestDb.Count("SELECT COUNT(*) FROM rup WHERE nama_paket = @p0 AND opd_id = 1 AND user_id = 2 AND nomor_rup = '1001' " +
                        "AND sumber_dana = 1 AND jenis_id = 2 AND metode_id = 4 AND volume = 3 AND pagu = 123456789 AND uraian = 'URAIAN'", a));

                    Ui.Find<GridGroupingControl>(list, "DataGGC").Table.Records.First(r => r.GetValue("Nama Paket").ToString() == a).SetCurrent();
                    // Deleting asks for confirmation, and the answer lets the delete go through.
                    // The list then loses a but keeps b.
                    Ui.Find<RjButton>(list, "ButtonHapus").PerformClick();
                    await Ui.Until(() => !Names(list).Contains(a) && Names(list).Contains(b));
                    Assert.Equal($"Hapus data RUP '{a}'?", Ui.Messages.Last());
                });

                Ui.Run(async () =>
                {
                    var list = await OpenList("admin");
                    // The admin login opens the admin DataRup, a different type from the Dinas
                    // one.
                    Assert.IsType<id.go.torlator.sibaja.Views.Admin.DataRup>(list);
                    await Ui.Until(() => Names(list).Contains(b) && Names(list).Contains(other));
                    Assert.DoesNotContain(a, Names(list));
                });

                Ui.Run(async () =>
                {
                    var list = await OpenList("dinkes");
                    await Ui.Until(() => Names(list).Contains(other));
                    Assert.DoesNotContain(b, Names(list));
                });
            }
            finally
            {
                TestDb.Scalar("DELETE FROM rup WHERE nama_paket LIKE @p0", "%" + _tag);
            }
        }

        [Fact]
        public void InfoRupGivesJenisMetodeVolumeAndPaguOrDashAndZero()
        {
            var name = "PAKET INFO " + _tag;
            try
            {
                // Pagu 3000000000 is above Int32.MaxValue, which is why the expected pagu is a
                // long.
                TestDb.Scalar("CALL sp_save_rup(2, '3003', @p0, 0, 40000, 'X', 3, 5, 3000000000)", name);
                var id = Convert.ToInt32(TestDb.Scalar("SELECT rup_id FROM rup WHERE nama_paket = @p0", name));
                var controller = new TagihanController();

                controller.GetInfoRup(id, out var jenis, out var metode, out var volume, out var pagu);
                Assert.Equal(("JASA KONSULTANSI", "SELEKSI", 40000, 3000000000L), (jenis, metode, volume, pagu));

                controller.GetInfoRup(-1, out jenis, out metode, out volume, out pagu);
                // An id with no package gives "-" for both names and zero for volume and pagu.
                Assert.Equal(("-", "-", 0, 0L), (jenis, metode, volume, pagu));
            }
            finally
            {
                TestDb.Scalar("DELETE FROM rup WHERE nama_paket = @p0", name);
            }
        }
    }
}
