using id.go.torlator.sibaja.Helper.UI.RJControls;
using Syncfusion.Drawing;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Dinas
{
    partial class DataRup
    {
        private IContainer components = null;

        private GradientPanel gradientPanel1;
        private GridGroupingControl DataGGC;
        private Label label3;
        private RjButton ButtonTambah;
        private RjButton ButtonHapus;
        private RjButton ButtonRefresh;
        private RjButton ButtonClose;
        private RjTextBox TextCari;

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
            ButtonTambah = new RjButton();
            ButtonHapus = new RjButton();
            ButtonRefresh = new RjButton();
            ButtonClose = new RjButton();
            TextCari = new RjTextBox();
            ((ISupportInitialize)gradientPanel1).BeginInit();
            gradientPanel1.SuspendLayout();
            ((ISupportInitialize)DataGGC).BeginInit();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gradientPanel1.BorderColor = Color.Silver;
            gradientPanel1.BorderStyle = BorderStyle.FixedSingle;
            gradientPanel1.Controls.Add(DataGGC);
            gradientPanel1.Controls.Add(label3);
            gradientPanel1.Location = new Point(12, 61);
            gradientPanel1.Name = "gradientPanel1";
            gradientPanel1.Size = new Size(876, 527);
            gradientPanel1.TabIndex = 8;
            // 
            // DataGGC
            // 
            DataGGC.Appearance.ColumnHeaderCell.Interior = new BrushInfo(SystemColors.Control);
            DataGGC.BackColor = SystemColors.Window;
            DataGGC.BorderStyle = BorderStyle.None;
            DataGGC.Dock = DockStyle.Fill;
            DataGGC.Font = new Font("Segoe UI", 9.75F);
            DataGGC.Name = "DataGGC";
            DataGGC.ShowGroupDropArea = true;
            DataGGC.TabIndex = 25;
            DataGGC.TableDescriptor.AllowNew = false;
            DataGGC.TableDescriptor.TableOptions.ColumnHeaderRowHeight = 28;
            DataGGC.TableDescriptor.TableOptions.RecordRowHeight = 28;
            DataGGC.TableOptions.SelectionBackColor = Color.FromArgb(240, 240, 240);
            DataGGC.TableOptions.SelectionTextColor = Color.DimGray;
            DataGGC.TopLevelGroupOptions.ShowColumnHeaders = true;
            DataGGC.Visible = false;
            DataGGC.TableControlCurrentCellActivating += DataGGC_TableControlCurrentCellActivating;
            DataGGC.SelectedRecordsChanged += DataGGC_SelectedRecordsChanged;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label3.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            label3.ForeColor = Color.Silver;
            label3.Location = new Point(3, 242);
            label3.Name = "label3";
            label3.Size = new Size(868, 41);
            label3.TabIndex = 24;
            label3.Text = "Tidak ada data";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ButtonTambah
            // 
            ButtonTambah.BackColor = Color.SeaGreen;
            ButtonTambah.BorderRadius = 5;
            ButtonTambah.BorderSize = 0;
            ButtonTambah.FlatAppearance.BorderSize = 0;
            ButtonTambah.FlatStyle = FlatStyle.Flat;
            ButtonTambah.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonTambah.ForeColor = Color.White;
            ButtonTambah.Location = new Point(12, 12);
            ButtonTambah.Name = "ButtonTambah";
            ButtonTambah.Size = new Size(92, 36);
            ButtonTambah.TabIndex = 2;
            ButtonTambah.Text = "TAMBAH";
            ButtonTambah.UseVisualStyleBackColor = false;
            ButtonTambah.Click += ButtonTambah_Click;
            // 
            // ButtonHapus
            // 
            ButtonHapus.BackColor = Color.IndianRed;
            ButtonHapus.BorderRadius = 5;
            ButtonHapus.BorderSize = 0;
            ButtonHapus.FlatAppearance.BorderSize = 0;
            ButtonHapus.FlatStyle = FlatStyle.Flat;
            ButtonHapus.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonHapus.ForeColor = Color.White;
            ButtonHapus.Location = new Point(110, 12);
            ButtonHapus.Name = "ButtonHapus";
            ButtonHapus.Size = new Size(92, 36);
            ButtonHapus.TabIndex = 3;
            ButtonHapus.Text = "HAPUS";
            ButtonHapus.UseVisualStyleBackColor = false;
            ButtonHapus.Click += ButtonHapus_Click;
            // 
            // ButtonRefresh
            // 
            ButtonRefresh.BackColor = Color.DarkOrchid;
            ButtonRefresh.BorderRadius = 5;
            ButtonRefresh.BorderSize = 0;
            ButtonRefresh.FlatAppearance.BorderSize = 0;
            ButtonRefresh.FlatStyle = FlatStyle.Flat;
            ButtonRefresh.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonRefresh.ForeColor = Color.White;
            ButtonRefresh.Location = new Point(208, 12);
            ButtonRefresh.Name = "ButtonRefresh";
            ButtonRefresh.Size = new Size(99, 36);
            ButtonRefresh.TabIndex = 4;
            ButtonRefresh.Text = "REFRESH";
            ButtonRefresh.UseVisualStyleBackColor = false;
            ButtonRefresh.Click += ButtonRefresh_Click;
            // 
            // TextCari
            // 
            TextCari.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TextCari.BackColor = SystemColors.Window;
            TextCari.BorderColor = Color.Silver;
            TextCari.BorderFocusColor = Color.DarkOrange;
            TextCari.BorderRadius = 5;
            TextCari.BorderSize = 1;
            TextCari.Font = new Font("Segoe UI", 10.5F);
            TextCari.ForeColor = Color.FromArgb(64, 64, 64);
            TextCari.Location = new Point(598, 13);
            TextCari.Name = "TextCari";
            TextCari.Padding = new Padding(10, 7, 10, 7);
            TextCari.PlaceholderColor = Color.DarkGray;
            TextCari.PlaceholderText = "CARI DATA";
            TextCari.Size = new Size(250, 34);
            TextCari.TabIndex = 5;
            TextCari._TextChanged += TextCari__TextChanged;
            // 
            // ButtonClose
            // 
            ButtonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ButtonClose.BackColor = Color.White;
            ButtonClose.BorderColor = Color.Silver;
            ButtonClose.BorderRadius = 5;
            ButtonClose.BorderSize = 1;
            ButtonClose.FlatStyle = FlatStyle.Flat;
            ButtonClose.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonClose.ForeColor = Color.DimGray;
            ButtonClose.Location = new Point(855, 12);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new Size(33, 36);
            ButtonClose.TabIndex = 6;
            ButtonClose.Text = "X";
            ButtonClose.UseVisualStyleBackColor = false;
            ButtonClose.Click += ButtonClose_Click;
            // 
            // DataPegawai
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 600);
            Controls.Add(gradientPanel1);
            Controls.Add(ButtonTambah);
            Controls.Add(ButtonHapus);
            Controls.Add(ButtonRefresh);
            Controls.Add(TextCari);
            Controls.Add(ButtonClose);
            FormBorderStyle = FormBorderStyle.None;
            Name = "DataRup";
            Text = "Data RUP";
            FormClosed += DataRup_FormClosed;
            Load += DataRup_Load;
            Shown += DataRup_Shown;
            ((ISupportInitialize)gradientPanel1).EndInit();
            gradientPanel1.ResumeLayout(false);
            ((ISupportInitialize)DataGGC).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
