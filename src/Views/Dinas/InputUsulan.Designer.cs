using System.Drawing;
using System.Windows.Forms;
using id.go.torlator.sibaja.Helper.UI.RJControls;
using Microsoft.VisualBasic.PowerPacks;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;

namespace id.go.torlator.sibaja.Views.Dinas
{
    partial class InputUsulan
    {
        private System.ComponentModel.IContainer components = null;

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
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            rectangleShape1 = new RectangleShape();
            shapeContainer1 = new ShapeContainer();
            TextTanggal = new TextBoxExt();
            ComboRup = new ComboBox();
            gradientPanel1 = new GradientPanel();
            LabelJenis = new Label();
            LabelMetode = new Label();
            LabelVolume = new Label();
            LabelPagu = new Label();
            ComboJenisUsulan = new ComboBox();
            TextPerihal = new TextBoxExt();
            TextKet = new TextBoxExt();
            ComboDokumen = new ComboBox();
            TextFile = new TextBoxExt();
            ButtonFile = new RjButton();
            ButtonTambahLampiran = new RjButton();
            ButtonHapusLampiran = new RjButton();
            gradientPanel2 = new GradientPanel();
            DataGGC = new GridGroupingControl();
            ButtonSimpan = new RjButton();
            ((System.ComponentModel.ISupportInitialize)gradientPanel1).BeginInit();
            gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gradientPanel2).BeginInit();
            gradientPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DataGGC).BeginInit();
            SuspendLayout();
            // 
            // LabelH1
            // 
            LabelH1.AutoSize = true;
            LabelH1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            LabelH1.ForeColor = Color.DimGray;
            LabelH1.Location = new Point(15, 15);
            LabelH1.Name = "LabelH1";
            LabelH1.Text = "Buat Usulan Baru";
            // 
            // label1..label7
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9F);
            label1.Location = new Point(16, 60);
            label1.Name = "label1";
            label1.Text = "Tanggal Usulan (dd/mm/yyyy)";
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9F);
            label2.Location = new Point(16, 113);
            label2.Name = "label2";
            label2.Text = "Paket RUP";
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 9F);
            label3.Location = new Point(16, 238);
            label3.Name = "label3";
            label3.Text = "Jenis Usulan";
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 9F);
            label4.Location = new Point(16, 291);
            label4.Name = "label4";
            label4.Text = "Perihal";
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 9F);
            label5.Location = new Point(16, 344);
            label5.Name = "label5";
            label5.Text = "Keterangan";
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 9F);
            label6.Location = new Point(437, 60);
            label6.Name = "label6";
            label6.Text = "Jenis Dokumen Lampiran";
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 9F);
            label7.Location = new Point(437, 113);
            label7.Name = "label7";
            label7.Text = "File Lampiran";
            // 
            // rectangleShape1 / shapeContainer1
            // 
            rectangleShape1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            rectangleShape1.BorderColor = Color.White;
            rectangleShape1.FillColor = Color.White;
            rectangleShape1.FillStyle = FillStyle.Solid;
            rectangleShape1.Location = new Point(-8, 500);
            rectangleShape1.Name = "rectangleShape1";
            rectangleShape1.Size = new Size(880, 70);
            shapeContainer1.Location = new Point(0, 0);
            shapeContainer1.Margin = new Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Shape[] { rectangleShape1 });
            shapeContainer1.Size = new Size(860, 560);
            shapeContainer1.TabStop = false;
            // 
            // TextTanggal
            // 
            TextTanggal.BackColor = Color.White;
            TextTanggal.Font = new Font("Segoe UI", 11.25F);
            TextTanggal.Location = new Point(19, 78);
            TextTanggal.Name = "TextTanggal";
            TextTanggal.Size = new Size(180, 27);
            TextTanggal.TabIndex = 0;
            // 
            // ComboRup
            // 
            ComboRup.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboRup.Font = new Font("Segoe UI", 11.25F);
            ComboRup.Location = new Point(19, 131);
            ComboRup.Name = "ComboRup";
            ComboRup.Size = new Size(400, 28);
            ComboRup.TabIndex = 1;
            ComboRup.SelectedIndexChanged += ComboRup_SelectedIndexChanged;
            // 
            // gradientPanel1: the chosen package's jenis, metode, volume and pagu
            // 
            gradientPanel1.BorderColor = Color.Silver;
            gradientPanel1.BorderStyle = BorderStyle.FixedSingle;
            gradientPanel1.Controls.Add(LabelJenis);
            gradientPanel1.Controls.Add(LabelMetode);
            gradientPanel1.Controls.Add(LabelVolume);
            gradientPanel1.Controls.Add(LabelPagu);
            gradientPanel1.Location = new Point(19, 166);
            gradientPanel1.Name = "gradientPanel1";
            gradientPanel1.Size = new Size(400, 62);
            LabelJenis.Font = new Font("Segoe UI", 9F);
            LabelJenis.ForeColor = Color.DimGray;
            LabelJenis.Location = new Point(8, 8);
            LabelJenis.Name = "LabelJenis";
            LabelJenis.Size = new Size(230, 18);
            LabelMetode.Font = new Font("Segoe UI", 9F);
            LabelMetode.ForeColor = Color.DimGray;
            LabelMetode.Location = new Point(8, 34);
            LabelMetode.Name = "LabelMetode";
            LabelMetode.Size = new Size(230, 18);
            LabelVolume.Font = new Font("Segoe UI", 9F);
            LabelVolume.ForeColor = Color.DimGray;
            LabelVolume.Location = new Point(244, 8);
            LabelVolume.Name = "LabelVolume";
            LabelVolume.Size = new Size(150, 18);
            LabelPagu.Font = new Font("Segoe UI", 9F);
            LabelPagu.ForeColor = Color.DimGray;
            LabelPagu.Location = new Point(244, 34);
            LabelPagu.Name = "LabelPagu";
            LabelPagu.Size = new Size(150, 18);
            // 
            // ComboJenisUsulan
            // 
            ComboJenisUsulan.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboJenisUsulan.Font = new Font("Segoe UI", 11.25F);
            ComboJenisUsulan.Items.AddRange(new object[] { "PEMILIHAN PENYEDIA", "REVIU DOKUMEN PENGADAAN", "LAINNYA" });
            ComboJenisUsulan.Location = new Point(19, 256);
            ComboJenisUsulan.Name = "ComboJenisUsulan";
            ComboJenisUsulan.Size = new Size(400, 28);
            ComboJenisUsulan.TabIndex = 2;
            // 
            // TextPerihal
            // 
            TextPerihal.BackColor = Color.White;
            TextPerihal.CharacterCasing = CharacterCasing.Upper;
            TextPerihal.Font = new Font("Segoe UI", 11.25F);
            TextPerihal.Location = new Point(19, 309);
            TextPerihal.Name = "TextPerihal";
            TextPerihal.Size = new Size(400, 27);
            TextPerihal.TabIndex = 3;
            // 
            // TextKet
            // 
            TextKet.BackColor = Color.White;
            TextKet.CharacterCasing = CharacterCasing.Upper;
            TextKet.Font = new Font("Segoe UI", 11.25F);
            TextKet.Location = new Point(19, 362);
            TextKet.Multiline = true;
            TextKet.Name = "TextKet";
            TextKet.Size = new Size(400, 100);
            TextKet.TabIndex = 4;
            // 
            // ComboDokumen
            // 
            ComboDokumen.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboDokumen.Font = new Font("Segoe UI", 11.25F);
            ComboDokumen.Location = new Point(440, 78);
            ComboDokumen.Name = "ComboDokumen";
            ComboDokumen.Size = new Size(400, 28);
            ComboDokumen.TabIndex = 5;
            // 
            // TextFile
            // 
            TextFile.BackColor = Color.White;
            TextFile.Font = new Font("Segoe UI", 11.25F);
            TextFile.Location = new Point(440, 131);
            TextFile.Name = "TextFile";
            TextFile.Size = new Size(360, 27);
            TextFile.TabIndex = 6;
            // 
            // ButtonFile
            // 
            ButtonFile.BackColor = Color.CornflowerBlue;
            ButtonFile.BorderRadius = 5;
            ButtonFile.FlatStyle = FlatStyle.Flat;
            ButtonFile.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            ButtonFile.ForeColor = Color.White;
            ButtonFile.Location = new Point(806, 130);
            ButtonFile.Name = "ButtonFile";
            ButtonFile.Size = new Size(34, 29);
            ButtonFile.TabIndex = 7;
            ButtonFile.Text = "...";
            ButtonFile.Click += ButtonFile_Click;
            // 
            // ButtonTambahLampiran
            // 
            ButtonTambahLampiran.BackColor = Color.SeaGreen;
            ButtonTambahLampiran.BorderRadius = 5;
            ButtonTambahLampiran.FlatStyle = FlatStyle.Flat;
            ButtonTambahLampiran.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonTambahLampiran.ForeColor = Color.White;
            ButtonTambahLampiran.Location = new Point(440, 166);
            ButtonTambahLampiran.Name = "ButtonTambahLampiran";
            ButtonTambahLampiran.Size = new Size(100, 30);
            ButtonTambahLampiran.TabIndex = 8;
            ButtonTambahLampiran.Text = "TAMBAH";
            ButtonTambahLampiran.Click += ButtonTambahLampiran_Click;
            // 
            // ButtonHapusLampiran
            // 
            ButtonHapusLampiran.BackColor = Color.IndianRed;
            ButtonHapusLampiran.BorderRadius = 5;
            ButtonHapusLampiran.FlatStyle = FlatStyle.Flat;
            ButtonHapusLampiran.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            ButtonHapusLampiran.ForeColor = Color.White;
            ButtonHapusLampiran.Location = new Point(546, 166);
            ButtonHapusLampiran.Name = "ButtonHapusLampiran";
            ButtonHapusLampiran.Size = new Size(100, 30);
            ButtonHapusLampiran.TabIndex = 9;
            ButtonHapusLampiran.Text = "HAPUS";
            ButtonHapusLampiran.Click += ButtonHapusLampiran_Click;
            // 
            // gradientPanel2 / DataGGC: the attachments picked so far
            // 
            gradientPanel2.BorderColor = Color.Silver;
            gradientPanel2.BorderStyle = BorderStyle.FixedSingle;
            gradientPanel2.Controls.Add(DataGGC);
            gradientPanel2.Location = new Point(440, 204);
            gradientPanel2.Name = "gradientPanel2";
            gradientPanel2.Size = new Size(400, 258);
            DataGGC.BackColor = SystemColors.Window;
            DataGGC.Dock = DockStyle.Fill;
            DataGGC.Font = new Font("Segoe UI", 9.75F);
            DataGGC.Name = "DataGGC";
            DataGGC.ShowGroupDropArea = false;
            DataGGC.TabIndex = 10;
            DataGGC.TableDescriptor.AllowNew = false;
            DataGGC.TableDescriptor.TableOptions.ColumnHeaderRowHeight = 28;
            DataGGC.TableDescriptor.TableOptions.RecordRowHeight = 28;
            DataGGC.TableOptions.SelectionBackColor = Color.FromArgb(240, 240, 240);
            DataGGC.TableOptions.SelectionTextColor = Color.DimGray;
            DataGGC.TopLevelGroupOptions.ShowColumnHeaders = true;
            // 
            // ButtonSimpan
            // 
            ButtonSimpan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonSimpan.BackColor = Color.DarkCyan;
            ButtonSimpan.BorderRadius = 7;
            ButtonSimpan.FlatStyle = FlatStyle.Flat;
            ButtonSimpan.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            ButtonSimpan.ForeColor = Color.White;
            ButtonSimpan.Location = new Point(740, 511);
            ButtonSimpan.Name = "ButtonSimpan";
            ButtonSimpan.Size = new Size(100, 38);
            ButtonSimpan.TabIndex = 11;
            ButtonSimpan.Text = "SIMPAN";
            ButtonSimpan.Click += ButtonSimpan_Click;
            // 
            // InputUsulan
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(860, 560);
            Controls.Add(LabelH1);
            Controls.Add(label1);
            Controls.Add(TextTanggal);
            Controls.Add(label2);
            Controls.Add(ComboRup);
            Controls.Add(gradientPanel1);
            Controls.Add(label3);
            Controls.Add(ComboJenisUsulan);
            Controls.Add(label4);
            Controls.Add(TextPerihal);
            Controls.Add(label5);
            Controls.Add(TextKet);
            Controls.Add(label6);
            Controls.Add(ComboDokumen);
            Controls.Add(label7);
            Controls.Add(TextFile);
            Controls.Add(ButtonFile);
            Controls.Add(ButtonTambahLampiran);
            Controls.Add(ButtonHapusLampiran);
            Controls.Add(gradientPanel2);
            Controls.Add(ButtonSimpan);
            Controls.Add(shapeContainer1);
            Font = new Font("Segoe UI", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InputUsulan";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Buat Usulan Baru";
            Load += InputUsulan_Load;
            ((System.ComponentModel.ISupportInitialize)gradientPanel1).EndInit();
            gradientPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gradientPanel2).EndInit();
            gradientPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DataGGC).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Label LabelH1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private RectangleShape rectangleShape1;
        private ShapeContainer shapeContainer1;
        private TextBoxExt TextTanggal;
        private ComboBox ComboRup;
        private GradientPanel gradientPanel1;
        private Label LabelJenis;
        private Label LabelMetode;
        private Label LabelVolume;
        private Label LabelPagu;
        private ComboBox ComboJenisUsulan;
        private TextBoxExt TextPerihal;
        private TextBoxExt TextKet;
        private ComboBox ComboDokumen;
        private TextBoxExt TextFile;
        private RjButton ButtonFile;
        private RjButton ButtonTambahLampiran;
        private RjButton ButtonHapusLampiran;
        private GradientPanel gradientPanel2;
        private GridGroupingControl DataGGC;
        private RjButton ButtonSimpan;
    }
}
