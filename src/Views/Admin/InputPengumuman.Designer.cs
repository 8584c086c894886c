using id.go.torlator.sibaja.Helper.UI.RJControls;
using Syncfusion.Windows.Forms.Tools;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Admin
{
    partial class InputPengumuman
    {
        private IContainer components = null;

        private Label LabelH1;
        private Label label1;
        private Label LabelPengumuman;
        private Label label2;
        private TextBoxExt TextIsi;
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
            LabelPengumuman = new Label();
            label2 = new Label();
            TextIsi = new TextBoxExt();
            ButtonSimpan = new RjButton();
            ((ISupportInitialize)TextIsi).BeginInit();
            SuspendLayout();
            // 
            // LabelH1
            // 
            LabelH1.AutoSize = true;
            LabelH1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            LabelH1.ForeColor = Color.DimGray;
            LabelH1.Location = new Point(15, 15);
            LabelH1.Name = "LabelH1";
            LabelH1.Text = "Pengumuman";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9F);
            label1.Location = new Point(16, 50);
            label1.Name = "label1";
            label1.Text = "Pengumuman saat ini";
            // 
            // LabelPengumuman
            // 
            LabelPengumuman.AutoEllipsis = true;
            LabelPengumuman.BackColor = Color.White;
            LabelPengumuman.BorderStyle = BorderStyle.FixedSingle;
            LabelPengumuman.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            LabelPengumuman.ForeColor = Color.Gray;
            LabelPengumuman.Location = new Point(19, 68);
            LabelPengumuman.Name = "LabelPengumuman";
            LabelPengumuman.Padding = new Padding(3);
            LabelPengumuman.Size = new Size(486, 80);
            LabelPengumuman.Text = "Mengambil data...";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9F);
            label2.Location = new Point(16, 158);
            label2.Name = "label2";
            label2.Text = "Pengumuman baru";
            // 
            // TextIsi
            // 
            TextIsi.Font = new Font("Segoe UI", 11.25F);
            TextIsi.Location = new Point(19, 176);
            TextIsi.MaxLength = 3500;
            TextIsi.Multiline = true;
            TextIsi.Name = "TextIsi";
            TextIsi.Size = new Size(486, 100);
            TextIsi.TabIndex = 0;
            // 
            // ButtonSimpan
            // 
            ButtonSimpan.BackgroundColor = Color.DarkCyan;
            ButtonSimpan.BorderRadius = 7;
            ButtonSimpan.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            ButtonSimpan.Location = new Point(405, 290);
            ButtonSimpan.Name = "ButtonSimpan";
            ButtonSimpan.Size = new Size(100, 38);
            ButtonSimpan.TabIndex = 1;
            ButtonSimpan.Text = "SIMPAN";
            ButtonSimpan.TextColor = Color.White;
            ButtonSimpan.UseVisualStyleBackColor = false;
            ButtonSimpan.Click += ButtonSimpan_Click;
            // 
            // InputPengumuman
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(524, 342);
            Controls.Add(LabelH1);
            Controls.Add(label1);
            Controls.Add(LabelPengumuman);
            Controls.Add(label2);
            Controls.Add(TextIsi);
            Controls.Add(ButtonSimpan);
            Font = new Font("Segoe UI", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InputPengumuman";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Pengumuman";
            Load += InputPengumuman_Load;
            ((ISupportInitialize)TextIsi).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
