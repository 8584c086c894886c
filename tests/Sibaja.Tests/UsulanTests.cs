/*
 * Drives the proposal (usulan) forms of the WinForms client against the real database, then checks
 * both what the forms show and the rows they leave behind. Each test starts with Ui.LoginAs("opd")
 * and creates its own RUP packages and proposals, through the controllers or the input form. Names
 * get random suffixes so that rows from earlier runs are not picked up when the tests look them up
 * by name. Helpers find grid rows by column value, pick a document type and file on a form, and
 * click buttons that open modal dialogs. The final database checks go through TestDb, in some
 * tests after the UI part has finished.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using id.go.torlator.sibaja.Helper.UI.RJControls;
using id.go.torlator.sibaja.Views;
using id.go.torlator.sibaja.Views.Dinas;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace Sibaja.Tests
{
    public class UsulanTests
    {
        /// <summary>
        /// The Jenis Dokumen text the tests expect for attachments added with document id 1, and
        /// the name the downloaded copy gets.
        /// </summary>
        private const string Kak = "Kerangka Acuan Kerja";

        /// <summary>
        /// Adds 10 uppercase hex digits from a new GUID, e.g. Unik("PAKET") gives something like
        /// "PAKET 3F2A9C01B7"; the lookups by nama_paket and nama_usulan depend on this to find a
        /// single row.
        /// </summary>
        private static string Unik(string prefix) => prefix + " " + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();

        /// <summary>
        /// Writes plain text under a random .pdf name in the temp folder; the content is not a real
        /// PDF, since the tests only compare bytes and store the file.
        /// </summary>
        private static string TempFile(string content)
        {
            var path = Path.Combine(Path.GetTempPath(), "usulan-test-" + Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>A RUP package of the logged-in OPD (as InputRup saves it); its rup_id.</summary>
        private static async Task<int> NewRup(Form form)
        {
            var nama = Unik("PAKET");
            Assert.True(await new TagihanController().SimpanDataRup("123", nama, 0, 1, 2, 3, 1500000f, "URAIAN", form));
            // ExecuteScalar returns only the first matching row, so the random package name is
            // what keeps this pointing at the package just saved.
            return Convert.ToInt32(TestDb.Scalar("SELECT rup_id FROM rup WHERE nama_paket = @p0", nama));
        }

        /// <summary>A proposal saved through the controller as InputUsulan saves it; its usulan_id.</summary>
        private static async Task<int> NewUsulan(Form form, string perihal, params string[] lampiranKak)
        {
            var controller = new UsulanController();
            // Each file is registered under the Kak type before saving, so with no files the
            // proposal is saved without attachments, as two of the tests need.
            foreach (var file in lampiranKak) controller.TambahLampiran(Kak, file, 1, "KAK");
            // The date is passed as yyyy-MM-dd here, while the input form itself expects
            // dd/mm/yyyy in its date box.
            Assert.True(await controller.SimpanUsulan("2024-01-31", await NewRup(form), "LAINNYA", perihal, "KET", form));
            return Convert.ToInt32(TestDb.Scalar("SELECT usulan_id FROM usulan WHERE nama_usulan = @p0", perihal));
        }

        /// <summary>
        /// Counts all file rows of a proposal, of any jenis_file.
        /// </summary>
        private static long Files(int idUsulan) => TestDb.Count("SELECT COUNT(*) FROM files WHERE usulan_id = @p0", idUsulan);

        /// <summary>
        /// Gives the index of the first record whose column equals the value, or -1 if there is
        /// none; object.Equals needs the same type, so a string column must be compared with a
        /// string.
        /// </summary>
        private static int Row(GridGroupingControl grid, string column, object value) =>
            grid.Table.Records.ToList().FindIndex(r => Equals(r.GetValue(column), value));

        /// <summary>Clicks a button whose handler calls ShowDialog, and gives the dialog once shown.</summary>
        private static async Task<T> Modal<T>(Form form, string button) where T : Form
        {
            // The click is posted instead of run directly because ShowDialog does not return until
            // the dialog closes, and the test must go on to use the open dialog;
            // SynchronizationContext.Current has to be set here.
            SynchronizationContext.Current.Post(_ => Ui.Find<RjButton>(form, button).PerformClick(), null);
            await Ui.Until(() => Ui.Open<T>()?.Visible == true);
            return Ui.Open<T>();
        }

        private static async Task<DataUsulan> OpenDataUsulan(MainForm main)
        {
            // The list is opened as an MDI child of the main form, which is how the tests get to
            // it.
            var list = new DataUsulan { MdiParent = main };
            list.Show();
            await Ui.Until(() => Ui.Find<GridGroupingControl>(list, "DataGGC").Visible);
            return list;
        }

        private static void Pick(Form form, string combo, int dokId, string file)
        {
            // The id is assigned as text and the path goes straight into the box; the file need
            // not exist, which lets the second test trigger the missing-file warning.
            Ui.Find<ComboBox>(form, combo).SelectedValue = dokId.ToString();
            Ui.Find<TextBoxExt>(form, "TextFile").Text = file;
        }

        [Fact]
        public void ProposalWithTwoAttachmentsIsListedNewWithBothFiles()
        {
            // The random subject is how the grid row and the database row are found again after
            // the form has closed.
            var perihal = Unik("USULAN");
            // A proposal id beyond 16 bits, as a long-running database reaches.
            TestDb.Scalar("ALTER TABLE usulan AUTO_INCREMENT = 40000");
            Ui.Run(async () =>
            {
                var main = await Ui.LoginAs("opd");
                // The package is created before the form opens so that ComboRup can select it by
                // its id.
                var rupId = await NewRup(main);
                var input = new InputUsulan();
                input.Show();
                // Values are set only after the document combo has items, so the choices are not
                // lost when the form finishes loading.
                await Ui.Until(() => Ui.Find<ComboBox>(input, "ComboDokumen").Items.Count > 0);
                Ui.Find<ComboBox>(input, "ComboRup").SelectedValue = rupId.ToString();
                // Expects the 1500000 given to SimpanDataRup in NewRup, shown with dots as
                // thousands separators.
                Assert.Equal("Pagu: Rp 1.500.000", Ui.Find<Label>(input, "LabelPagu").Text);
                Assert.Equal("Metode: PENGADAAN LANGSUNG", Ui.Find<Label>(input, "LabelMetode").Text);
                Ui.Find<ComboBox>(input, "ComboJenisUsulan").SelectedIndex = 0;
                Ui.Find<TextBoxExt>(input, "TextPerihal").Text = perihal;
                Ui.Find<TextBoxExt>(input, "TextKet").Text = "MOHON DIPROSES";
                // Two attachments of different document types are added, so the grid expects two
                // records.
                Pick(input, "ComboDokumen", 1, TempFile("KAK"));
                Ui.Find<RjButton>(input, "ButtonTambahLampiran").PerformClick();
                Pick(input, "ComboDokumen", 2, TempFile("RAB"));
                Ui.Find<RjButton>(input, "ButtonTambahLampiran").PerformClick();
                Assert.Equal(2, Ui.Find<GridGroupingControl>(input, "DataGGC").Table.Records.Count);
                Ui.Find<RjButton>(input, "ButtonSimpan").PerformClick();
                // After a successful save the form disposes itself; IsDataSaved is still read
                // after that.
                await Ui.Until(() => input.IsDisposed);
                Assert.True(input.IsDataSaved);
                Assert.Empty(Ui.Messages);

                var list = await OpenDataUsulan(main);
                var grid = Ui.Find<GridGroupingControl>(list, "DataGGC");
                var row = Row(grid, "Perihal", perihal);
                // A new proposal is stored with flg "N" and listed with the status BARU.
                Assert.Equal("N", grid.Table.Records[row].GetValue("flg"));
                Assert.Equal("BARU", grid.Table.Records[row].GetValue("Status"));
                // Making the row current is what tells ButtonLampiran which proposal to open.
                grid.Table.Records[row].SetCurrent();

                var lampiran = await Modal<DataLampiran>(list, "ButtonLampiran");
                var files = Ui.Find<GridGroupingControl>(lampiran, "DataGGC");
                await Ui.Until(() => files.Visible);
                Assert.Equal(new object[] { Kak, "Rencana Anggaran Biaya" }, files.Table.Records.Select(r => r.GetValue("Jenis Dokumen")));
                // The upload button is expected to stay enabled for the logged-in user on a new
                // proposal.
                Assert.True(Ui.Find<RjButton>(lampiran, "ButtonUpload").Enabled);
                lampiran.Close();
            });
            // These checks run after the UI part has finished and look up the saved proposal again
            // by its subject.
            var id = Convert.ToInt32(TestDb.Scalar("SELECT usulan_id FROM usulan WHERE nama_usulan = @p0 AND flg = 'N'", perihal));
            // Saving is expected to leave exactly one disposisi row at tahap 1 with status 'O',
            // and both files with jenis_file '1'.
            Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM disposisi WHERE usulan_id = @p0 AND tahap = 1 AND status = 'O'", id));
            Assert.Equal(2, TestDb.Count("SELECT COUNT(*) FROM files WHERE usulan_id = @p0 AND jenis_file = '1'", id));
        }

        [Fact]
        public void InputUsulanWarnsOnEmptyFieldsBadDateAndSecondFileOfOneType()
        {
            Ui.Run(async () =>
            {
                await NewRup(await Ui.LoginAs("opd"));
                var input = new InputUsulan();
                input.Show();
                await Ui.Until(() => Ui.Find<ComboBox>(input, "ComboDokumen").Items.Count > 0);
                var simpan = Ui.Find<RjButton>(input, "ButtonSimpan");
                // The clicks are expected to raise exactly the five messages listed below, one per
                // failed step. The second click still has no package but warns about the
                // yyyy-mm-dd date, so the date is checked before the package. The third click has
                // every field set but no attachment. Of the three adds, the second repeats
                // document id 1 and the third names a missing file.
                simpan.PerformClick();
                Ui.Find<TextBoxExt>(input, "TextTanggal").Text = "2024-01-31";
                simpan.PerformClick();
                Ui.Find<TextBoxExt>(input, "TextTanggal").Text = "31/01/2024";
                Ui.Find<ComboBox>(input, "ComboRup").SelectedIndex = 0;
                Ui.Find<ComboBox>(input, "ComboJenisUsulan").SelectedIndex = 1;
                Ui.Find<TextBoxExt>(input, "TextPerihal").Text = "PERIHAL";
                Ui.Find<TextBoxExt>(input, "TextKet").Text = "KET";
                simpan.PerformClick();
                var tambah = Ui.Find<RjButton>(input, "ButtonTambahLampiran");
                Pick(input, "ComboDokumen", 1, TempFile("A"));
                tambah.PerformClick();
                Pick(input, "ComboDokumen", 1, TempFile("B"));
                tambah.PerformClick();
                Pick(input, "ComboDokumen", 2, "/tidak/ada.pdf");
                tambah.PerformClick();
                Assert.Equal(new[]
                {
                    "Pilih paket RUP.", "Tanggal usulan harus berformat dd/mm/yyyy, misalnya 31/01/2024.",
                    "Tambahkan file lampiran usulan.", $"Lampiran Dokumen '{Kak}' sudah ada.", "File lampiran tidak ditemukan."
                }, Ui.Messages);
                // Only the first add succeeded, so the grid holds one record.
                Assert.Single(Ui.Find<GridGroupingControl>(input, "DataGGC").Table.Records);

                // Removing that one attachment leaves an empty grid, and nothing is saved at any
                // point.
                Ui.Find<GridGroupingControl>(input, "DataGGC").Table.Records[0].SetCurrent();
                Ui.Find<RjButton>(input, "ButtonHapusLampiran").PerformClick();
                Assert.Empty(Ui.Find<GridGroupingControl>(input, "DataGGC").Table.Records);
                Assert.False(input.IsDataSaved);
            });
        }

        [Fact]
        public void AttachmentDownloadsUnchangedAnotherIsAddedAndDeletedAndADuplicateTypeRefused()
        {
            // A GUID in the content makes the byte comparison after the download specific to this
            // file.
            var kak = TempFile("isi KAK " + Guid.NewGuid());
            Ui.Run(async () =>
            {
                var main = await Ui.LoginAs("opd");
                var id = await NewUsulan(main, Unik("USULAN"), kak);
                // The form is opened directly on the new proposal with JenisLampiran "1".
                var lampiran = new DataLampiran { IdUsulan = id, IdPembuat = 2, JenisLampiran = "1", Perihal = "P" };
                lampiran.Show();
                var grid = Ui.Find<GridGroupingControl>(lampiran, "DataGGC");
                await Ui.Until(() => grid.Visible && Ui.Find<ComboBox>(lampiran, "ComboDokumen").Items.Count > 0);

                // The download is expected at temp/sibaja/<Jenis Dokumen>.pdf; the old copy is
                // deleted first so the wait below sees only the new file.
                var dest = Path.Combine(Path.GetTempPath(), "sibaja", Kak + ".pdf");
                File.Delete(dest);
                grid.Table.Records[0].SetCurrent();
                Ui.Answers.Enqueue(DialogResult.No);
                Ui.Find<RjButton>(lampiran, "ButtonDownload").PerformClick();
                // The wait also needs the form to be enabled again before the bytes are compared.
                await Ui.Until(() => File.Exists(dest) && lampiran.Enabled);
                Assert.Equal(File.ReadAllBytes(kak), File.ReadAllBytes(dest));

                var upload = Ui.Find<RjButton>(lampiran, "ButtonUpload");
                // A second file with document id 1 is refused; the expected text is the second
                // message, and the file count stays at one.
                Pick(lampiran, "ComboDokumen", 1, TempFile("KAK KEDUA"));
                upload.PerformClick();
                await Ui.Until(() => Ui.Messages.Count == 2);
                Assert.Equal("Gagal upload file lampiran. Cek jika Jenis Dokumen lampiran sudah ada.", Ui.Messages[1]);
                Assert.Equal(1, Files(id));

                Pick(lampiran, "ComboDokumen", 3, TempFile("SPEK"));
                upload.PerformClick();
                await Ui.Until(() => grid.Table.Records.Count == 2);
                // Document id 3 is stored with jenis_dok "SPEK" in msdokumen but shown in the grid
                // as "Spesifikasi Teknis".
                Assert.Equal("SPEK", TestDb.Scalar("SELECT d.jenis_dok FROM files f JOIN msdokumen d ON d.dok_id = f.dok_id WHERE f.usulan_id = @p0 AND f.dok_id = 3", id));
                grid.Table.Records[Row(grid, "Jenis Dokumen", "Spesifikasi Teknis")].SetCurrent();
                // The delete asks for confirmation by document name and then removes only the
                // added row, so one file remains.
                Ui.Find<RjButton>(lampiran, "ButtonHapus").PerformClick();
                await Ui.Until(() => grid.Table.Records.Count == 1);
                Assert.Equal("Hapus lampiran dokumen 'Spesifikasi Teknis'?", Ui.Messages.Last());
                Assert.Equal(1, Files(id));
            });
        }

        [Fact]
        public void ResultsAreUploadedAndDeletedByProcessorsOnly()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.LoginAs("opd");
                var id = await NewUsulan(main, Unik("USULAN"));
                // With JenisLampiran "2" and the logged-in user, both upload and delete are
                // expected to be disabled.
                var maker = new DataLampiran { IdUsulan = id, IdPembuat = 2, JenisLampiran = "2", Perihal = "P" };
                maker.Show();
                Assert.False(Ui.Find<RjButton>(maker, "ButtonUpload").Enabled);
                Assert.False(Ui.Find<RjButton>(maker, "ButtonHapus").Enabled);
                maker.Close();

                // The three forms after this line are created and shown with UserId set to 4.
                Globals.UserId = 4;
                var pp = new DataLampiran { IdUsulan = id, IdPembuat = 2, JenisLampiran = "1", Perihal = "P" };
                pp.Show();
                // With JenisLampiran "1", user 4 is expected to be able to download but not
                // upload.
                Assert.False(Ui.Find<RjButton>(pp, "ButtonUpload").Enabled);
                Assert.True(Ui.Find<RjButton>(pp, "ButtonDownload").Enabled);
                pp.Close();

                var hasil = new DataLampiran { IdUsulan = id, IdPembuat = 2, JenisLampiran = "2", Perihal = "P" };
                hasil.Show();
                var grid = Ui.Find<GridGroupingControl>(hasil, "DataGGC");
                await Ui.Until(() => Ui.Find<ComboBox>(hasil, "ComboDokumen").Items.Count > 0);
                // With JenisLampiran "2", user 4 uploads document id 4, which is stored with
                // jenis_file '2' and user_id 4.
                Pick(hasil, "ComboDokumen", 4, TempFile("HPS"));
                Ui.Find<RjButton>(hasil, "ButtonUpload").PerformClick();
                // The test waits for the grid to become visible after the first upload and hidden
                // again after the only row is deleted.
                await Ui.Until(() => grid.Visible);
                Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM files WHERE usulan_id = @p0 AND jenis_file = '2' AND user_id = 4", id));
                grid.Table.Records[0].SetCurrent();
                Ui.Find<RjButton>(hasil, "ButtonHapus").PerformClick();
                await Ui.Until(() => !grid.Visible);
                // NewUsulan got no files here, so zero means the uploaded result was removed.
                Assert.Equal(0, Files(id));
            });
        }

        [Fact]
        public void DeletingFollowsTheStatus()
        {
            var baru = Unik("BARU");
            var proses = Unik("PROSES");
            var selesai = Unik("SELESAI");
            Ui.Run(async () =>
            {
                var main = await Ui.LoginAs("opd");
                var idBaru = await NewUsulan(main, baru, TempFile("KAK"));
                var idProses = await NewUsulan(main, proses);
                var idSelesai = await NewUsulan(main, selesai);
                // Status is set directly in the database before the list opens, so the grid shows
                // 'P' and 'S' for these proposals.
                TestDb.Scalar("UPDATE usulan SET flg = 'P' WHERE usulan_id = @p0", idProses);
                TestDb.Scalar("UPDATE usulan SET flg = 'S' WHERE usulan_id = @p0", idSelesai);
                var list = await OpenDataUsulan(main);
                var grid = Ui.Find<GridGroupingControl>(list, "DataGGC");
                var hapus = Ui.Find<RjButton>(list, "ButtonHapus");

                grid.Table.Records[Row(grid, "Perihal", selesai)].SetCurrent();
                hapus.PerformClick();
                await Ui.Until(() => Ui.Messages.Count == 1);
                // A finished proposal is refused with a message and no question.
                Assert.Equal("Usulan ini sudah selesai diproses dan tidak bisa dihapus lagi.", Ui.Messages[0]);

                grid.Table.Records[Row(grid, "Perihal", proses)].SetCurrent();
                // A proposal in process asks for confirmation; answering No keeps it.
                Ui.Answers.Enqueue(DialogResult.No);
                hapus.PerformClick();
                await Ui.Until(() => Ui.Messages.Count == 2);
                Assert.Equal($"Usulan '{proses}' sementara diproses. Hapus usulan ini?", Ui.Messages[1]);

                grid.Table.Records[Row(grid, "Perihal", baru)].SetCurrent();
                hapus.PerformClick();
                // A new proposal is deleted after its confirmation, and the wait ends when its row
                // is gone from the grid.
                await Ui.Until(() => Row(grid, "Perihal", baru) < 0);
                Assert.Equal($"Hapus usulan '{baru}'?", Ui.Messages[2]);
                Assert.Equal(0, TestDb.Count("SELECT COUNT(*) FROM usulan WHERE usulan_id = @p0", idBaru));
                // Its file rows are removed along with it, while the other two proposals remain.
                Assert.Equal(0, Files(idBaru));
                Assert.Equal(2, TestDb.Count("SELECT COUNT(*) FROM usulan WHERE usulan_id IN (@p0, @p1)", idProses, idSelesai));
            });
        }
    }
}
