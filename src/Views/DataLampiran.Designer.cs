using id.go.torlator.sibaja.Helper.UI.RJControls;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views
{
    partial class DataLampiran
    {
        private IContainer components = null;

        private Label LabelH1;
        private Label LabelPerihal;
        private Label label1;
        private Label label2;
        private ComboBox ComboDokumen;
        private TextBoxExt TextFile;
        private RjButton ButtonFile;
        private RjButton ButtonUpload;
        private GradientPanel gradientPanel1;
        private GridGroupingControl DataGGC;
        private Label label3;
        private RjButton ButtonDownload;
        private RjButton ButtonHapus;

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
            LabelH1 = new Label();
            LabelPerihal = new Label();
            label1 = new Label();
            label2 = new Label();
            ComboDokumen = new ComboBox();
            TextFile = new TextBoxExt();
            ButtonFile = new RjButton();
            ButtonUpload = new RjButton();
            gradientPanel1 = new GradientPanel();
            DataGGC = new GridGroupingControl();
            label3 = new Label();
            ButtonDownload = new RjButton();
            ButtonHapus = new RjButton();
            ((ISupportInitialize)gradientPanel1).BeginInit();
            gradientPanel1.SuspendLayout();
            ((ISupportInitialize)DataGGC).BeginInit();
            SuspendLayout();
            // 
            // LabelH1
            // 
            LabelH1.AutoSize = true;
            LabelH1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            LabelH1.ForeColor = Color.DimGray;
            LabelH1.Location = new Point(15, 15);
            LabelH1.Name = "LabelH1";
            // 
            // LabelPerihal
            // 
            LabelPerihal.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            LabelPerihal.Location = new Point(16, 42);
            LabelPerihal.Name = "LabelPerihal";
            LabelPerihal.Size = new Size(725, 18);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9F);
            label1.Location = new Point(16, 72);
            label1.Name = "label1";
            label1.Text = "Jenis Dokumen";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9F);
            label2.Location = new Point(326, 72);
            label2.Name = "label2";
            label2.Text = "File";
            // 
            // ComboDokumen
            // 
            ComboDokumen.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboDokumen.Font = new Font("Segoe UI", 11.25F);
            ComboDokumen.Location = new Point(19, 90);
            ComboDokumen.Name = "ComboDokumen";
            ComboDokumen.Size = new Size(300, 28);
            ComboDokumen.TabIndex = 0;
            // 
            // TextFile
            // 
            TextFile.BackColor = Color.White;
            TextFile.Font = new Font("Segoe UI", 11.25F);
            TextFile.Location = new Point(329, 90);
            TextFile.Name = "TextFile";
            TextFile.Size = new Size(300, 27);
            TextFile.TabIndex = 1;
            // 
            // ButtonFile
            // 
            ButtonFile.BackColor = Color.CornflowerBlue;
            ButtonFile.BorderRadius = 5;
            ButtonFile.FlatStyle = FlatStyle.Flat;
            ButtonFile.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            ButtonFile.ForeColor = Color.White;
            ButtonFile.Location = new Point(635, 89);
            ButtonFile.Name = "ButtonFile";
            ButtonFile.Size = new Size(34, 29);
            ButtonFile.TabIndex = 2;
            ButtonFile.Text = "...";
            ButtonFile.Click += ButtonFile_Click;
            // 
            // ButtonUpload
            // 
            ButtonUpload.BackColor = Color.SeaGreen;
            ButtonUpload.BorderRadius = 5;
            ButtonUpload.FlatStyle = FlatStyle.Flat;
            ButtonUpload.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold);
            ButtonUpload.ForeColor = Color.White;
            ButtonUpload.Location = new Point(675, 89);
            ButtonUpload.Name = "ButtonUpload";
            ButtonUpload.Size = new Size(66, 29);
            ButtonUpload.TabIndex = 3;
            ButtonUpload.Text = "UPLOAD";
            ButtonUpload.Click += ButtonUpload_Click;
            // 
            // gradientPanel1
            // 
            gradientPanel1.BorderColor = Color.Silver;
            gradientPanel1.BorderStyle = BorderStyle.FixedSingle;
            gradientPanel1.Controls.Add(DataGGC);
            gradientPanel1.Controls.Add(label3);
            gradientPanel1.Location = new Point(19, 130);
            gradientPanel1.Name = "gradientPanel1";
            gradientPanel1.Size = new Size(722, 320);
            // 
            // DataGGC
            // 
            DataGGC.BackColor = SystemColors.Window;
            DataGGC.BorderStyle = BorderStyle.None;
            DataGGC.Dock = DockStyle.Fill;
            DataGGC.Font = new Font("Segoe UI", 9.75F);
            DataGGC.Name = "DataGGC";
            DataGGC.ShowGroupDropArea = false;
            DataGGC.TabIndex = 4;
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
            label3.Location = new Point(3, 138);
            label3.Name = "label3";
            label3.Size = new Size(714, 41);
            label3.Text = "Tidak ada data";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ButtonDownload
            // 
            ButtonDownload.BackColor = Color.DarkCyan;
            ButtonDownload.BorderRadius = 5;
            ButtonDownload.FlatStyle = FlatStyle.Flat;
            ButtonDownload.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonDownload.ForeColor = Color.White;
            ButtonDownload.Location = new Point(19, 462);
            ButtonDownload.Name = "ButtonDownload";
            ButtonDownload.Size = new Size(110, 36);
            ButtonDownload.TabIndex = 5;
            ButtonDownload.Text = "DOWNLOAD";
            ButtonDownload.Click += ButtonDownload_Click;
            // 
            // ButtonHapus
            // 
            ButtonHapus.BackColor = Color.IndianRed;
            ButtonHapus.BorderRadius = 5;
            ButtonHapus.FlatStyle = FlatStyle.Flat;
            ButtonHapus.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonHapus.ForeColor = Color.White;
            ButtonHapus.Location = new Point(135, 462);
            ButtonHapus.Name = "ButtonHapus";
            ButtonHapus.Size = new Size(92, 36);
            ButtonHapus.TabIndex = 6;
            ButtonHapus.Text = "HAPUS";
            ButtonHapus.Click += ButtonHapus_Click;
            // 
            // DataLampiran
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(760, 512);
            Controls.Add(LabelH1);
            Controls.Add(LabelPerihal);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(ComboDokumen);
            Controls.Add(TextFile);
            Controls.Add(ButtonFile);
            Controls.Add(ButtonUpload);
            Controls.Add(gradientPanel1);
            Controls.Add(ButtonDownload);
            Controls.Add(ButtonHapus);
            Font = new Font("Segoe UI", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DataLampiran";
            StartPosition = FormStartPosition.CenterParent;
            Load += DataLampiran_Load;
            ((ISupportInitialize)gradientPanel1).EndInit();
            gradientPanel1.ResumeLayout(false);
            ((ISupportInitialize)DataGGC).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
