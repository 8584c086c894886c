/*
 * Lists, inside the MainForm MDI window, process history rows that UsulanController loads into
 * DataGGC, with a search box and a double-click detail box. The controller owns the bound rows:
 * Load and Refresh ask it to fill the grid, and the search box only rewrites the filter of its
 * BindData. Shown hides the main window's panel and FormClosed brings it back, so the two handlers
 * must stay paired.
 */
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Dinas
{
    /// <summary>
    /// The dispositions the user's stage has processed (OPD operators: their OPD's proposals); a
    /// double-click shows the sender and the message of the row.
    /// </summary>
    public sealed partial class DataRiwayatProses : Form
    {
        private readonly UsulanController _controller = new UsulanController();
        private readonly NotifHelper _notifHelper = new NotifHelper();

        public DataRiwayatProses()
        {
            InitializeComponent();
            BackColor = Globals.PrimaryBgColor;
        }

        private void DataRiwayatProses_Load(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;
            _controller.GetDataRiwayatProses(DataGGC, this);
        }

        /// <summary>
        /// Opening this form as anything but an MDI child of MainForm makes this cast throw.
        /// </summary>
        private void DataRiwayatProses_Shown(object sender, EventArgs e)
        {
            ((MainForm)MdiParent).ShowPanel = false;
            ((MainForm)MdiParent).RemoveChildBorder();
        }

        private void DataRiwayatProses_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((MainForm)MdiParent).ShowPanel = true;
        }

        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            _controller.GetDataRiwayatProses(DataGGC, this);
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DataGGC_TableControlCellDoubleClick(object sender, GridTableControlCellClickEventArgs e)
        {
            // Skips clicks while the grid is hidden, when there is no current row, or when a
            // button other than the left one is used, so the three cell reads below come from a
            // selected row.
            if (!DataGGC.Visible || DataGGC.Table.CurrentRecord == null || e.Inner.MouseEventArgs.Button != MouseButtons.Left)
            {
                return;
            }

            _notifHelper.MsgBoxInfo("Pengirim: " + DataGridHelper.GetCellValue<string>(DataGGC, "pengirim") +
                                    Environment.NewLine + Environment.NewLine +
                                    "Pesan: " + DataGridHelper.GetCellValue<string>(DataGGC, "pesan"),
                DataGridHelper.GetCellValue<string>(DataGGC, "Perihal Usulan"));
        }

        private void TextCari__TextChanged(object sender, EventArgs e)
        {
            if (!DataGGC.Visible)
            {
                return;
            }

            var cari = DataGridHelper.EscapeFilterValue(TextCari.Texts.Trim());
            // Typing " kak " trims to "kak" and gives "[Perihal Usulan] LIKE '%kak%' OR [Tahap]
            // LIKE '%kak%' OR [Status] LIKE '%kak%'", so a row stays when any of the three columns
            // contains the text.
            _controller.BindData.Filter = "[Perihal Usulan] LIKE '%" + cari + "%' OR [Tahap] LIKE '%" + cari + "%'" +
                                          " OR [Status] LIKE '%" + cari + "%'";
        }
    }
}
