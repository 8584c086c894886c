using id.go.torlator.sibaja.Helper.UI.RJControls;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Dinas
{
    partial class DataRiwayatProses
    {
        private IContainer components = null;

        private RjButton ButtonRefresh;
        private RjButton ButtonClose;
        private RjTextBox TextCari;
        private GradientPanel gradientPanel1;
        private Label label3;
        private GridGroupingControl DataGGC;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            gradientPanel1 = new GradientPanel();
            DataGGC = new GridGroupingControl();
            label3 = new Label();
            TextCari = new RjTextBox();
            ButtonClose = new RjButton();
            ButtonRefresh = new RjButton();
            gradientPanel1.SuspendLayout();
            SuspendLayout();
            // gradientPanel1
            gradientPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gradientPanel1.BorderColor = Color.Silver;
            gradientPanel1.BorderStyle = BorderStyle.FixedSingle;
            gradientPanel1.Controls.Add(DataGGC);
            gradientPanel1.Controls.Add(label3);
            gradientPanel1.Location = new Point(12, 61);
            gradientPanel1.Name = "gradientPanel1";
            gradientPanel1.Size = new Size(876, 527);
            gradientPanel1.TabIndex = 8;
            // DataGGC
            DataGGC.BackColor = SystemColors.Window;
            DataGGC.Dock = DockStyle.Fill;
            DataGGC.Font = new Font("Segoe UI", 9.75F);
            DataGGC.Name = "DataGGC";
            DataGGC.ShowGroupDropArea = true;
            DataGGC.TabIndex = 25;
            DataGGC.TableDescriptor.AllowNew = false;
            DataGGC.TableOptions.SelectionBackColor = Color.FromArgb(240, 240, 240);
            DataGGC.TableOptions.SelectionTextColor = Color.DimGray;
            DataGGC.Visible = false;
            DataGGC.TableControlCellDoubleClick += DataGGC_TableControlCellDoubleClick;
            // label3
            label3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label3.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            label3.ForeColor = Color.Silver;
            label3.Location = new Point(3, 242);
            label3.Name = "label3";
            label3.Size = new Size(868, 41);
            label3.Text = "Tidak ada data";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // TextCari
            TextCari.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TextCari.BorderColor = Color.Silver;
            TextCari.BorderFocusColor = Color.DarkOrange;
            TextCari.BorderRadius = 5;
            TextCari.BorderSize = 1;
            TextCari.Font = new Font("Segoe UI", 10.5F);
            TextCari.Location = new Point(598, 13);
            TextCari.Name = "TextCari";
            TextCari.Padding = new Padding(10, 7, 10, 7);
            TextCari.PlaceholderText = "CARI DATA";
            TextCari.Size = new Size(250, 34);
            TextCari.TabIndex = 6;
            TextCari._TextChanged += TextCari__TextChanged;
            // ButtonClose
            ButtonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ButtonClose.BackColor = Color.White;
            ButtonClose.BorderColor = Color.Silver;
            ButtonClose.BorderRadius = 5;
            ButtonClose.BorderSize = 1;
            ButtonClose.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonClose.ForeColor = Color.DimGray;
            ButtonClose.Location = new Point(855, 12);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new Size(33, 36);
            ButtonClose.TabIndex = 5;
            ButtonClose.Text = "X";
            ButtonClose.Click += ButtonClose_Click;
            // ButtonRefresh
            ButtonRefresh.BackColor = Color.DarkOrchid;
            ButtonRefresh.BorderRadius = 5;
            ButtonRefresh.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonRefresh.ForeColor = Color.White;
            ButtonRefresh.Location = new Point(12, 12);
            ButtonRefresh.Name = "ButtonRefresh";
            ButtonRefresh.Size = new Size(99, 36);
            ButtonRefresh.TabIndex = 3;
            ButtonRefresh.Text = "REFRESH";
            ButtonRefresh.Click += ButtonRefresh_Click;
            // DataRiwayatProses
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 600);
            Controls.Add(gradientPanel1);
            Controls.Add(TextCari);
            Controls.Add(ButtonClose);
            Controls.Add(ButtonRefresh);
            FormBorderStyle = FormBorderStyle.None;
            Name = "DataRiwayatProses";
            Text = "Data Riwayat Proses";
            FormClosed += DataRiwayatProses_FormClosed;
            Load += DataRiwayatProses_Load;
            Shown += DataRiwayatProses_Shown;
            gradientPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
