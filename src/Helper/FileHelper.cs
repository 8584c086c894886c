using System;
using System.IO;

namespace id.go.torlator.sibaja.Helper
{
    class FileHelper
    {
        public bool BytesToFile(byte[] bytes, string fileName)
        {
            try
            {
                File.WriteAllBytes(fileName, bytes);
                return true;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("FILE", "SIMPAN", nameof(FileHelper), nameof(BytesToFile), ex);
                return false;
            }
        }

        /// <summary>A file dialog filter for an extension, e.g. "pdf" gives "File PDF (*.pdf)|*.pdf".</summary>
        public static string TipeFile(string ext)
        {
            return $"File {ext.ToUpper()} (*.{ext})|*.{ext}|Semua file (*.*)|*.*";
        }
    }
}
