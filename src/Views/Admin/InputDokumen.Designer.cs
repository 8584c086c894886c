using id.go.torlator.sibaja.Helper.UI.RJControls;
using Syncfusion.Windows.Forms.Tools;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Admin
{
    partial class InputDokumen
    {
        private IContainer components = null;

        private Label LabelH1;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBoxExt TextKode;
        private TextBoxExt TextNama;
        private TextBoxExt TextKet;
        private RjButton ButtonSimpan;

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
            TextKode = new TextBoxExt();
            TextNama = new TextBoxExt();
            TextKet = new TextBoxExt();
            ButtonSimpan = new RjButton();
            ((ISupportInitialize)TextKode).BeginInit();
            ((ISupportInitialize)TextNama).BeginInit();
            ((ISupportInitialize)TextKet).BeginInit();
            SuspendLayout();
            // 
            // LabelH1
            // 
            LabelH1.AutoSize = true;
            LabelH1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            LabelH1.ForeColor = Color.DimGray;
            LabelH1.Location = new Point(15, 15);
            LabelH1.Name = "LabelH1";
            LabelH1.Text = "Tambah Jenis Dokumen";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9F);
            label1.Location = new Point(16, 55);
            label1.Name = "label1";
            label1.Text = "Kode Dokumen";
            // 
            // TextKode
            // 
            TextKode.CharacterCasing = CharacterCasing.Upper;
            TextKode.Font = new Font("Segoe UI", 11.25F);
            TextKode.Location = new Point(19, 73);
            TextKode.MaxLength = 20;
            TextKode.Name = "TextKode";
            TextKode.Size = new Size(200, 27);
            TextKode.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9F);
            label2.Location = new Point(16, 110);
            label2.Name = "label2";
            label2.Text = "Nama Dokumen";
            // 
            // TextNama
            // 
            TextNama.Font = new Font("Segoe UI", 11.25F);
            TextNama.Location = new Point(19, 128);
            TextNama.MaxLength = 150;
            TextNama.Name = "TextNama";
            TextNama.Size = new Size(386, 27);
            TextNama.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 9F);
            label3.Location = new Point(16, 165);
            label3.Name = "label3";
            label3.Text = "Keterangan";
            // 
            // TextKet
            // 
            TextKet.Font = new Font("Segoe UI", 11.25F);
            TextKet.Location = new Point(19, 183);
            TextKet.MaxLength = 255;
            TextKet.Multiline = true;
            TextKet.Name = "TextKet";
            TextKet.Size = new Size(386, 63);
            TextKet.TabIndex = 2;
            // 
            // ButtonSimpan
            // 
            ButtonSimpan.BackgroundColor = Color.DarkCyan;
            ButtonSimpan.BorderRadius = 7;
            ButtonSimpan.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            ButtonSimpan.Location = new Point(305, 262);
            ButtonSimpan.Name = "ButtonSimpan";
            ButtonSimpan.Size = new Size(100, 38);
            ButtonSimpan.TabIndex = 3;
            ButtonSimpan.Text = "SIMPAN";
            ButtonSimpan.TextColor = Color.White;
            ButtonSimpan.UseVisualStyleBackColor = false;
            ButtonSimpan.Click += ButtonSimpan_Click;
            // 
            // InputDokumen
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(424, 315);
            Controls.Add(LabelH1);
            Controls.Add(label1);
            Controls.Add(TextKode);
            Controls.Add(label2);
            Controls.Add(TextNama);
            Controls.Add(label3);
            Controls.Add(TextKet);
            Controls.Add(ButtonSimpan);
            Font = new Font("Segoe UI", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InputDokumen";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Jenis Dokumen";
            Load += InputDokumen_Load;
            ((ISupportInitialize)TextKode).EndInit();
            ((ISupportInitialize)TextNama).EndInit();
            ((ISupportInitialize)TextKet).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
