using id.go.torlator.sibaja.Helper.UI.RJControls;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Admin
{
    partial class DataDokumen
    {
        private IContainer components = null;

        private RjButton ButtonTambah;
        private RjButton ButtonEdit;
        private RjButton ButtonHapus;
        private RjButton ButtonRefresh;
        private RjButton ButtonClose;
        private RjTextBox TextCari;
        private GradientPanel gradientPanel1;
        private GridGroupingControl DataGGC;
        private Label label3;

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
            ButtonTambah = new RjButton();
            ButtonEdit = new RjButton();
            ButtonHapus = new RjButton();
            ButtonRefresh = new RjButton();
            ButtonClose = new RjButton();
            TextCari = new RjTextBox();
            gradientPanel1 = new GradientPanel();
            DataGGC = new GridGroupingControl();
            label3 = new Label();
            ((ISupportInitialize)gradientPanel1).BeginInit();
            gradientPanel1.SuspendLayout();
            ((ISupportInitialize)DataGGC).BeginInit();
            SuspendLayout();
            // 
            // ButtonTambah
            // 
            ButtonTambah.BackgroundColor = Color.SeaGreen;
            ButtonTambah.BorderRadius = 5;
            ButtonTambah.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonTambah.Location = new Point(12, 12);
            ButtonTambah.Name = "ButtonTambah";
            ButtonTambah.Size = new Size(92, 36);
            ButtonTambah.TabIndex = 0;
            ButtonTambah.Text = "TAMBAH";
            ButtonTambah.TextColor = Color.White;
            ButtonTambah.UseVisualStyleBackColor = false;
            ButtonTambah.Click += ButtonTambah_Click;
            // 
            // ButtonEdit
            // 
            ButtonEdit.BackgroundColor = Color.SteelBlue;
            ButtonEdit.BorderRadius = 5;
            ButtonEdit.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonEdit.Location = new Point(110, 12);
            ButtonEdit.Name = "ButtonEdit";
            ButtonEdit.Size = new Size(80, 36);
            ButtonEdit.TabIndex = 1;
            ButtonEdit.Text = "EDIT";
            ButtonEdit.TextColor = Color.White;
            ButtonEdit.UseVisualStyleBackColor = false;
            ButtonEdit.Click += ButtonEdit_Click;
            // 
            // ButtonHapus
            // 
            ButtonHapus.BackgroundColor = Color.OrangeRed;
            ButtonHapus.BorderRadius = 5;
            ButtonHapus.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonHapus.Location = new Point(196, 12);
            ButtonHapus.Name = "ButtonHapus";
            ButtonHapus.Size = new Size(85, 36);
            ButtonHapus.TabIndex = 2;
            ButtonHapus.Text = "HAPUS";
            ButtonHapus.TextColor = Color.White;
            ButtonHapus.UseVisualStyleBackColor = false;
            ButtonHapus.Click += ButtonHapus_Click;
            // 
            // ButtonRefresh
            // 
            ButtonRefresh.BackgroundColor = Color.DarkOrchid;
            ButtonRefresh.BorderRadius = 5;
            ButtonRefresh.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonRefresh.Location = new Point(287, 12);
            ButtonRefresh.Name = "ButtonRefresh";
            ButtonRefresh.Size = new Size(99, 36);
            ButtonRefresh.TabIndex = 3;
            ButtonRefresh.Text = "REFRESH";
            ButtonRefresh.TextColor = Color.White;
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
            TextCari.Location = new Point(598, 13);
            TextCari.Name = "TextCari";
            TextCari.PlaceholderText = "CARI DATA";
            TextCari.Size = new Size(250, 34);
            TextCari.TabIndex = 4;
            TextCari._TextChanged += TextCari__TextChanged;
            // 
            // ButtonClose
            // 
            ButtonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ButtonClose.BackgroundColor = Color.White;
            ButtonClose.BorderColor = Color.Silver;
            ButtonClose.BorderRadius = 5;
            ButtonClose.BorderSize = 1;
            ButtonClose.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonClose.Location = new Point(855, 12);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new Size(33, 36);
            ButtonClose.TabIndex = 5;
            ButtonClose.Text = "X";
            ButtonClose.TextColor = Color.DimGray;
            ButtonClose.UseVisualStyleBackColor = false;
            ButtonClose.Click += ButtonClose_Click;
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
            gradientPanel1.TabIndex = 6;
            // 
            // DataGGC
            // 
            DataGGC.BackColor = SystemColors.Window;
            DataGGC.Dock = DockStyle.Fill;
            DataGGC.Font = new Font("Segoe UI", 9.75F);
            DataGGC.Name = "DataGGC";
            DataGGC.ShowGroupDropArea = true;
            DataGGC.TabIndex = 7;
            DataGGC.TableDescriptor.AllowNew = false;
            DataGGC.TableDescriptor.TableOptions.ColumnHeaderRowHeight = 28;
            DataGGC.TableDescriptor.TableOptions.RecordRowHeight = 28;
            DataGGC.TableOptions.SelectionBackColor = Color.FromArgb(240, 240, 240);
            DataGGC.TableOptions.SelectionTextColor = Color.DimGray;
            DataGGC.TopLevelGroupOptions.ShowColumnHeaders = true;
            DataGGC.Visible = false;
            DataGGC.TableControlCellDoubleClick += DataGGC_TableControlCellDoubleClick;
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
            label3.Text = "Tidak ada data";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // DataDokumen
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 600);
            Controls.Add(ButtonTambah);
            Controls.Add(ButtonEdit);
            Controls.Add(ButtonHapus);
            Controls.Add(ButtonRefresh);
            Controls.Add(TextCari);
            Controls.Add(ButtonClose);
            Controls.Add(gradientPanel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "DataDokumen";
            Text = "Data Jenis Dokumen";
            FormClosed += DataDokumen_FormClosed;
            Load += DataDokumen_Load;
            Shown += DataDokumen_Shown;
            ((ISupportInitialize)gradientPanel1).EndInit();
            gradientPanel1.ResumeLayout(false);
            ((ISupportInitialize)DataGGC).EndInit();
            ResumeLayout(false);
        }
    }
}
