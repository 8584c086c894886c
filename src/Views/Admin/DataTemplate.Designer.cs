using id.go.torlator.sibaja.Helper.UI.RJControls;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Admin
{
    partial class DataTemplate
    {
        private IContainer components = null;

        private Label LabelH1;
        private Label label1;
        private Label label2;
        private Label label4;
        private TextBoxExt TextNama;
        private TextBoxExt TextKet;
        private TextBoxExt TextFile;
        private RjButton ButtonFile;
        private RjButton ButtonUpload;
        private GradientPanel gradientPanel1;
        private GridGroupingControl DataGGC;
        private Label label3;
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
            label1 = new Label();
            label2 = new Label();
            label4 = new Label();
            TextNama = new TextBoxExt();
            TextKet = new TextBoxExt();
            TextFile = new TextBoxExt();
            ButtonFile = new RjButton();
            ButtonUpload = new RjButton();
            gradientPanel1 = new GradientPanel();
            DataGGC = new GridGroupingControl();
            label3 = new Label();
            ButtonHapus = new RjButton();
            ((ISupportInitialize)TextNama).BeginInit();
            ((ISupportInitialize)TextKet).BeginInit();
            ((ISupportInitialize)TextFile).BeginInit();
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
            LabelH1.Text = "Template Dokumen";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9F);
            label1.Location = new Point(16, 50);
            label1.Name = "label1";
            label1.Text = "Nama Template";
            // 
            // TextNama
            // 
            TextNama.Font = new Font("Segoe UI", 11.25F);
            TextNama.Location = new Point(19, 68);
            TextNama.MaxLength = 150;
            TextNama.Name = "TextNama";
            TextNama.Size = new Size(602, 27);
            TextNama.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9F);
            label2.Location = new Point(16, 103);
            label2.Name = "label2";
            label2.Text = "Keterangan";
            // 
            // TextKet
            // 
            TextKet.Font = new Font("Segoe UI", 11.25F);
            TextKet.Location = new Point(19, 121);
            TextKet.MaxLength = 255;
            TextKet.Name = "TextKet";
            TextKet.Size = new Size(602, 27);
            TextKet.TabIndex = 1;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 9F);
            label4.Location = new Point(16, 156);
            label4.Name = "label4";
            label4.Text = "File";
            // 
            // TextFile
            // 
            TextFile.Font = new Font("Segoe UI", 11.25F);
            TextFile.Location = new Point(19, 174);
            TextFile.Name = "TextFile";
            TextFile.Size = new Size(560, 27);
            TextFile.TabIndex = 2;
            // 
            // ButtonFile
            // 
            ButtonFile.BackgroundColor = Color.White;
            ButtonFile.BorderColor = Color.Silver;
            ButtonFile.BorderRadius = 5;
            ButtonFile.BorderSize = 1;
            ButtonFile.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            ButtonFile.Location = new Point(585, 173);
            ButtonFile.Name = "ButtonFile";
            ButtonFile.Size = new Size(36, 29);
            ButtonFile.TabIndex = 3;
            ButtonFile.Text = "...";
            ButtonFile.TextColor = Color.DimGray;
            ButtonFile.UseVisualStyleBackColor = false;
            ButtonFile.Click += ButtonFile_Click;
            // 
            // ButtonUpload
            // 
            ButtonUpload.BackgroundColor = Color.DarkCyan;
            ButtonUpload.BorderRadius = 7;
            ButtonUpload.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            ButtonUpload.Location = new Point(521, 212);
            ButtonUpload.Name = "ButtonUpload";
            ButtonUpload.Size = new Size(100, 38);
            ButtonUpload.TabIndex = 4;
            ButtonUpload.Text = "UPLOAD";
            ButtonUpload.TextColor = Color.White;
            ButtonUpload.UseVisualStyleBackColor = false;
            ButtonUpload.Click += ButtonUpload_Click;
            // 
            // gradientPanel1
            // 
            gradientPanel1.BorderColor = Color.Silver;
            gradientPanel1.BorderStyle = BorderStyle.FixedSingle;
            gradientPanel1.Controls.Add(DataGGC);
            gradientPanel1.Controls.Add(label3);
            gradientPanel1.Location = new Point(19, 262);
            gradientPanel1.Name = "gradientPanel1";
            gradientPanel1.Size = new Size(602, 240);
            gradientPanel1.TabIndex = 5;
            // 
            // DataGGC
            // 
            DataGGC.BackColor = SystemColors.Window;
            DataGGC.Dock = DockStyle.Fill;
            DataGGC.Font = new Font("Segoe UI", 9.75F);
            DataGGC.Name = "DataGGC";
            DataGGC.TabIndex = 6;
            DataGGC.TableDescriptor.AllowNew = false;
            DataGGC.TableDescriptor.TableOptions.ColumnHeaderRowHeight = 28;
            DataGGC.TableDescriptor.TableOptions.RecordRowHeight = 28;
            DataGGC.TableOptions.SelectionBackColor = Color.FromArgb(240, 240, 240);
            DataGGC.TableOptions.SelectionTextColor = Color.DimGray;
            DataGGC.TopLevelGroupOptions.ShowColumnHeaders = true;
            DataGGC.Visible = false;
            DataGGC.SelectedRecordsChanged += DataGGC_SelectedRecordsChanged;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label3.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            label3.ForeColor = Color.Silver;
            label3.Location = new Point(3, 99);
            label3.Name = "label3";
            label3.Size = new Size(594, 41);
            label3.Text = "Tidak ada data";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ButtonHapus
            // 
            ButtonHapus.BackgroundColor = Color.OrangeRed;
            ButtonHapus.BorderRadius = 7;
            ButtonHapus.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            ButtonHapus.Location = new Point(521, 512);
            ButtonHapus.Name = "ButtonHapus";
            ButtonHapus.Size = new Size(100, 38);
            ButtonHapus.TabIndex = 7;
            ButtonHapus.Text = "HAPUS";
            ButtonHapus.TextColor = Color.White;
            ButtonHapus.UseVisualStyleBackColor = false;
            ButtonHapus.Click += ButtonHapus_Click;
            // 
            // DataTemplate
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(640, 565);
            Controls.Add(LabelH1);
            Controls.Add(label1);
            Controls.Add(TextNama);
            Controls.Add(label2);
            Controls.Add(TextKet);
            Controls.Add(label4);
            Controls.Add(TextFile);
            Controls.Add(ButtonFile);
            Controls.Add(ButtonUpload);
            Controls.Add(gradientPanel1);
            Controls.Add(ButtonHapus);
            Font = new Font("Segoe UI", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DataTemplate";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Template Dokumen";
            Load += DataTemplate_Load;
            ((ISupportInitialize)TextNama).EndInit();
            ((ISupportInitialize)TextKet).EndInit();
            ((ISupportInitialize)TextFile).EndInit();
            ((ISupportInitialize)gradientPanel1).EndInit();
            gradientPanel1.ResumeLayout(false);
            ((ISupportInitialize)DataGGC).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
