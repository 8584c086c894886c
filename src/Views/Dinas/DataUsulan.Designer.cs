using id.go.torlator.sibaja.Helper.UI.RJControls;
using Syncfusion.Drawing;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Dinas
{
    partial class DataUsulan
    {
        private IContainer components = null;

        private RjButton ButtonTambah;
        private RjButton ButtonHapus;
        private RjButton ButtonLampiran;
        private RjButton ButtonHasil;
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
            ButtonTambah = new RjButton();
            ButtonHapus = new RjButton();
            ButtonLampiran = new RjButton();
            ButtonHasil = new RjButton();
            ButtonRefresh = new RjButton();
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
            DataGGC.AlphaBlendSelectionColor = Color.FromArgb(130, 240, 240, 240);
            DataGGC.Appearance.ColumnHeaderCell.Interior = new BrushInfo(SystemColors.Control);
            DataGGC.BackColor = SystemColors.Window;
            DataGGC.BorderStyle = BorderStyle.None;
            DataGGC.ColorStyles = ColorStyles.Metro;
            DataGGC.Dock = DockStyle.Fill;
            DataGGC.Font = new Font("Segoe UI", 9.75F);
            DataGGC.GridOfficeScrollBars = OfficeScrollBars.Metro;
            DataGGC.GridVisualStyles = GridVisualStyles.Metro;
            DataGGC.Name = "DataGGC";
            DataGGC.ShowGroupDropArea = true;
            DataGGC.TabIndex = 25;
            DataGGC.TableDescriptor.AllowNew = false;
            DataGGC.TableDescriptor.TableOptions.CaptionRowHeight = 32;
            DataGGC.TableDescriptor.TableOptions.ColumnHeaderRowHeight = 28;
            DataGGC.TableDescriptor.TableOptions.RecordRowHeight = 28;
            DataGGC.TableOptions.SelectionBackColor = Color.FromArgb(240, 240, 240);
            DataGGC.TableOptions.SelectionTextColor = Color.DimGray;
            DataGGC.TopLevelGroupOptions.ShowColumnHeaders = true;
            DataGGC.Visible = false;
            DataGGC.TableControlCurrentCellActivating += DataGGC_TableControlCurrentCellActivating;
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
            label3.TabIndex = 24;
            label3.Text = "Tidak ada data";
            label3.TextAlign = ContentAlignment.MiddleCenter;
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
            TextCari.TabIndex = 6;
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
            ButtonClose.TabIndex = 7;
            ButtonClose.Text = "X";
            ButtonClose.Click += ButtonClose_Click;
            // 
            // ButtonTambah
            // 
            ButtonTambah.BackColor = Color.SeaGreen;
            ButtonTambah.BorderRadius = 5;
            ButtonTambah.FlatStyle = FlatStyle.Flat;
            ButtonTambah.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonTambah.ForeColor = Color.White;
            ButtonTambah.Location = new Point(12, 12);
            ButtonTambah.Name = "ButtonTambah";
            ButtonTambah.Size = new Size(92, 36);
            ButtonTambah.TabIndex = 1;
            ButtonTambah.Text = "BARU";
            ButtonTambah.Click += ButtonTambah_Click;
            // 
            // ButtonHapus
            // 
            ButtonHapus.BackColor = Color.IndianRed;
            ButtonHapus.BorderRadius = 5;
            ButtonHapus.FlatStyle = FlatStyle.Flat;
            ButtonHapus.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonHapus.ForeColor = Color.White;
            ButtonHapus.Location = new Point(110, 12);
            ButtonHapus.Name = "ButtonHapus";
            ButtonHapus.Size = new Size(92, 36);
            ButtonHapus.TabIndex = 2;
            ButtonHapus.Text = "HAPUS";
            ButtonHapus.Click += ButtonHapus_Click;
            // 
            // ButtonLampiran
            // 
            ButtonLampiran.BackColor = Color.CornflowerBlue;
            ButtonLampiran.BorderRadius = 5;
            ButtonLampiran.FlatStyle = FlatStyle.Flat;
            ButtonLampiran.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonLampiran.ForeColor = Color.White;
            ButtonLampiran.Location = new Point(208, 12);
            ButtonLampiran.Name = "ButtonLampiran";
            ButtonLampiran.Size = new Size(110, 36);
            ButtonLampiran.TabIndex = 3;
            ButtonLampiran.Text = "LAMPIRAN";
            ButtonLampiran.Click += ButtonLampiran_Click;
            // 
            // ButtonHasil
            // 
            ButtonHasil.BackColor = Color.DarkCyan;
            ButtonHasil.BorderRadius = 5;
            ButtonHasil.FlatStyle = FlatStyle.Flat;
            ButtonHasil.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonHasil.ForeColor = Color.White;
            ButtonHasil.Location = new Point(324, 12);
            ButtonHasil.Name = "ButtonHasil";
            ButtonHasil.Size = new Size(130, 36);
            ButtonHasil.TabIndex = 4;
            ButtonHasil.Text = "HASIL PROSES";
            ButtonHasil.Click += ButtonHasil_Click;
            // 
            // ButtonRefresh
            // 
            ButtonRefresh.BackColor = Color.DarkOrchid;
            ButtonRefresh.BorderRadius = 5;
            ButtonRefresh.FlatStyle = FlatStyle.Flat;
            ButtonRefresh.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonRefresh.ForeColor = Color.White;
            ButtonRefresh.Location = new Point(460, 12);
            ButtonRefresh.Name = "ButtonRefresh";
            ButtonRefresh.Size = new Size(99, 36);
            ButtonRefresh.TabIndex = 5;
            ButtonRefresh.Text = "REFRESH";
            ButtonRefresh.Click += ButtonRefresh_Click;
            // 
            // DataUsulan
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 600);
            Controls.Add(ButtonTambah);
            Controls.Add(ButtonHapus);
            Controls.Add(ButtonLampiran);
            Controls.Add(ButtonHasil);
            Controls.Add(ButtonRefresh);
            Controls.Add(gradientPanel1);
            Controls.Add(TextCari);
            Controls.Add(ButtonClose);
            FormBorderStyle = FormBorderStyle.None;
            Name = "DataUsulan";
            Text = "Data Usulan";
            FormClosed += DataUsulan_FormClosed;
            Load += DataUsulan_Load;
            Shown += DataUsulan_Shown;
            ((ISupportInitialize)gradientPanel1).EndInit();
            gradientPanel1.ResumeLayout(false);
            ((ISupportInitialize)DataGGC).EndInit();
            ResumeLayout(false);
        }
    }
}
