using id.go.torlator.sibaja.Helper.UI.RJControls;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Dinas
{
    partial class ProsesPbj
    {
        private IContainer components = null;

        private Label LabelH1;
        private Label LabelInfo;
        private Label LabelTanggalMasuk;
        private GradientPanel gradientPanel1;
        private Label label1;
        private Label LabelPengirim;
        private Label label2;
        private Label LabelPembuat;
        private Label label3;
        private Label LabelOpd;
        private Label label4;
        private Label LabelTanggalUsulan;
        private Label label5;
        private Label LabelKet;
        private Label LabelPokja;
        private GradientPanel gradientPanel3;
        private ComboBox ComboPokja;
        private RjButton ButtonTambahPokja;
        private GridGroupingControl DataGGC;
        private Label LabelKosong;
        private Label LabelProses;
        private GradientPanel gradientPanel2;
        private Label LabelPerihal;
        private Label label6;
        private Label LabelPesan;
        private Label label7;
        private TextBoxExt TextPesan;
        private RjButton ButtonLampiran;
        private RjButton ButtonHasil;
        private RjButton ButtonTolak;
        private RjButton ButtonProses;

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
            LabelInfo = new Label();
            LabelTanggalMasuk = new Label();
            gradientPanel1 = new GradientPanel();
            label1 = new Label();
            LabelPengirim = new Label();
            label2 = new Label();
            LabelPembuat = new Label();
            label3 = new Label();
            LabelOpd = new Label();
            label4 = new Label();
            LabelTanggalUsulan = new Label();
            label5 = new Label();
            LabelKet = new Label();
            LabelPokja = new Label();
            gradientPanel3 = new GradientPanel();
            ComboPokja = new ComboBox();
            ButtonTambahPokja = new RjButton();
            DataGGC = new GridGroupingControl();
            LabelKosong = new Label();
            LabelProses = new Label();
            gradientPanel2 = new GradientPanel();
            LabelPerihal = new Label();
            label6 = new Label();
            LabelPesan = new Label();
            label7 = new Label();
            TextPesan = new TextBoxExt();
            ButtonLampiran = new RjButton();
            ButtonHasil = new RjButton();
            ButtonTolak = new RjButton();
            ButtonProses = new RjButton();
            SuspendLayout();
            // LabelH1
            LabelH1.Location = new Point(15, 15);
            LabelH1.Name = "LabelH1";
            LabelH1.AutoSize = true;
            LabelH1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            LabelH1.ForeColor = Color.DimGray;
            LabelH1.Text = "Proses Usulan PBJ";
            Controls.Add(LabelH1);
            // LabelInfo
            LabelInfo.Location = new Point(16, 50);
            LabelInfo.Name = "LabelInfo";
            LabelInfo.AutoSize = true;
            LabelInfo.Text = "Info Usulan";
            Controls.Add(LabelInfo);
            // LabelTanggalMasuk
            LabelTanggalMasuk.Location = new Point(390, 50);
            LabelTanggalMasuk.Name = "LabelTanggalMasuk";
            LabelTanggalMasuk.Size = new Size(280, 15);
            LabelTanggalMasuk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LabelTanggalMasuk.Font = new Font("Segoe UI", 9F, FontStyle.Bold | FontStyle.Italic);
            LabelTanggalMasuk.ForeColor = Color.Gray;
            LabelTanggalMasuk.TextAlign = ContentAlignment.MiddleRight;
            Controls.Add(LabelTanggalMasuk);
            // gradientPanel1
            gradientPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gradientPanel1.BackColor = Color.White;
            gradientPanel1.BorderColor = Color.LightGray;
            gradientPanel1.BorderStyle = BorderStyle.FixedSingle;
            gradientPanel1.Location = new Point(19, 70);
            gradientPanel1.Name = "gradientPanel1";
            gradientPanel1.Size = new Size(651, 140);
            Controls.Add(gradientPanel1);
            // label1
            label1.Location = new Point(12, 12);
            label1.Name = "label1";
            label1.AutoSize = true;
            label1.Text = "Pengirim";
            gradientPanel1.Controls.Add(label1);
            // LabelPengirim
            LabelPengirim.Location = new Point(116, 12);
            LabelPengirim.Name = "LabelPengirim";
            LabelPengirim.Size = new Size(520, 15);
            LabelPengirim.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            LabelPengirim.ForeColor = Color.Gray;
            LabelPengirim.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gradientPanel1.Controls.Add(LabelPengirim);
            // label2
            label2.Location = new Point(12, 37);
            label2.Name = "label2";
            label2.AutoSize = true;
            label2.Text = "Pembuat";
            gradientPanel1.Controls.Add(label2);
            // LabelPembuat
            LabelPembuat.Location = new Point(116, 37);
            LabelPembuat.Name = "LabelPembuat";
            LabelPembuat.Size = new Size(520, 15);
            LabelPembuat.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            LabelPembuat.ForeColor = Color.Gray;
            LabelPembuat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gradientPanel1.Controls.Add(LabelPembuat);
            // label3
            label3.Location = new Point(12, 62);
            label3.Name = "label3";
            label3.AutoSize = true;
            label3.Text = "O.P.D";
            gradientPanel1.Controls.Add(label3);
            // LabelOpd
            LabelOpd.Location = new Point(116, 62);
            LabelOpd.Name = "LabelOpd";
            LabelOpd.Size = new Size(520, 15);
            LabelOpd.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            LabelOpd.ForeColor = Color.Gray;
            LabelOpd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gradientPanel1.Controls.Add(LabelOpd);
            // label4
            label4.Location = new Point(12, 87);
            label4.Name = "label4";
            label4.AutoSize = true;
            label4.Text = "Tanggal Usulan";
            gradientPanel1.Controls.Add(label4);
            // LabelTanggalUsulan
            LabelTanggalUsulan.Location = new Point(116, 87);
            LabelTanggalUsulan.Name = "LabelTanggalUsulan";
            LabelTanggalUsulan.Size = new Size(520, 15);
            LabelTanggalUsulan.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            LabelTanggalUsulan.ForeColor = Color.Gray;
            LabelTanggalUsulan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gradientPanel1.Controls.Add(LabelTanggalUsulan);
            // label5
            label5.Location = new Point(12, 112);
            label5.Name = "label5";
            label5.AutoSize = true;
            label5.Text = "Keterangan";
            gradientPanel1.Controls.Add(label5);
            // LabelKet
            LabelKet.Location = new Point(116, 112);
            LabelKet.Name = "LabelKet";
            LabelKet.Size = new Size(520, 15);
            LabelKet.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            LabelKet.ForeColor = Color.Gray;
            LabelKet.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gradientPanel1.Controls.Add(LabelKet);
            // LabelPokja
            LabelPokja.Location = new Point(16, 222);
            LabelPokja.Name = "LabelPokja";
            LabelPokja.AutoSize = true;
            LabelPokja.Text = "Anggota POKJA";
            Controls.Add(LabelPokja);
            // gradientPanel3
            gradientPanel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gradientPanel3.BackColor = Color.White;
            gradientPanel3.BorderColor = Color.LightGray;
            gradientPanel3.BorderStyle = BorderStyle.FixedSingle;
            gradientPanel3.Location = new Point(19, 240);
            gradientPanel3.Name = "gradientPanel3";
            gradientPanel3.Size = new Size(651, 170);
            Controls.Add(gradientPanel3);
            // ComboPokja
            ComboPokja.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboPokja.Location = new Point(12, 12);
            ComboPokja.Name = "ComboPokja";
            ComboPokja.Size = new Size(500, 23);
            ComboPokja.TabIndex = 1;
            gradientPanel3.Controls.Add(ComboPokja);
            // ButtonTambahPokja
            ButtonTambahPokja.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ButtonTambahPokja.BackColor = Color.SeaGreen;
            ButtonTambahPokja.BorderRadius = 7;
            ButtonTambahPokja.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            ButtonTambahPokja.ForeColor = Color.White;
            ButtonTambahPokja.Location = new Point(520, 7);
            ButtonTambahPokja.Name = "ButtonTambahPokja";
            ButtonTambahPokja.Size = new Size(115, 38);
            ButtonTambahPokja.TabIndex = 2;
            ButtonTambahPokja.Text = "TAMBAH";
            ButtonTambahPokja.Click += ButtonTambahPokja_Click;
            gradientPanel3.Controls.Add(ButtonTambahPokja);
            // DataGGC
            DataGGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DataGGC.Location = new Point(12, 50);
            DataGGC.Name = "DataGGC";
            DataGGC.Size = new Size(623, 106);
            DataGGC.Visible = false;
            gradientPanel3.Controls.Add(DataGGC);
            // LabelKosong
            LabelKosong.Location = new Point(12, 95);
            LabelKosong.Name = "LabelKosong";
            LabelKosong.Size = new Size(623, 15);
            LabelKosong.ForeColor = Color.Silver;
            LabelKosong.TextAlign = ContentAlignment.MiddleCenter;
            LabelKosong.Text = "Belum ada anggota POKJA";
            gradientPanel3.Controls.Add(LabelKosong);
            // LabelProses
            LabelProses.Location = new Point(16, 422);
            LabelProses.Name = "LabelProses";
            LabelProses.AutoSize = true;
            LabelProses.Text = "Proses";
            Controls.Add(LabelProses);
            // gradientPanel2
            gradientPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gradientPanel2.BackColor = Color.White;
            gradientPanel2.BorderColor = Color.LightGray;
            gradientPanel2.BorderStyle = BorderStyle.FixedSingle;
            gradientPanel2.Location = new Point(19, 440);
            gradientPanel2.Name = "gradientPanel2";
            gradientPanel2.Size = new Size(651, 235);
            Controls.Add(gradientPanel2);
            // LabelPerihal
            LabelPerihal.Location = new Point(10, 12);
            LabelPerihal.Name = "LabelPerihal";
            LabelPerihal.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            LabelPerihal.ForeColor = Color.DimGray;
            LabelPerihal.Size = new Size(625, 25);
            gradientPanel2.Controls.Add(LabelPerihal);
            // label6
            label6.Location = new Point(12, 45);
            label6.Name = "label6";
            label6.AutoSize = true;
            label6.Text = "Ket. Proses Sebelumnya";
            gradientPanel2.Controls.Add(label6);
            // LabelPesan
            LabelPesan.Location = new Point(14, 63);
            LabelPesan.Name = "LabelPesan";
            LabelPesan.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            LabelPesan.ForeColor = Color.Gray;
            LabelPesan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LabelPesan.BorderStyle = BorderStyle.FixedSingle;
            LabelPesan.Size = new Size(620, 41);
            gradientPanel2.Controls.Add(LabelPesan);
            // label7
            label7.Location = new Point(12, 112);
            label7.Name = "label7";
            label7.AutoSize = true;
            label7.Text = "Ket. Disposisi";
            gradientPanel2.Controls.Add(label7);
            // TextPesan
            TextPesan.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TextPesan.CharacterCasing = CharacterCasing.Upper;
            TextPesan.Font = new Font("Segoe UI", 12F);
            TextPesan.Location = new Point(14, 130);
            TextPesan.MaxLength = 3500;
            TextPesan.Multiline = true;
            TextPesan.Name = "TextPesan";
            TextPesan.Size = new Size(620, 90);
            TextPesan.TabIndex = 3;
            gradientPanel2.Controls.Add(TextPesan);
            // ButtonLampiran
            ButtonLampiran.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonLampiran.BackColor = Color.SteelBlue;
            ButtonLampiran.BorderRadius = 7;
            ButtonLampiran.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            ButtonLampiran.ForeColor = Color.White;
            ButtonLampiran.Location = new Point(19, 690);
            ButtonLampiran.Name = "ButtonLampiran";
            ButtonLampiran.Size = new Size(110, 38);
            ButtonLampiran.TabIndex = 4;
            ButtonLampiran.Text = "LAMPIRAN";
            ButtonLampiran.Click += ButtonLampiran_Click;
            Controls.Add(ButtonLampiran);
            // ButtonHasil
            ButtonHasil.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonHasil.BackColor = Color.SteelBlue;
            ButtonHasil.BorderRadius = 7;
            ButtonHasil.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            ButtonHasil.ForeColor = Color.White;
            ButtonHasil.Location = new Point(135, 690);
            ButtonHasil.Name = "ButtonHasil";
            ButtonHasil.Size = new Size(110, 38);
            ButtonHasil.TabIndex = 5;
            ButtonHasil.Text = "HASIL";
            ButtonHasil.Click += ButtonHasil_Click;
            Controls.Add(ButtonHasil);
            // ButtonTolak
            ButtonTolak.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonTolak.BackColor = Color.OrangeRed;
            ButtonTolak.BorderRadius = 7;
            ButtonTolak.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            ButtonTolak.ForeColor = Color.White;
            ButtonTolak.Location = new Point(464, 690);
            ButtonTolak.Name = "ButtonTolak";
            ButtonTolak.Size = new Size(100, 38);
            ButtonTolak.TabIndex = 6;
            ButtonTolak.Text = "TOLAK";
            ButtonTolak.Click += ButtonTolak_Click;
            Controls.Add(ButtonTolak);
            // ButtonProses
            ButtonProses.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonProses.BackColor = Color.SteelBlue;
            ButtonProses.BorderRadius = 7;
            ButtonProses.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            ButtonProses.ForeColor = Color.White;
            ButtonProses.Location = new Point(570, 690);
            ButtonProses.Name = "ButtonProses";
            ButtonProses.Size = new Size(100, 38);
            ButtonProses.TabIndex = 7;
            ButtonProses.Text = "KIRIM";
            ButtonProses.Click += ButtonProses_Click;
            Controls.Add(ButtonProses);
            // ProsesPbj
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(689, 740);
            Font = new Font("Segoe UI", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ProsesPbj";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Proses Usulan";
            Load += ProsesPbj_Load;
            ResumeLayout(false);
        }
    }
}
