using System.Drawing;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Dinas
{
    partial class InputRup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputRup));
            LabelH1 = new Label();
            LabelCari = new Label();
            rectangleShape1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            ButtonSimpan = new Helper.UI.RJControls.RjButton();
            ComboPengadaan = new ComboBox();
            label1 = new Label();
            ComboPemilihan = new ComboBox();
            label2 = new Label();
            TextPaket = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            TextVolume = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            label3 = new Label();
            label4 = new Label();
            TextPagu = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            TextUraian = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            label5 = new Label();
            label6 = new Label();
            TextNoRup = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            ComboSumberDana = new ComboBox();
            label7 = new Label();
            ((System.ComponentModel.ISupportInitialize)TextPaket).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextVolume).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextPagu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextUraian).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextNoRup).BeginInit();
            SuspendLayout();
            // 
            // LabelH1
            // 
            LabelH1.AutoSize = true;
            LabelH1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            LabelH1.ForeColor = Color.DimGray;
            LabelH1.Location = new Point(15, 15);
            LabelH1.Name = "LabelH1";
            LabelH1.Size = new Size(99, 20);
            LabelH1.TabIndex = 17;
            LabelH1.Text = "Tambah RUP";
            // 
            // LabelCari
            // 
            LabelCari.AutoSize = true;
            LabelCari.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            LabelCari.Location = new Point(16, 125);
            LabelCari.Name = "LabelCari";
            LabelCari.Size = new Size(71, 15);
            LabelCari.TabIndex = 19;
            LabelCari.Text = "Nama Paket";
            // 
            // rectangleShape1
            // 
            rectangleShape1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            rectangleShape1.BorderColor = Color.White;
            rectangleShape1.FillColor = Color.White;
            rectangleShape1.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            rectangleShape1.Location = new Point(-8, 524);
            rectangleShape1.Name = "rectangleShape1";
            rectangleShape1.Size = new Size(539, 70);
            // 
            // shapeContainer1
            // 
            shapeContainer1.Location = new Point(0, 0);
            shapeContainer1.Margin = new Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { rectangleShape1 });
            shapeContainer1.Size = new Size(524, 588);
            shapeContainer1.TabIndex = 33;
            shapeContainer1.TabStop = false;
            // 
            // ButtonSimpan
            // 
            ButtonSimpan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonSimpan.BackColor = Color.DarkCyan;
            ButtonSimpan.BackgroundColor = Color.DarkCyan;
            ButtonSimpan.BorderColor = Color.OrangeRed;
            ButtonSimpan.BorderRadius = 7;
            ButtonSimpan.BorderSize = 0;
            ButtonSimpan.FlatAppearance.BorderSize = 0;
            ButtonSimpan.FlatStyle = FlatStyle.Flat;
            ButtonSimpan.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            ButtonSimpan.ForeColor = Color.White;
            ButtonSimpan.Location = new Point(405, 538);
            ButtonSimpan.Name = "ButtonSimpan";
            ButtonSimpan.Size = new Size(100, 38);
            ButtonSimpan.TabIndex = 8;
            ButtonSimpan.Text = "SIMPAN";
            ButtonSimpan.TextColor = Color.White;
            ButtonSimpan.UseVisualStyleBackColor = false;
            ButtonSimpan.Click += ButtonSimpan_Click;
            // 
            // ComboPengadaan
            // 
            ComboPengadaan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ComboPengadaan.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboPengadaan.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            ComboPengadaan.FormattingEnabled = true;
            ComboPengadaan.Location = new Point(19, 254);
            ComboPengadaan.Name = "ComboPengadaan";
            ComboPengadaan.Size = new Size(486, 28);
            ComboPengadaan.TabIndex = 3;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            label1.Location = new Point(16, 236);
            label1.Name = "label1";
            label1.Size = new Size(94, 15);
            label1.TabIndex = 46;
            label1.Text = "Jenis Pengadaan";
            // 
            // ComboPemilihan
            // 
            ComboPemilihan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ComboPemilihan.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboPemilihan.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            ComboPemilihan.FormattingEnabled = true;
            ComboPemilihan.Items.AddRange(new object[] { "INSPEKTORAT", "UKPBJ", "POKJA PEMILIHAN" });
            ComboPemilihan.Location = new Point(19, 310);
            ComboPemilihan.Name = "ComboPemilihan";
            ComboPemilihan.Size = new Size(486, 28);
            ComboPemilihan.TabIndex = 4;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            label2.Location = new Point(16, 292);
            label2.Name = "label2";
            label2.Size = new Size(104, 15);
            label2.TabIndex = 48;
            label2.Text = "Metode Pemilihan";
            // 
            // TextPaket
            // 
            TextPaket.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextPaket.BackColor = Color.White;
            TextPaket.BeforeTouchSize = new Size(486, 27);
            TextPaket.CharacterCasing = CharacterCasing.Upper;
            TextPaket.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            TextPaket.Location = new Point(19, 143);
            TextPaket.Name = "TextPaket";
            TextPaket.Size = new Size(486, 27);
            TextPaket.TabIndex = 1;
            // 
            // TextVolume
            // 
            TextVolume.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextVolume.BackColor = Color.White;
            TextVolume.BeforeTouchSize = new Size(486, 27);
            TextVolume.CharacterCasing = CharacterCasing.Upper;
            TextVolume.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            TextVolume.Location = new Point(19, 366);
            TextVolume.Name = "TextVolume";
            TextVolume.Size = new Size(240, 27);
            TextVolume.TabIndex = 5;
            TextVolume.TextAlign = HorizontalAlignment.Right;
            TextVolume.KeyPress += TextVolume_KeyPress;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            label3.Location = new Point(16, 348);
            label3.Name = "label3";
            label3.Size = new Size(47, 15);
            label3.TabIndex = 51;
            label3.Text = "Volume";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            label4.Location = new Point(262, 348);
            label4.Name = "label4";
            label4.Size = new Size(62, 15);
            label4.TabIndex = 53;
            label4.Text = "Total Pagu";
            // 
            // TextPagu
            // 
            TextPagu.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextPagu.BackColor = Color.White;
            TextPagu.BeforeTouchSize = new Size(486, 27);
            TextPagu.CharacterCasing = CharacterCasing.Upper;
            TextPagu.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            TextPagu.Location = new Point(265, 366);
            TextPagu.Name = "TextPagu";
            TextPagu.Size = new Size(240, 27);
            TextPagu.TabIndex = 6;
            TextPagu.TextAlign = HorizontalAlignment.Right;
            TextPagu.KeyPress += TextPagu_KeyPress;
            // 
            // TextUraian
            // 
            TextUraian.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextUraian.BackColor = Color.White;
            TextUraian.BeforeTouchSize = new Size(486, 27);
            TextUraian.CharacterCasing = CharacterCasing.Upper;
            TextUraian.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            TextUraian.Location = new Point(19, 424);
            TextUraian.Multiline = true;
            TextUraian.Name = "TextUraian";
            TextUraian.Size = new Size(486, 63);
            TextUraian.TabIndex = 7;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            label5.Location = new Point(16, 406);
            label5.Name = "label5";
            label5.Size = new Size(41, 15);
            label5.TabIndex = 55;
            label5.Text = "Uraian";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            label6.Location = new Point(16, 70);
            label6.Name = "label6";
            label6.Size = new Size(59, 15);
            label6.TabIndex = 56;
            label6.Text = "Kode RUP";
            // 
            // TextNoRup
            // 
            TextNoRup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextNoRup.BackColor = Color.White;
            TextNoRup.BeforeTouchSize = new Size(486, 27);
            TextNoRup.CharacterCasing = CharacterCasing.Upper;
            TextNoRup.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            TextNoRup.Location = new Point(19, 88);
            TextNoRup.Name = "TextNoRup";
            TextNoRup.Size = new Size(486, 27);
            TextNoRup.TabIndex = 0;
            TextNoRup.KeyPress += TextNoRup_KeyPress;
            // 
            // ComboSumberDana
            // 
            ComboSumberDana.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ComboSumberDana.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboSumberDana.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            ComboSumberDana.FormattingEnabled = true;
            ComboSumberDana.Items.AddRange(new object[] { "DANA ALOKASI UMUM", "DANA ALOKASI KHUSUS", "LAINNYA" });
            ComboSumberDana.Location = new Point(19, 198);
            ComboSumberDana.Name = "ComboSumberDana";
            ComboSumberDana.Size = new Size(486, 28);
            ComboSumberDana.TabIndex = 2;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            label7.Location = new Point(16, 180);
            label7.Name = "label7";
            label7.Size = new Size(78, 15);
            label7.TabIndex = 59;
            label7.Text = "Sumber Dana";
            // 
            // InputRup
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(524, 588);
            Controls.Add(ComboSumberDana);
            Controls.Add(label7);
            Controls.Add(TextNoRup);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(TextUraian);
            Controls.Add(label4);
            Controls.Add(TextPagu);
            Controls.Add(label3);
            Controls.Add(TextVolume);
            Controls.Add(TextPaket);
            Controls.Add(ComboPemilihan);
            Controls.Add(label2);
            Controls.Add(ComboPengadaan);
            Controls.Add(label1);
            Controls.Add(ButtonSimpan);
            Controls.Add(LabelCari);
            Controls.Add(LabelH1);
            Controls.Add(shapeContainer1);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InputRup";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Tambah RUP";
            Load += InputRup_Load;
            ((System.ComponentModel.ISupportInitialize)TextPaket).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextVolume).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextPagu).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextUraian).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextNoRup).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private Label LabelH1;
        private Label LabelCari;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Helper.UI.RJControls.RjButton ButtonSimpan;
        private ComboBox ComboPengadaan;
        private Label label1;
        private ComboBox ComboPemilihan;
        private Label label2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt TextPaket;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt TextVolume;
        private Label label3;
        private Label label4;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt TextPagu;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt TextUraian;
        private Label label5;
        private Label label6;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt TextNoRup;
        private ComboBox ComboSumberDana;
        private Label label7;
        private readonly Controllers.TagihanController _controller = new Controllers.TagihanController();
        private readonly Helper.DatabaseHelper _dbHelper = new Helper.DatabaseHelper();
        private readonly Helper.NotifHelper _notifHelper = new Helper.NotifHelper();
        private readonly Helper.AppHelper _appHelper = new Helper.AppHelper();
    }
}
