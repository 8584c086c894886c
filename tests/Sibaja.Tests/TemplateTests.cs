/*
 * Covers the admin's document-type list, the upload, download and delete of templates through the
 * admin and OPD screens and through TemplateRest directly, and the announcement dialog. Small
 * helpers find the DataGGC grid, select a row by a column value, fill text boxes and click
 * buttons. Dialog posts a click with BeginInvoke and waits for the form it opens, because these
 * clicks show their dialogs modally. Names carry an 8-character GUID fragment from Unik, and most
 * tests query the database after Ui.Run returns to confirm what the screens reported.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.sibaja.Helper;
using id.go.torlator.sibaja.Helper.UI.RJControls;
using id.go.torlator.sibaja.RestApi;
using id.go.torlator.sibaja.Views;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using Xunit;
using Admin = id.go.torlator.sibaja.Views.Admin;
using Dinas = id.go.torlator.sibaja.Views.Dinas;

namespace Sibaja.Tests
{
    public class TemplateTests
    {
        private static string Unik(string awal) => awal + Guid.NewGuid().ToString("N").Substring(0, 8);

        private static GridGroupingControl Grid(Form form) => Ui.Find<GridGroupingControl>(form, "DataGGC");

        /// <summary>Selects the row whose column holds value; false when the grid shows none.</summary>
        private static bool Pilih(Form form, string column, string value)
        {
            var grid = Grid(form);
            // A hidden grid counts as no match. The static Equals compares the cell object with
            // the string, so a null cell never matches.
            var record = grid.Visible ? grid.Table.Records.FirstOrDefault(r => Equals(r.GetValue(column), value)) : null;
            record?.SetCurrent();
            return record != null;
        }

        private static void Isi(Form form, string name, string text) => Ui.Find<TextBoxExt>(form, name).Text = text;

        private static void Klik(Form form, string name) => Ui.Find<RjButton>(form, name).PerformClick();

        /// <summary>Runs a click that shows a modal dialog from a posted callback, and gives the dialog once shown.</summary>
        private static async Task<T> Dialog<T>(Control owner, Action click) where T : Form
        {
            // The click is posted so that the modal dialog it shows does not hold up this method's
            // polling.
            owner.BeginInvoke(click);
            await Ui.Until(() => Ui.Open<T>()?.Visible == true);
            return Ui.Open<T>();
        }

        private static async Task<MainForm> LoginTab(string user, string tab)
        {
            var main = await Ui.LoginAs(user);
            await Ui.Until(() => Ui.Find<ToolStripTabItem>(main, tab).Visible);
            Ui.Find<RibbonControlAdv>(main, "RibbonMain").SelectedTab = Ui.Find<ToolStripTabItem>(main, tab);
            return main;
        }

        private static async Task<Admin.DataDokumen> BukaDokumen()
        {
            var main = await LoginTab("admin", "RtsAdmin");
            Ui.Find<ToolStripButton>(main, "SButtonAdminDok").PerformClick();
            var form = Ui.Open<Admin.DataDokumen>();
            await Ui.Until(() => Grid(form).Visible);
            return form;
        }

        private static async Task<Admin.InputDokumen> IsiDokumen(Admin.DataDokumen list, string button, string kode, string nama, string ket)
        {
            var input = await Dialog<Admin.InputDokumen>(list, () => Klik(list, button));
            Isi(input, "TextKode", kode);
            Isi(input, "TextNama", nama);
            Isi(input, "TextKet", ket);
            Klik(input, "ButtonSimpan");
            return input;
        }

        private static string FileUji(byte[] isi)
        {
            var path = Path.Combine(Path.GetTempPath(), Unik("template_") + ".docx");
            File.WriteAllBytes(path, isi);
            return path;
        }

        /// <summary>
        /// Adds a document type, edits all three fields, and deletes it. The database is checked
        /// after each step, and no row is left at the end.
        /// </summary>
        [Fact]
        public void AdminAddsEditsAndDeletesDocumentType()
        {
            var nama = Unik("Dokumen Uji ");
            Ui.Run(async () =>
            {
                var form = await BukaDokumen();
                await IsiDokumen(form, "ButtonTambah", "UJI", nama, "Lampiran uji");
                await Ui.Until(() => Pilih(form, "Nama Dokumen", nama));
                Assert.Equal("UJI", DataGridHelper.GetCellValue<string>(Grid(form), "jenis_dok"));
                Assert.Equal(1L, TestDb.Count("SELECT COUNT(*) FROM msdokumen WHERE nama_dok = @p0 AND ket = 'Lampiran uji' AND user_add = 1", nama));

                var edit = await IsiDokumen(form, "ButtonEdit", "UJI2", nama + " Baru", "Hasil uji");
                await Ui.Until(() => Pilih(form, "Nama Dokumen", nama + " Baru"));
                Assert.Equal("Edit Jenis Dokumen", Ui.Find<Label>(edit, "LabelH1").Text);
                Assert.Equal(1L, TestDb.Count("SELECT COUNT(*) FROM msdokumen WHERE nama_dok = @p0 AND jenis_dok = 'UJI2' AND ket = 'Hasil uji' AND user_update = 1", nama + " Baru"));

                Klik(form, "ButtonHapus");
                await Ui.Until(() => !Pilih(form, "Nama Dokumen", nama + " Baru"));
                // The confirmation is the only message, and with no answer queued in Ui.Answers
                // the delete goes through.
                Assert.Equal($"Hapus data layanan '{nama} Baru'?", Ui.Messages.Single());
            });
            Assert.Equal(0L, TestDb.Count("SELECT COUNT(*) FROM msdokumen WHERE nama_dok LIKE @p0", nama + "%"));
        }

        [Fact]
        public void DocumentTypeRefusesEmptyFieldAndDuplicateKeepsRowOnNoAndFilters()
        {
            var nama = Unik("Dokumen Lain ");
            Ui.Run(async () =>
            {
                var form = await BukaDokumen();
                // A single space counts as an empty description.
                var input = await IsiDokumen(form, "ButtonTambah", "KAK", "Kerangka Acuan Kerja", " ");
                Assert.Equal("Masukan keterangan dokumen.", Ui.Messages.Last());
                Isi(input, "TextKet", "Lain");
                Klik(input, "ButtonSimpan");
                await Ui.Until(() => Ui.Messages.Count == 2);
                // On the second save, the duplicate name is refused. The dialog stays open and the
                // existing row is still counted once.
                Assert.Equal("Nama dokumen sudah ada.", Ui.Messages.Last());
                Assert.True(input.Visible);
                input.Close();
                Assert.Equal(1L, TestDb.Count("SELECT COUNT(*) FROM msdokumen WHERE nama_dok = 'Kerangka Acuan Kerja'"));

                // A row added elsewhere shows after REFRESH; the search keeps only matching rows.
                TestDb.Scalar("INSERT INTO msdokumen (jenis_dok, nama_dok) VALUES ('LAIN', @p0)", nama);
                Klik(form, "ButtonRefresh");
                await Ui.Until(() => Pilih(form, "Nama Dokumen", nama));
                // nama.Substring(6) drops the leading "Dokume", so the search text is "n Lain "
                // plus the tag. It still matches only this row.
                Ui.Find<RjTextBox>(form, "TextCari").Texts = nama.Substring(6);
                Assert.Equal(nama, Grid(form).Table.Records.Single().GetValue("Nama Dokumen"));

                // Answering No to the delete confirmation adds a third message but keeps the row,
                // as the count after Ui.Run shows.
                Ui.Answers.Enqueue(DialogResult.No);
                Klik(form, "ButtonHapus");
                Assert.Equal(3, Ui.Messages.Count);
            });
            Assert.Equal(1L, TestDb.Count("SELECT COUNT(*) FROM msdokumen WHERE nama_dok = @p0", nama));
            TestDb.Scalar("DELETE FROM msdokumen WHERE nama_dok = @p0", nama);
        }

        /// <summary>
        /// Each call reports true only when the server acted. Deleting twice gives false the second
        /// time, downloading a deleted template gives null, and an empty name makes the upload
        /// fail.
        /// </summary>
        [Fact]
        public async Task TemplateRestIsTrueOnlyWhenTheServerDidIt()
        {
            var nama = Unik("Rest ");
            var isi = Guid.NewGuid().ToByteArray();
            var rest = new TemplateRest();
            Assert.True(await rest.UploadTemplate(nama, "ket", FileUji(isi)));
            var id = Convert.ToInt32(TestDb.Scalar("SELECT template_id FROM template WHERE nama_template = @p0 AND ket = 'ket'", nama));
            Assert.Equal(isi, await rest.DownloadTemplate(id));
            Assert.True(await rest.HapusTemplate(id));
            Assert.False(await rest.HapusTemplate(id));
            Assert.Null(await rest.DownloadTemplate(id));
            Assert.False(await rest.UploadTemplate("", "ket", FileUji(isi)));
        }

        [Fact]
        public void TemplateUploadedShowsInBothScreensIsSavedBackAndDeleted()
        {
            var nama = Unik("Template Uji ");
            // 70000 bytes, each being i*7 cut to its low byte. For example, i = 40 gives 280,
            // which is stored as 24.
            var isi = Enumerable.Range(0, 70000).Select(i => (byte)(i * 7)).ToArray();
            var tujuan = Path.Combine(Path.GetTempPath(), Unik("simpan_") + ".docx");
            Ui.Run(async () =>
            {
                var main = await LoginTab("admin", "RtsAdmin");
                var form = await Dialog<Admin.DataTemplate>(main, () => Ui.Find<ToolStripButton>(main, "SButtonAdminTemplate").PerformClick());
                Isi(form, "TextNama", nama);
                Isi(form, "TextKet", "Format uji");
                Isi(form, "TextFile", FileUji(isi));
                Klik(form, "ButtonUpload");
                await Ui.Until(() => Pilih(form, "Nama Template", nama));
                // A successful upload clears the file box.
                Assert.Equal("", Ui.Find<TextBoxExt>(form, "TextFile").Text);
                form.Close();
            });
            Ui.Run(async () =>
            {
                var main = await LoginTab("opd", "RtsDinas");
                var form = await Dialog<Dinas.DataTemplate>(main, () => Ui.Find<ToolStripButton>(main, "SButtonDataTemplate").PerformClick());
                await Ui.Until(() => Pilih(form, "Nama Template", nama));
                Assert.Equal("Format uji", DataGridHelper.GetCellValue<string>(Grid(form), "Keterangan"));
                // The OPD screen saves the stored bytes to tujuan, and the file must match the
                // uploaded array exactly.
                Assert.True(await form.SimpanFile(tujuan));
                Assert.Equal("File template berhasil disimpan.", Ui.Messages.Single());
                form.Close();
            });
            Assert.Equal(isi, File.ReadAllBytes(tujuan));
            // A fresh admin screen, shown without the ribbon, deletes the template after its
            // confirmation.
            Ui.Run(async () =>
            {
                var form = new Admin.DataTemplate();
                form.Show();
                await Ui.Until(() => Pilih(form, "Nama Template", nama));
                Klik(form, "ButtonHapus");
                await Ui.Until(() => !Pilih(form, "Nama Template", nama));
                Assert.Equal($"Hapus template '{nama}'?", Ui.Messages.Single());
            });
            Assert.Equal(0L, TestDb.Count("SELECT COUNT(*) FROM template WHERE nama_template = @p0", nama));
        }

        /// <summary>
        /// Upload refuses a missing name, and then a file path that does not exist yet. When a
        /// listed template has been deleted through TemplateRest, the OPD save and the admin delete
        /// both report failure.
        /// </summary>
        [Fact]
        public void TemplateScreensWarnOnEmptyInputAndWhenTheServerRefuses()
        {
            var nama = Unik("Template Hilang ");
            var tujuan = Path.Combine(Path.GetTempPath(), Unik("hilang_") + ".docx");
            Ui.Run(async () =>
            {
                var admin = new Admin.DataTemplate();
                admin.Show();
                Isi(admin, "TextFile", FileUji(new byte[] { 1, 2, 3 }));
                Klik(admin, "ButtonUpload");
                Isi(admin, "TextNama", nama);
                Isi(admin, "TextFile", tujuan);
                Klik(admin, "ButtonUpload");
                // Neither refused upload stored a row.
                Assert.Equal(new[] { "Masukan nama template.", "Pilih file template." }, Ui.Messages);
                Assert.Equal(0L, TestDb.Count("SELECT COUNT(*) FROM template WHERE nama_template = @p0", nama));

                // Deleted elsewhere while both screens still list it.
                Isi(admin, "TextFile", FileUji(new byte[] { 1, 2, 3 }));
                Klik(admin, "ButtonUpload");
                await Ui.Until(() => Pilih(admin, "Nama Template", nama));
                var dinas = new Dinas.DataTemplate();
                dinas.Show();
                await Ui.Until(() => Pilih(dinas, "Nama Template", nama));
                Assert.True(await new TemplateRest().HapusTemplate(DataGridHelper.GetCellValue<int>(Grid(dinas), "template_id")));

                // The failed download must not create the target file.
                Assert.False(await dinas.SimpanFile(tujuan));
                Assert.False(File.Exists(tujuan));
                Klik(admin, "ButtonHapus");
                // Five messages: the two upload warnings, the download failure, the delete
                // confirmation, and the delete failure.
                await Ui.Until(() => Ui.Messages.Count == 5);
                Assert.Equal(new[] { "Gagal download file template.", $"Hapus template '{nama}'?", $"Gagal hapus template '{nama}'" }, Ui.Messages.Skip(2));
            });
        }

        /// <summary>
        /// A blank announcement is refused. A saved one replaces the label text and is shown again
        /// by a newly opened dialog.
        /// </summary>
        [Fact]
        public void AnnouncementSavedShowsWhenTheDialogReopens()
        {
            var isi = Unik("Rapat koordinasi pengadaan ");
            Ui.Run(async () =>
            {
                var main = await LoginTab("admin", "RtsAdmin");
                var form = await Dialog<Admin.InputPengumuman>(main, () => Ui.Find<ToolStripButton>(main, "SButtonAdminInfo").PerformClick());
                var label = Ui.Find<Label>(form, "LabelPengumuman");
                // The label shows "Mengambil data..." until the current announcement arrives, so
                // filling the box before then could be overwritten.
                await Ui.Until(() => label.Text != "Mengambil data...");
                Isi(form, "TextIsi", "  ");
                Klik(form, "ButtonSimpan");
                Assert.Equal("Masukan isi pengumuman.", Ui.Messages.Single());
                Isi(form, "TextIsi", isi);
                Klik(form, "ButtonSimpan");
                await Ui.Until(() => label.Text == isi);
                form.Close();

                var again = new Admin.InputPengumuman();
                again.Show();
                await Ui.Until(() => Ui.Find<Label>(again, "LabelPengumuman").Text == isi);
            });
            // The saved announcement row records user_add 1.
            Assert.Equal(1, Convert.ToInt32(TestDb.Scalar("SELECT user_add FROM pengumuman WHERE isi = @p0", isi)));
        }
    }
}
