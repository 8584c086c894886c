using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.Util;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace id.go.torlator.sibaja.Helper
{
    static class DataGridHelper
    {
        /// <summary>
        /// Read-only, one row at a time; columns share the width when fitColumns is true, else
        /// each takes the width of its content.
        /// </summary>
        public static void FormatTable(GridGroupingControl dataGrid, bool fitColumns = true)
        {
            dataGrid.TableDescriptor.AllowEdit = false;
            dataGrid.TableOptions.ListBoxSelectionMode = SelectionMode.One;
            dataGrid.AllowProportionalColumnSizing = fitColumns;
        }

        /// <summary>
        /// Wildcard characters *, % and brackets are wrapped in brackets so they match literally. A
        /// single quote is doubled so it cannot end the quoted filter string. For example, 50%
        /// becomes 50[%] and O'Neil becomes O''Neil.
        /// </summary>
        public static string EscapeFilterValue(string value)
        {
            var sb = new StringBuilder();

            foreach (var c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }

            return sb.ToString();
        }

        /// <summary>The named column of the current record, or default when there is none.</summary>
        public static T GetCellValue<T>(GridGroupingControl dataGrid, string column)
        {
            var value = dataGrid.Table.CurrentRecord?.GetValue(column);
            if (value == null || value is DBNull) return default;
            return (T)Convert.ChangeType(value, typeof(T));
        }

        /// <summary>
        /// Saves the rows the grid shows (search filter applied) with its visible columns to an .xls
        /// file the user picks; gives its path, or "" when the user cancels.
        /// </summary>
        public static string ExportDataGridToXls(GridGroupingControl dataGrid, string title)
        {
            return Export(title, "File Excel 97-2003 (*.xls)|*.xls", "xls", path => ExportToXls(dataGrid, title, path));
        }

        /// <summary>As ExportDataGridToXls, to a landscape A4 .pdf file.</summary>
        public static string ExportDataGridToPdf(GridGroupingControl dataGrid, string title)
        {
            return Export(title, "File PDF (*.pdf)|*.pdf", "pdf", path => ExportToPdf(dataGrid, title, path));
        }

        /// <summary>Asks for the file and writes it; a failure is logged and told, and gives "".</summary>
        private static string Export(string title, string filter, string ext, Action<string> tulis)
        {
            using (var dialog = new SaveFileDialog { Title = "Export " + title, Filter = filter, DefaultExt = ext, AddExtension = true, FileName = title })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return "";

                try
                {
                    tulis(dialog.FileName);
                    return dialog.FileName;
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("EXPORT", ext.ToUpper(), nameof(DataGridHelper), "Export", ex);
                    new NotifHelper().MsgBoxWarning("Gagal export data ke file '" + dialog.FileName + "'.");
                    return "";
                }
            }
        }

        /// <summary>The visible columns' names, then the values of each shown row.</summary>
        private static List<object[]> IsiTabel(GridGroupingControl dataGrid)
        {
            var kolom = dataGrid.TableDescriptor.VisibleColumns.Select(c => c.Name).ToArray();
            var tabel = new List<object[]> { kolom };
            tabel.AddRange(dataGrid.Table.Records.Select(r => kolom.Select(r.GetValue).ToArray()));
            return tabel;
        }

        internal static void ExportToXls(GridGroupingControl dataGrid, string title, string path)
        {
            var tabel = IsiTabel(dataGrid);
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet(WorkbookUtil.CreateSafeSheetName(title));
            var font = book.CreateFont();
            font.IsBold = true;
            var bold = book.CreateCellStyle();
            bold.SetFont(font);

            var judul = sheet.CreateRow(0).CreateCell(0);
            judul.SetCellValue(title);
            judul.CellStyle = bold;

            // The title, an empty row, the column names in bold, then the rows; numbers stay numbers.
            for (var i = 0; i < tabel.Count; i++)
            {
                var row = sheet.CreateRow(i + 2);
                for (var j = 0; j < tabel[i].Length; j++)
                {
                    var cell = row.CreateCell(j);
                    var value = tabel[i][j];
                    if (value is IConvertible c && c.GetTypeCode() >= TypeCode.SByte && c.GetTypeCode() <= TypeCode.Decimal)
                        cell.SetCellValue(c.ToDouble(CultureInfo.InvariantCulture));
                    else
                        cell.SetCellValue(Convert.ToString(value));
                    if (i == 0) cell.CellStyle = bold;
                }
            }

            for (var j = 0; j < tabel[0].Length; j++)
            {
                sheet.SetColumnWidth(j, Math.Min(100, tabel.Max(r => Convert.ToString(r[j]).Length) + 2) * 256);
            }

            using (var file = File.Create(path))
            {
                book.Write(file);
            }
        }

        internal static void ExportToPdf(GridGroupingControl dataGrid, string title, string path)
        {
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new FontPdf();

            var tabel = IsiTabel(dataGrid);
            var font = new XFont(FontPdf.Nama, 8);
            const double margin = 30, tinggi = 16;
            var doc = new PdfDocument();
            doc.Info.Title = title;
            XGraphics gfx = null;
            double y = 0, lebar = 0;

            // Each page has the title and the column names, then as many rows as fit.
            void HalamanBaru()
            {
                gfx?.Dispose();
                var page = doc.AddPage();
                page.Size = PageSize.A4;
                page.Orientation = PageOrientation.Landscape;
                gfx = XGraphics.FromPdfPage(page);
                lebar = (gfx.PageSize.Width - 2 * margin) / Math.Max(1, tabel[0].Length);
                gfx.DrawString(title, new XFont(FontPdf.Nama, 12, XFontStyleEx.Bold), XBrushes.Black, margin, margin + 12);
                y = margin + 24;
                TulisBaris(gfx, tabel[0], new XFont(FontPdf.Nama, 8, XFontStyleEx.Bold), margin, y, lebar, tinggi, XBrushes.Gainsboro);
                y += tinggi;
            }

            HalamanBaru();
            foreach (var baris in tabel.Skip(1))
            {
                if (y + tinggi > gfx.PageSize.Height - margin) HalamanBaru();
                TulisBaris(gfx, baris, font, margin, y, lebar, tinggi, null);
                y += tinggi;
            }

            gfx.Dispose();
            doc.Save(path);
        }

        private static void TulisBaris(XGraphics gfx, object[] baris, XFont font, double x, double y, double lebar, double tinggi, XBrush latar)
        {
            foreach (var teks in baris.Select(v => Convert.ToString(v)))
            {
                var kotak = new XRect(x, y, lebar, tinggi);
                if (latar != null) gfx.DrawRectangle(latar, kotak);
                gfx.DrawRectangle(XPens.Silver, kotak);

                // Text wider than its column is cut and ends with "...".
                var isi = teks;
                while (isi.Length > 0 && gfx.MeasureString(isi, font).Width > lebar - 6) isi = isi.Substring(0, isi.Length - 1);
                if (isi.Length < teks.Length) isi = isi.Substring(0, Math.Max(0, isi.Length - 3)) + "...";

                gfx.DrawString(isi, font, XBrushes.Black, new XRect(x + 3, y, lebar - 6, tinggi), XStringFormats.CenterLeft);
                x += lebar;
            }
        }

        /// <summary>
        /// PDFsharp finds no system fonts off Windows: this gives it DejaVu Sans from Debian's
        /// fonts-dejavu-core, or Arial from the Windows fonts folder.
        /// </summary>
        private sealed class FontPdf : IFontResolver
        {
            public const string Nama = "DejaVu Sans";

            private static readonly string[] Folder = { "/usr/share/fonts/truetype/dejavu", Environment.GetFolderPath(Environment.SpecialFolder.Fonts) };

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                return new FontResolverInfo(isBold ? "bold" : "regular");
            }

            public byte[] GetFont(string faceName)
            {
                var nama = faceName == "bold" ? new[] { "DejaVuSans-Bold.ttf", "arialbd.ttf" } : new[] { "DejaVuSans.ttf", "arial.ttf" };
                return File.ReadAllBytes(Folder.SelectMany(f => nama.Select(n => Path.Combine(f, n))).First(File.Exists));
            }
        }
    }
}
