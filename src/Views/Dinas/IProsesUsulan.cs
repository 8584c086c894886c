using System;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Dinas
{
    /// <summary>
    /// What the process list sets on each group's dialog (ProsesInsp, ProsesPp, ProsesPbj,
    /// ProsesPokja) before showing it, and reads back after.
    /// </summary>
    interface IProsesUsulan : IDisposable
    {
        int IdDisposisi { set; }
        int IdUsulan { set; }
        int IdPembuat { set; }
        string TanggalMasuk { set; }
        string Pengirim { set; }
        string Pembuat { set; }
        string Jabatan { set; }
        string NamaOpd { set; }
        string Perihal { set; }
        string TanggalUsulan { set; }
        string KetUsulan { set; }
        string KetDisposisi { set; }
        bool IsDataSaved { get; }
        DialogResult ShowDialog();
    }
}
