/*
 * Drives proposals through their review stages by logging in as each role, opening the process
 * list from the main form and pressing buttons in each stage's dialog. It then checks the
 * proposal's flg value, its disposition rows and what the grids show. BuatUsulan seeds a RUP
 * package and a proposal as the OPD operator. BukaProses, BukaDialog and Tekan repeat the
 * open-list, pick-row, press-button round that every stage needs. KePbj skips the Inspektorat and
 * PP screens by calling UsulanController directly. Names get a fresh GUID fragment so that rows
 * from earlier runs never match a test's lookups.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using id.go.torlator.sibaja.Helper.UI.RJControls;
using id.go.torlator.sibaja.Views;
using id.go.torlator.sibaja.Views.Dinas;
using NPOI.HSSF.UserModel;
using PdfSharp.Pdf.IO;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace Sibaja.Tests
{
    public class ProsesTests
    {
        /// <summary>A new proposal of the OPD operator, waiting at the Inspektorat; gives its id.</summary>
        private static async Task<int> BuatUsulan(string perihal)
        {
            await Ui.LoginAs("opd");
            var form = new Form();
            // The RUP number carries an 8-character GUID fragment, so the lookup by nomor_rup on
            // the next lines finds only this package.
            var noRup = "T7-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.True(await new TagihanController().SimpanDataRup(noRup, "PAKET " + perihal, 0, 1, 2, 1, 1000000, "URAIAN", form));
            var rupId = Convert.ToInt32(TestDb.Scalar("SELECT rup_id FROM rup WHERE nomor_rup = @p0", noRup));
            Assert.True(await new UsulanController().SimpanUsulan("2024-05-01", rupId, "PENGADAAN", perihal, "KET " + perihal, form));
            // MAX(usulan_id) picks the newest proposal with this perihal, in case an earlier run
            // left one with the same name.
            return Convert.ToInt32(TestDb.Scalar("SELECT MAX(usulan_id) FROM usulan WHERE nama_usulan = @p0", perihal));
        }

        /// <summary>Logs in and opens the process list from MainForm's button.</summary>
        private static async Task<DataProsesPp> BukaProses(string user, string grup)
        {
            var main = await Ui.LoginAs(user);
            // Waits until the login has set the user's group to the expected code before the
            // ribbon is used. For example, "2" for pp and "1" for inspektorat, as the tests pass
            // them.
            await Ui.Until(() => Globals.AppUserGrup == grup);
            Ui.Find<RibbonControlAdv>(main, "RibbonMain").SelectedTab = Ui.Find<ToolStripTabItem>(main, "RtsDinas");
            Ui.Find<ToolStripButton>(main, "SButtonInspProses").PerformClick();
            var list = Ui.Open<DataProsesPp>();
            // The list shows a wait cursor while it loads its rows, so returning only after the
            // cursor changes lets callers read the grid at once.
            await Ui.Until(() => list.Cursor != Cursors.WaitCursor);
            return list;
        }

        /// <summary>
        /// True only when the grid is visible and one of its records has this usulan_id. A hidden
        /// grid counts as not listing the proposal.
        /// </summary>
        private static bool Ada(Form list, int idUsulan)
        {
            var grid = Ui.Find<GridGroupingControl>(list, "DataGGC");
            return grid.Visible && grid.Table.Records.Any(r => Convert.ToInt32(r.GetValue("usulan_id")) == idUsulan);
        }

        /// <summary>Picks the proposal's row, presses PROSES and gives the dialog it opened.</summary>
        private static async Task<T> BukaDialog<T>(Form list, int idUsulan) where T : Form
        {
            var grid = Ui.Find<GridGroupingControl>(list, "DataGGC");
            grid.Table.Records.First(r => Convert.ToInt32(r.GetValue("usulan_id")) == idUsulan).SetCurrent();
            // The click is posted rather than run here, so this method reaches the polling await
            // below while the dialog the click opens is up.
            SynchronizationContext.Current.Post(_ => Ui.Find<RjButton>(list, "ButtonProses").PerformClick(), null);
            await Ui.Until(() => Ui.Open<T>() != null);
            return Ui.Open<T>();
        }

        /// <summary>Types the note, presses the button and waits for the list to drop the proposal.</summary>
        private static async Task Tekan(Form dialog, string tombol, string pesan, Form list, int idUsulan)
        {
            Ui.Find<TextBoxExt>(dialog, "TextPesan").Text = pesan;
            Ui.Find<RjButton>(dialog, tombol).PerformClick();
            // Both conditions matter: the dialog closing alone does not prove the list has
            // reloaded without the proposal.
            await Ui.Until(() => !dialog.Visible && !Ada(list, idUsulan));
        }

        /// <summary>
        /// Reads the proposal's status flag. The tests expect "P" after the Inspektorat step, "S"
        /// after POKJA finishes and "B" after a rejection.
        /// </summary>
        private static string Flg(int idUsulan) => (string)TestDb.Scalar("SELECT flg FROM usulan WHERE usulan_id = @p0", idUsulan);

        /// <summary>Sends the proposal through the Inspektorat and PP stages, as their KIRIM does.</summary>
        private static async Task KePbj(int idUsulan)
        {
            var c = new UsulanController();
            // The open disposition is looked up anew before each stage call, rather than reused
            // from the earlier call.
            Assert.True(await c.ProsesInsp(DisposisiTerbuka(idUsulan), "OK", new Form()));
            Assert.True(await c.ProsesPp(DisposisiTerbuka(idUsulan), idUsulan, "OK", "X", new Form()));
        }

        /// <summary>
        /// Returns the disposition_id of the proposal's row whose status is 'O'. After a rejection
        /// no such row is left, as the rejection test checks.
        /// </summary>
        private static int DisposisiTerbuka(int idUsulan) =>
            Convert.ToInt32(TestDb.Scalar("SELECT disposisi_id FROM disposisi WHERE usulan_id = @p0 AND status = 'O'", idUsulan));

        [Fact]
        public void UsulanMelewatiEmpatTahapSampaiSelesai()
        {
            Ui.Run(async () =>
            {
                var id = await BuatUsulan("ALUR " + Guid.NewGuid().ToString("N").Substring(0, 6));
                // Before the Inspektorat acts, the PP list must not show the proposal.
                Assert.False(Ada(await BukaProses("pp", "2"), id));

                var list = await BukaProses("inspektorat", "1");
                Assert.True(Ada(list, id));
                var insp = await BukaDialog<ProsesInsp>(list, id);
                // The Inspektorat dialog names the OPD operator and the OPD that sent the
                // proposal.
                Assert.Equal("Operator DPU", Ui.Find<Label>(insp, "LabelPengirim").Text);
                Assert.Equal("Dinas Pekerjaan Umum", Ui.Find<Label>(insp, "LabelOpd").Text);
                await Tekan(insp, "ButtonProses", "LANJUT PP", list, id);
                Assert.Equal("P", Flg(id));

                list = await BukaProses("pp", "2");
                var hasil = Path.GetTempFileName();
                File.WriteAllText(hasil, "hasil reviu");
                // The review result is uploaded as a temp file. The next line expects exactly one
                // files row of jenis_file '2' for the proposal.
                Assert.True(await new UsulanController().UploadDataHasil(id, 4, Globals.UserId.Value, hasil, list));
                Assert.Equal(1, TestDb.Count("SELECT COUNT(*) FROM files WHERE usulan_id = @p0 AND jenis_file = '2'", id));
                var pp = await BukaDialog<ProsesPp>(list, id);
                Assert.Equal("INSPEKTORAT", Ui.Find<Label>(pp, "LabelPengirim").Text);
                await Tekan(pp, "ButtonProses", "LANJUT PBJ", list, id);

                list = await BukaProses("pbj", "0");
                var pbj = await BukaDialog<ProsesPbj>(list, id);
                Assert.Equal("LANJUT PBJ", Ui.Find<Label>(pbj, "LabelPesan").Text);
                var combo = Ui.Find<ComboBox>(pbj, "ComboPokja");
                // ComboPokja offers two members at first. After adding value "5" the grid of
                // members appears and only one choice is left, so an added member drops out of the
                // combo.
                await Ui.Until(() => combo.Items.Count == 2);
                combo.SelectedValue = "5";
                Ui.Find<RjButton>(pbj, "ButtonTambahPokja").PerformClick();
                await Ui.Until(() => Ui.Find<GridGroupingControl>(pbj, "DataGGC").Visible && combo.Items.Count == 1);
                await Tekan(pbj, "ButtonProses", "LANJUT POKJA", list, id);

                list = await BukaProses("pokja", "3");
                var pokja = await BukaDialog<ProsesPokja>(list, id);
                Assert.Equal("UKPBJ", Ui.Find<Label>(pokja, "LabelPengirim").Text);
                await Tekan(pokja, "ButtonProses", "SELESAI", list, id);
                Assert.Equal("S", Flg(id));

                // Back as the OPD operator, GetDataUsulan fills a standalone grid, and the
                // finished proposal's Status column must read SELESAI.
                await Ui.LoginAs("opd");
                var grid = new GridGroupingControl();
                new UsulanController().GetDataUsulan(grid, new Form());
                await Ui.Until(() => grid.Visible);
                Assert.Equal("SELESAI", grid.Table.Records.First(r => Convert.ToInt32(r.GetValue("usulan_id")) == id).GetValue("Status"));
            }, 120);
        }

        /// <summary>
        /// After one proposal is processed and the list reloads, a single click on whatever row now
        /// sits at its old index must select that row. PROSES then opens a dialog for it, not for
        /// the processed one.
        /// </summary>
        [Fact]
        public void BarisYangTersorotSetelahMuatUlangBisaDiprosesDenganSekaliKlik()
        {
            Ui.Run(async () =>
            {
                var kode = Guid.NewGuid().ToString("N").Substring(0, 6);
                var pertama = await BuatUsulan("SOROT " + kode + " A");
                await BuatUsulan("SOROT " + kode + " B");
                var list = await BukaProses("inspektorat", "1");
                var grid = Ui.Find<GridGroupingControl>(list, "DataGGC");
                var dgv = grid.Controls.OfType<DataGridView>().Single();
                // Remembers the processed proposal's row index before it leaves the list.
                var baris = grid.Table.Records.ToList().FindIndex(r => Convert.ToInt32(r.GetValue("usulan_id")) == pertama);
                var dialog = await BukaDialog<ProsesInsp>(list, pertama);
                await Tekan(dialog, "ButtonProses", "LANJUT", list, pertama);

                // A mouse click on the row now at that place, as the grid gets it.
                baris = Math.Min(baris, dgv.Rows.Count - 1);
                // baris was clamped to the last row, because the processed row may have been the
                // last. For example, with rows 0 and 1 and baris 1, only row 0 is left after the
                // reload.
                var sel = dgv.GetCellDisplayRectangle(dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, baris, false);
                var klik = new MouseEventArgs(MouseButtons.Left, 1, sel.X + sel.Width / 2, sel.Y + sel.Height / 2, 0);
                // OnMouseDown and OnMouseUp are protected, so they are invoked by reflection on
                // the grid's inner DataGridView to imitate a real click.
                foreach (var metode in new[] { "OnMouseDown", "OnMouseUp" })
                    typeof(DataGridView).GetMethod(metode, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dgv, new object[] { klik });
                var perihal = (string)grid.Table.Records[baris].GetValue("Perihal Usulan");

                SynchronizationContext.Current.Post(_ => Ui.Find<RjButton>(list, "ButtonProses").PerformClick(), null);
                // The new dialog must be a different, visible instance than the one closed by
                // Tekan.
                await Ui.Until(() => Ui.Open<ProsesInsp>() is ProsesInsp baru && baru != dialog && baru.Visible);
                Assert.Equal(perihal, Ui.Find<Label>(Ui.Open<ProsesInsp>(), "LabelPerihal").Text);
            });
        }

        /// <summary>
        /// PP's reject button first refuses an empty note and keeps the dialog open. With a note,
        /// it sets flg to "B", stores the note on the 'B' disposition, leaves no open disposition,
        /// and PBJ never sees the proposal.
        /// </summary>
        [Fact]
        public void PenolakanDiPpButuhPesanDanMengakhiriUsulan()
        {
            Ui.Run(async () =>
            {
                var id = await BuatUsulan("TOLAK " + Guid.NewGuid().ToString("N").Substring(0, 6));
                // The Inspektorat step is done through the controller, so that the PP list holds
                // the proposal.
                Assert.True(await new UsulanController().ProsesInsp(DisposisiTerbuka(id), "OK", new Form()));

                var list = await BukaProses("pp", "2");
                var pp = await BukaDialog<ProsesPp>(list, id);
                Ui.Find<RjButton>(pp, "ButtonTolak").PerformClick();
                Assert.Equal("Masukan pesan atau alasan pembatalan usulan.", Ui.Messages.Last());
                Assert.True(pp.Visible);
                await Tekan(pp, "ButtonTolak", "DOKUMEN KURANG", list, id);
                Assert.Equal("B", Flg(id));
                Assert.Equal("DOKUMEN KURANG", TestDb.Scalar("SELECT pesan FROM disposisi WHERE usulan_id = @p0 AND status = 'B'", id));
                Assert.Equal(0, TestDb.Count("SELECT COUNT(*) FROM disposisi WHERE usulan_id = @p0 AND status = 'O'", id));
                Assert.False(Ada(await BukaProses("pbj", "0"), id));
            });
        }

        /// <summary>
        /// The PBJ dialog will not send the proposal on without a POKJA member, and it warns when
        /// ADD is pressed with nothing selected. Once member "8" is added, only the pokja2 login
        /// lists the proposal and can reject it.
        /// </summary>
        [Fact]
        public void HanyaAnggotaPokjaYangDitambahkanMelihatDanBisaMenolak()
        {
            Ui.Run(async () =>
            {
                var id = await BuatUsulan("POKJA " + Guid.NewGuid().ToString("N").Substring(0, 6));
                await KePbj(id);

                var list = await BukaProses("pbj", "0");
                var pbj = await BukaDialog<ProsesPbj>(list, id);
                var combo = Ui.Find<ComboBox>(pbj, "ComboPokja");
                await Ui.Until(() => combo.Items.Count == 2);

                // Without a member the procedure refuses to send it on.
                Ui.Find<RjButton>(pbj, "ButtonProses").PerformClick();
                // The failure message is awaited because the refusal arrives asynchronously, and
                // the dialog must stay visible afterwards.
                await Ui.Until(() => Ui.Messages.Contains("Gagal proses data usulan."));
                Assert.True(pbj.Visible);
                Ui.Find<RjButton>(pbj, "ButtonTambahPokja").PerformClick();
                Assert.Equal("Pilih anggota POKJA.", Ui.Messages.Last());

                combo.SelectedValue = "8";
                Ui.Find<RjButton>(pbj, "ButtonTambahPokja").PerformClick();
                var anggota = Ui.Find<GridGroupingControl>(pbj, "DataGGC");
                await Ui.Until(() => anggota.Visible);
                Assert.Equal("Anggota Pokja Dua", anggota.Table.Records.Single().GetValue("Nama"));
                // After member "8" is added, the only remaining combo item is value "5".
                Assert.Equal("5", ((id.go.torlator.sibaja.Helper.Interfaces.ComboBoxHelper)combo.Items[0]).Value);
                // An empty note is accepted here: PBJ sends the proposal on without a message.
                await Tekan(pbj, "ButtonProses", "", list, id);

                // The pokja login, which was not added, does not see the proposal.
                Assert.False(Ada(await BukaProses("pokja", "3"), id));
                list = await BukaProses("pokja2", "3");
                var pokja = await BukaDialog<ProsesPokja>(list, id);
                await Tekan(pokja, "ButtonTolak", "TIDAK LENGKAP", list, id);
                Assert.Equal("B", Flg(id));

                // The PBJ login after a POKJA one gets the PBJ list again.
                Assert.False(Ada(await BukaProses("pbj", "0"), id));
            });
        }

        /// <summary>
        /// History lists the proposal at its stage for PP, filters by the search text, and shows
        /// the sender and note on a double-click. The OPD operator sees one row for each stage the
        /// proposal has passed.
        /// </summary>
        [Fact]
        public void RiwayatMenampilkanYangDiprosesDanPesannya()
        {
            Ui.Run(async () =>
            {
                var perihal = "RIWAYAT " + Guid.NewGuid().ToString("N").Substring(0, 6);
                var id = await BuatUsulan(perihal);
                await KePbj(id);

                var main = await Ui.LoginAs("pp");
                await Ui.Until(() => Globals.AppUserGrup == "2");
                var riwayat = new DataRiwayatProses { MdiParent = main };
                riwayat.Show();
                var grid = Ui.Find<GridGroupingControl>(riwayat, "DataGGC");
                await Ui.Until(() => grid.Visible);
                var baris = grid.Table.Records.Where(r => Convert.ToInt32(r.GetValue("usulan_id")) == id).ToList();
                // For PP, the proposal appears once, at stage PP.
                Assert.Equal("PP", baris.Single().GetValue("Tahap"));

                // The search keeps the matching rows only.
                Ui.Find<RjTextBox>(riwayat, "TextCari").Texts = perihal;
                // With perihal unique to this run, the search leaves exactly one record.
                Assert.Equal(id, Convert.ToInt32(grid.Table.Records.Single().GetValue("usulan_id")));

                grid.Table.Records.Single().SetCurrent();
                var dgv = grid.Controls.OfType<DataGridView>().Single();
                // The double-click handler is protected, so it is reached by reflection with a
                // left-button, two-click event on cell (0, 0).
                typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(0, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)) });
                Assert.Equal("Pengirim: INSPEKTORAT" + Environment.NewLine + Environment.NewLine + "Pesan: OK", Ui.Messages.Last());

                // The OPD operator sees every stage of its proposal.
                main = await Ui.LoginAs("opd");
                // The OPD rows must come in the order PBJ, PP, INSPEKTORAT.
                await Ui.Until(() => Globals.AppUserGrup == "0");
                riwayat = new DataRiwayatProses { MdiParent = main };
                riwayat.Show();
                grid = Ui.Find<GridGroupingControl>(riwayat, "DataGGC");
                await Ui.Until(() => grid.Visible);
                Assert.Equal(new object[] { "PBJ", "PP", "INSPEKTORAT" },
                    grid.Table.Records.Where(r => Convert.ToInt32(r.GetValue("usulan_id")) == id).Select(r => r.GetValue("Tahap")));
            });
        }

        /// <summary>
        /// With the list filtered to two of three proposals, the XLS export holds the title in row
        /// 0 and headers in row 2 without usulan_id, followed by only the two filtered rows. The
        /// PDF's first page draws the filtered text and not the excluded one.
        /// </summary>
        [Fact]
        public void DaftarProsesDieksporKeXlsDanPdf()
        {
            Ui.Run(async () =>
            {
                var kode = Guid.NewGuid().ToString("N").Substring(0, 6);
                await BuatUsulan("EKSPOR " + kode + " A");
                await BuatUsulan("EKSPOR " + kode + " B");
                await BuatUsulan("LAIN " + kode);
                var list = await BukaProses("inspektorat", "1");
                Ui.Find<RjTextBox>(list, "TextCari").Texts = "EKSPOR " + kode;
                var grid = Ui.Find<GridGroupingControl>(list, "DataGGC");
                // The search keeps the two EKSPOR rows and drops the LAIN one.
                Assert.Equal(2, grid.Table.Records.Count);

                var xls = Path.Combine(Path.GetTempPath(), "proses-" + kode + ".xls");
                DataGridHelper.ExportToXls(grid, list.Text, xls);
                using (var file = File.OpenRead(xls))
                {
                    var sheet = new HSSFWorkbook(file).GetSheetAt(0);
                    Assert.Equal(list.Text, sheet.GetRow(0).GetCell(0).StringCellValue);
                    var kolom = sheet.GetRow(2).Cells.Select(c => c.StringCellValue).ToList();
                    Assert.Contains("Perihal Usulan", kolom);
                    Assert.DoesNotContain("usulan_id", kolom);
                    // Data rows run from 3 to LastRowNum. With two records, LastRowNum is 4, so
                    // Range(3, 2) reads rows 3 and 4.
                    var perihal = Enumerable.Range(3, sheet.LastRowNum - 2)
                        .Select(i => sheet.GetRow(i).GetCell(kolom.IndexOf("Perihal Usulan")).StringCellValue).ToList();
                    Assert.Equal(new[] { "EKSPOR " + kode + " A", "EKSPOR " + kode + " B" }, perihal);
                }

                var pdf = Path.Combine(Path.GetTempPath(), "proses-" + kode + ".pdf");
                DataGridHelper.ExportToPdf(grid, list.Text, pdf);
                Assert.StartsWith("%PDF", File.ReadAllText(pdf));
                var halaman = PdfReader.Open(pdf, PdfDocumentOpenMode.Import).Pages[0].Contents.Elements;
                // The first content stream of page 1 is decoded without its filter, so the literal
                // text-showing operator "(…) Tj" can be searched as ASCII.
                var isi = Encoding.ASCII.GetString(halaman.GetDictionary(0).Stream.UnfilteredValue);
                Assert.Contains("(EKSPOR " + kode + " B) Tj", isi);
                Assert.DoesNotContain("LAIN " + kode, isi);
            });
        }
    }
}
