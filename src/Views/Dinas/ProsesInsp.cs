/*
 * A dialog for acting on one proposal disposition: it shows the proposal's details and collects a
 * note, then either sends the proposal on or rejects it through UsulanController. The caller sets
 * the public properties before showing the form. The Load handler then copies them into the
 * labels. The attachment icons open DataLampiran as a nested modal dialog. After the form closes,
 * the caller reads IsDataSaved to learn whether either controller call succeeded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using id.go.torlator.sibaja.Controllers;
using id.go.torlator.sibaja.Helper;
using id.go.torlator.sibaja.Helper.UI.RJControls;
using Microsoft.VisualBasic.PowerPacks;
using Syncfusion.Windows.Forms.Tools;

namespace id.go.torlator.sibaja.Views.Dinas
{
    public sealed class ProsesInsp : Form, IProsesUsulan
    {
        private IContainer components;
        private Label LabelH1;
        private Label LabelCari;
        private RectangleShape rectangleShape1;
        private ShapeContainer shapeContainer1;
        private RjButton ButtonProses;
        private Label label1;
        private GradientPanel gradientPanel1;
        private Label LabelKet;
        private Label LabelTanggalUsulan;
        private Label label15;
        private Label label16;
        private Label label18;
        private Label label19;
        private Label LabelPembuat;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private GradientPanel gradientPanel2;
        private PictureBox PictureChat;
        private Label LabelPerihal;
        private PictureBox PictureLampiran;
        private TextBoxExt TextPesan;
        private Label label3;
        private RjButton ButtonTolak;
        private Label LabelTanggalMasuk;
        private Label label4;
        private Label label7;
        private Label label8;
        private Label LabelOpd;
        private Label LabelPengirim;
        private PictureBox PictureHasil;
        private Label LabelPesan;

        /// <summary>
        /// These setters are the form's only inputs and must be assigned before the form loads,
        /// because InitData reads them once at Load. A null string shows as an empty label, and
        /// LabelPembuat then reads just " /  ".
        /// </summary>
        public int IdDisposisi { private get; set; }
        public int IdUsulan { private get; set; }
        public int IdPembuat { private get; set; }
        public string TanggalMasuk { private get; set; }
        public string Pengirim { private get; set; }
        public string Pembuat { private get; set; }
        public string Jabatan { private get; set; }
        public string NamaOpd { private get; set; }
        public string Perihal { private get; set; }
        public string TanggalUsulan { private get; set; }
        public string KetUsulan { private get; set; }
        public string KetDisposisi { private get; set; }
        /// <summary>
        /// This stays false if the user closes the window without a successful send or rejection.
        /// </summary>
        public bool IsDataSaved { get; private set; } = false;

        private readonly UsulanController _controller = new();
        private readonly NotifHelper _notifHelper = new();
        
        public ProsesInsp()
        {
            InitializeComponent();
            this.BackColor = Globals.PrimaryBgColor;
        }

        /// <summary>
        /// Each label's "Mengambil data..." placeholder from InitializeComponent is replaced here,
        /// so assignments made after construction but before showing still appear.
        /// </summary>
        private void InitData()
        {
            LabelTanggalMasuk.Text = "Tanggal Masuk: " + TanggalMasuk;
            LabelPengirim.Text = Pengirim;
            LabelPembuat.Text = Pembuat + " /  " + Jabatan;
            LabelOpd.Text = NamaOpd;
            LabelTanggalUsulan.Text = TanggalUsulan;
            LabelKet.Text = KetUsulan;
            LabelPesan.Text = KetDisposisi;
            LabelPerihal.Text = Perihal;
        }

        private void ProsesInsp_Load(object sender, EventArgs e)
        {
            InitData();
        }

        /// <summary>
        /// The two attachment handlers differ only in the JenisLampiran value passed ("1" here, "2"
        /// for PictureHasil), so both use one viewer.
        /// </summary>
        private void PictureLampiran_Click(object sender, EventArgs e)
        {
            using DataLampiran lampiran = new()
            {
                IdUsulan = IdUsulan,
                IdPembuat = IdPembuat,
                JenisLampiran = "1",
                Perihal = Perihal
            };

            lampiran.ShowDialog(this);
        }

        /// <summary>
        /// PictureChat is created with Visible = false, so this handler only runs if the icon is
        /// shown elsewhere.
        /// </summary>
        private void PictureChat_Click(object sender, EventArgs e)
        {
            _notifHelper.MsgBoxInfo("Fasilitas ini belum tersedia.", "");
        }

        private void PictureHasil_Click(object sender, EventArgs e)
        {
            using DataLampiran lampiran = new()
            {
                IdUsulan = IdUsulan,
                IdPembuat = IdPembuat,
                JenisLampiran = "2",
                Perihal = Perihal
            };

            lampiran.ShowDialog(this);
        }

        private async void ButtonTolak_Click(object sender, EventArgs e)
        {
            // A message of only spaces counts as empty. The text box also upper-cases input and
            // caps it at 3500 characters.
            if (TextPesan.Text.Trim().Length == 0){
                _notifHelper.MsgBoxWarning("Masukan pesan atau alasan pembatalan usulan.", "");
                TextPesan.Focus();
                return;
            }

            // The dialog is passed along so the controller can use it as the owner window.
            // IsDataSaved mirrors the last attempt. On failure the dialog stays open so the
            // officer can retry.
            IsDataSaved = await _controller.BatalProses(IdDisposisi, TextPesan.Text, Perihal, this);

            if (!IsDataSaved){
                return;
            }

            Close();
        }

        private async void ButtonProses_Click(object sender, EventArgs e)
        {
            // Sending is confirmed here; a rejection is confirmed in BatalProses. Only an explicit
            // No cancels; any other result continues.
            if (_notifHelper.MsgBoxQuestion($"Proses usulan untuk '{Perihal}'?", "") == DialogResult.No){
                return;
            }

            // Unlike rejection, sending needs no message, so an empty trimmed note is passed
            // through.
            IsDataSaved = await _controller.ProsesInsp(IdDisposisi, TextPesan.Text.Trim(), this);

            if (!IsDataSaved){
                return;
            }

            Close();
        }

        /// <summary>
        /// The designer-created components container is released only on explicit disposal, not
        /// from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null){
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout sets positions, anchors and event wiring. The Click and Load
        /// handlers are attached here, so renaming a handler means updating these lines.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProsesInsp));
            LabelH1 = new Label();
            LabelCari = new Label();
            rectangleShape1 = new RectangleShape();
            shapeContainer1 = new ShapeContainer();
            ButtonProses = new RjButton();
            label1 = new Label();
            gradientPanel1 = new GradientPanel();
            LabelPengirim = new Label();
            label7 = new Label();
            label8 = new Label();
            LabelOpd = new Label();
            PictureLampiran = new PictureBox();
            LabelKet = new Label();
            LabelTanggalUsulan = new Label();
            label15 = new Label();
            label16 = new Label();
            label18 = new Label();
            label19 = new Label();
            LabelPembuat = new Label();
            label22 = new Label();
            label23 = new Label();
            label24 = new Label();
            label25 = new Label();
            gradientPanel2 = new GradientPanel();
            LabelPesan = new Label();
            PictureHasil = new PictureBox();
            label4 = new Label();
            label3 = new Label();
            TextPesan = new TextBoxExt();
            PictureChat = new PictureBox();
            LabelPerihal = new Label();
            ButtonTolak = new RjButton();
            LabelTanggalMasuk = new Label();
            ((ISupportInitialize)gradientPanel1).BeginInit();
            gradientPanel1.SuspendLayout();
            ((ISupportInitialize)PictureLampiran).BeginInit();
            ((ISupportInitialize)gradientPanel2).BeginInit();
            gradientPanel2.SuspendLayout();
            ((ISupportInitialize)PictureHasil).BeginInit();
            ((ISupportInitialize)TextPesan).BeginInit();
            ((ISupportInitialize)PictureChat).BeginInit();
            SuspendLayout();
            // LabelH1
            LabelH1.AutoSize = true;
            LabelH1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelH1.ForeColor = Color.DimGray;
            LabelH1.Location = new Point(15, 15);
            LabelH1.Name = "LabelH1";
            LabelH1.Size = new Size(184, 20);
            LabelH1.TabIndex = 17;
            LabelH1.Text = "Proses / Disposisi Usulan";
            // LabelCari
            LabelCari.AutoSize = true;
            LabelCari.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelCari.Location = new Point(16, 70);
            LabelCari.Name = "LabelCari";
            LabelCari.Size = new Size(67, 15);
            LabelCari.TabIndex = 19;
            LabelCari.Text = "Info Usulan";
            // rectangleShape1
            rectangleShape1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            rectangleShape1.BorderColor = Color.White;
            rectangleShape1.FillColor = Color.White;
            rectangleShape1.FillStyle = FillStyle.Solid;
            rectangleShape1.Location = new Point(-8, 553);
            rectangleShape1.Name = "rectangleShape1";
            rectangleShape1.Size = new Size(704, 70);
            // shapeContainer1
            shapeContainer1.Location = new Point(0, 0);
            shapeContainer1.Margin = new Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Shape[] { rectangleShape1 });
            shapeContainer1.Size = new Size(689, 616);
            shapeContainer1.TabIndex = 33;
            shapeContainer1.TabStop = false;
            // ButtonProses
            ButtonProses.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonProses.BackColor = Color.SteelBlue;
            ButtonProses.BackgroundColor = Color.SteelBlue;
            ButtonProses.BorderColor = Color.OrangeRed;
            ButtonProses.BorderRadius = 7;
            ButtonProses.BorderSize = 0;
            ButtonProses.FlatAppearance.BorderSize = 0;
            ButtonProses.FlatStyle = FlatStyle.Flat;
            ButtonProses.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ButtonProses.ForeColor = Color.White;
            ButtonProses.Location = new Point(570, 566);
            ButtonProses.Name = "ButtonProses";
            ButtonProses.Size = new Size(100, 38);
            ButtonProses.TabIndex = 3;
            ButtonProses.Text = "KIRIM";
            ButtonProses.TextColor = Color.White;
            ButtonProses.UseVisualStyleBackColor = false;
            ButtonProses.Click += new EventHandler(ButtonProses_Click);
            // label1
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(16, 243);
            label1.Name = "label1";
            label1.Size = new Size(41, 15);
            label1.TabIndex = 46;
            label1.Text = "Proses";
            // gradientPanel1
            gradientPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gradientPanel1.BackColor = Color.White;
            gradientPanel1.Border3DStyle = Border3DStyle.Flat;
            gradientPanel1.BorderColor = Color.LightGray;
            gradientPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            gradientPanel1.Controls.Add(LabelPengirim);
            gradientPanel1.Controls.Add(label7);
            gradientPanel1.Controls.Add(label8);
            gradientPanel1.Controls.Add(LabelOpd);
            gradientPanel1.Controls.Add(PictureLampiran);
            gradientPanel1.Controls.Add(LabelKet);
            gradientPanel1.Controls.Add(LabelTanggalUsulan);
            gradientPanel1.Controls.Add(label15);
            gradientPanel1.Controls.Add(label16);
            gradientPanel1.Controls.Add(label18);
            gradientPanel1.Controls.Add(label19);
            gradientPanel1.Controls.Add(LabelPembuat);
            gradientPanel1.Controls.Add(label22);
            gradientPanel1.Controls.Add(label23);
            gradientPanel1.Controls.Add(label24);
            gradientPanel1.Controls.Add(label25);
            gradientPanel1.Location = new Point(19, 88);
            gradientPanel1.Name = "gradientPanel1";
            gradientPanel1.Size = new Size(651, 145);
            gradientPanel1.TabIndex = 49;
            // LabelPengirim
            LabelPengirim.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LabelPengirim.BackColor = Color.Transparent;
            LabelPengirim.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelPengirim.ForeColor = Color.Gray;
            LabelPengirim.Location = new Point(116, 12);
            LabelPengirim.Name = "LabelPengirim";
            LabelPengirim.Size = new Size(473, 15);
            LabelPengirim.TabIndex = 121;
            LabelPengirim.Text = "Mengambil data...";
            // label7
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.Location = new Point(100, 37);
            label7.Name = "label7";
            label7.Size = new Size(10, 15);
            label7.TabIndex = 120;
            label7.Text = ":";
            // label8
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.Location = new Point(12, 37);
            label8.Name = "label8";
            label8.Size = new Size(55, 15);
            label8.TabIndex = 119;
            label8.Text = "Pembuat";
            // LabelOpd
            LabelOpd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LabelOpd.BackColor = Color.Transparent;
            LabelOpd.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelOpd.ForeColor = Color.Gray;
            LabelOpd.Location = new Point(116, 62);
            LabelOpd.Name = "LabelOpd";
            LabelOpd.Size = new Size(473, 15);
            LabelOpd.TabIndex = 118;
            LabelOpd.Text = "Mengambil data...";
            // PictureLampiran
            PictureLampiran.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PictureLampiran.Cursor = Cursors.Hand;
            PictureLampiran.Image = (Image)resources.GetObject("PictureLampiran.Image");
            PictureLampiran.Location = new Point(601, 8);
            PictureLampiran.Name = "PictureLampiran";
            PictureLampiran.Size = new Size(28, 28);
            PictureLampiran.SizeMode = PictureBoxSizeMode.CenterImage;
            PictureLampiran.TabIndex = 117;
            PictureLampiran.TabStop = false;
            PictureLampiran.Click += new EventHandler(PictureLampiran_Click);
            // LabelKet
            LabelKet.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LabelKet.AutoEllipsis = true;
            LabelKet.BackColor = Color.Transparent;
            LabelKet.Cursor = Cursors.Hand;
            LabelKet.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelKet.ForeColor = Color.Gray;
            LabelKet.Location = new Point(116, 112);
            LabelKet.Name = "LabelKet";
            LabelKet.Size = new Size(473, 15);
            LabelKet.TabIndex = 114;
            LabelKet.Text = "Mengambil data...";
            // LabelTanggalUsulan
            LabelTanggalUsulan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LabelTanggalUsulan.BackColor = Color.Transparent;
            LabelTanggalUsulan.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelTanggalUsulan.ForeColor = Color.Gray;
            LabelTanggalUsulan.Location = new Point(116, 87);
            LabelTanggalUsulan.Name = "LabelTanggalUsulan";
            LabelTanggalUsulan.Size = new Size(473, 15);
            LabelTanggalUsulan.TabIndex = 111;
            LabelTanggalUsulan.Text = "Mengambil data...";
            // label15
            label15.AutoSize = true;
            label15.BackColor = Color.Transparent;
            label15.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.Location = new Point(100, 112);
            label15.Name = "label15";
            label15.Size = new Size(10, 15);
            label15.TabIndex = 110;
            label15.Text = ":";
            // label16
            label16.AutoSize = true;
            label16.BackColor = Color.Transparent;
            label16.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.Location = new Point(12, 112);
            label16.Name = "label16";
            label16.Size = new Size(67, 15);
            label16.TabIndex = 109;
            label16.Text = "Keterangan";
            // label18
            label18.AutoSize = true;
            label18.BackColor = Color.Transparent;
            label18.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label18.Location = new Point(100, 87);
            label18.Name = "label18";
            label18.Size = new Size(10, 15);
            label18.TabIndex = 108;
            label18.Text = ":";
            // label19
            label19.AutoSize = true;
            label19.BackColor = Color.Transparent;
            label19.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label19.Location = new Point(12, 87);
            label19.Name = "label19";
            label19.Size = new Size(87, 15);
            label19.TabIndex = 107;
            label19.Text = "Tanggal Usulan";
            // LabelPembuat
            LabelPembuat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LabelPembuat.BackColor = Color.Transparent;
            LabelPembuat.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelPembuat.ForeColor = Color.Gray;
            LabelPembuat.Location = new Point(116, 37);
            LabelPembuat.Name = "LabelPembuat";
            LabelPembuat.Size = new Size(473, 15);
            LabelPembuat.TabIndex = 106;
            LabelPembuat.Text = "Mengambil data...";
            // label22
            label22.AutoSize = true;
            label22.BackColor = Color.Transparent;
            label22.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label22.Location = new Point(100, 12);
            label22.Name = "label22";
            label22.Size = new Size(10, 15);
            label22.TabIndex = 105;
            label22.Text = ":";
            // label23
            label23.AutoSize = true;
            label23.BackColor = Color.Transparent;
            label23.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label23.Location = new Point(100, 62);
            label23.Name = "label23";
            label23.Size = new Size(10, 15);
            label23.TabIndex = 104;
            label23.Text = ":";
            // label24
            label24.AutoSize = true;
            label24.BackColor = Color.Transparent;
            label24.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label24.Location = new Point(12, 62);
            label24.Name = "label24";
            label24.Size = new Size(37, 15);
            label24.TabIndex = 103;
            label24.Text = "O.P.D";
            // label25
            label25.AutoSize = true;
            label25.BackColor = Color.Transparent;
            label25.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label25.Location = new Point(12, 12);
            label25.Name = "label25";
            label25.Size = new Size(55, 15);
            label25.TabIndex = 102;
            label25.Text = "Pengirim";
            // gradientPanel2
            gradientPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gradientPanel2.BackColor = Color.Transparent;
            gradientPanel2.Border3DStyle = Border3DStyle.Flat;
            gradientPanel2.BorderColor = Color.LightGray;
            gradientPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            gradientPanel2.Controls.Add(LabelPesan);
            gradientPanel2.Controls.Add(PictureHasil);
            gradientPanel2.Controls.Add(label4);
            gradientPanel2.Controls.Add(label3);
            gradientPanel2.Controls.Add(TextPesan);
            gradientPanel2.Controls.Add(PictureChat);
            gradientPanel2.Controls.Add(LabelPerihal);
            gradientPanel2.Location = new Point(19, 261);
            gradientPanel2.Name = "gradientPanel2";
            gradientPanel2.Size = new Size(651, 249);
            gradientPanel2.TabIndex = 51;
            // LabelPesan
            LabelPesan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LabelPesan.AutoEllipsis = true;
            LabelPesan.BackColor = Color.Transparent;
            LabelPesan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            LabelPesan.Cursor = Cursors.Hand;
            LabelPesan.FlatStyle = FlatStyle.Flat;
            LabelPesan.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelPesan.ForeColor = Color.Gray;
            LabelPesan.Location = new Point(14, 70);
            LabelPesan.Name = "LabelPesan";
            LabelPesan.Padding = new Padding(3);
            LabelPesan.Size = new Size(614, 41);
            LabelPesan.TabIndex = 118;
            LabelPesan.Text = "Mengambil data...";
            // PictureHasil
            PictureHasil.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PictureHasil.Cursor = Cursors.Hand;
            PictureHasil.Image = (Image)resources.GetObject("PictureHasil.Image");
            PictureHasil.Location = new Point(601, 12);
            PictureHasil.Name = "PictureHasil";
            PictureHasil.Size = new Size(28, 28);
            PictureHasil.SizeMode = PictureBoxSizeMode.CenterImage;
            PictureHasil.TabIndex = 117;
            PictureHasil.TabStop = false;
            PictureHasil.Click += new EventHandler(PictureHasil_Click);
            // label4
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(12, 50);
            label4.Name = "label4";
            label4.Size = new Size(132, 15);
            label4.TabIndex = 111;
            label4.Text = "Ket. Proses Sebelumnya";
            // label3
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(12, 125);
            label3.Name = "label3";
            label3.Size = new Size(76, 15);
            label3.TabIndex = 98;
            label3.Text = "Ket. Disposisi";
            // TextPesan
            TextPesan.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TextPesan.BackColor = Color.White;
            TextPesan.BeforeTouchSize = new Size(614, 81);
            TextPesan.CharacterCasing = CharacterCasing.Upper;
            TextPesan.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextPesan.Location = new Point(14, 143);
            TextPesan.MaxLength = 3500;
            TextPesan.Multiline = true;
            TextPesan.Name = "TextPesan";
            TextPesan.Size = new Size(614, 81);
            TextPesan.TabIndex = 97;
            TextPesan.TabStop = false;
            // PictureChat
            PictureChat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PictureChat.Cursor = Cursors.Hand;
            PictureChat.Image = (Image)resources.GetObject("PictureChat.Image");
            PictureChat.Location = new Point(567, 12);
            PictureChat.Name = "PictureChat";
            PictureChat.Size = new Size(28, 28);
            PictureChat.SizeMode = PictureBoxSizeMode.CenterImage;
            PictureChat.TabIndex = 96;
            PictureChat.TabStop = false;
            PictureChat.Visible = false;
            PictureChat.Click += new EventHandler(PictureChat_Click);
            // LabelPerihal
            LabelPerihal.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelPerihal.ForeColor = Color.DimGray;
            LabelPerihal.Location = new Point(10, 14);
            LabelPerihal.Name = "LabelPerihal";
            LabelPerihal.Size = new Size(589, 25);
            LabelPerihal.TabIndex = 35;
            LabelPerihal.Text = "Mengambil data...";
            // ButtonTolak
            ButtonTolak.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ButtonTolak.BackColor = Color.OrangeRed;
            ButtonTolak.BackgroundColor = Color.OrangeRed;
            ButtonTolak.BorderColor = Color.OrangeRed;
            ButtonTolak.BorderRadius = 7;
            ButtonTolak.BorderSize = 0;
            ButtonTolak.FlatAppearance.BorderSize = 0;
            ButtonTolak.FlatStyle = FlatStyle.Flat;
            ButtonTolak.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ButtonTolak.ForeColor = Color.White;
            ButtonTolak.Location = new Point(464, 566);
            ButtonTolak.Name = "ButtonTolak";
            ButtonTolak.Size = new Size(100, 38);
            ButtonTolak.TabIndex = 52;
            ButtonTolak.Text = "TOLAK";
            ButtonTolak.TextColor = Color.White;
            ButtonTolak.UseVisualStyleBackColor = false;
            ButtonTolak.Click += new EventHandler(ButtonTolak_Click);
            // LabelTanggalMasuk
            LabelTanggalMasuk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LabelTanggalMasuk.BackColor = Color.Transparent;
            LabelTanggalMasuk.Font = new Font("Segoe UI", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            LabelTanggalMasuk.ForeColor = Color.Gray;
            LabelTanggalMasuk.Location = new Point(441, 70);
            LabelTanggalMasuk.Name = "LabelTanggalMasuk";
            LabelTanggalMasuk.Size = new Size(232, 15);
            LabelTanggalMasuk.TabIndex = 90;
            LabelTanggalMasuk.Text = "#tanggal_masuk#";
            LabelTanggalMasuk.TextAlign = ContentAlignment.MiddleRight;
            // ProsesInsp
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(689, 616);
            Controls.Add(LabelTanggalMasuk);
            Controls.Add(ButtonTolak);
            Controls.Add(gradientPanel2);
            Controls.Add(gradientPanel1);
            Controls.Add(label1);
            Controls.Add(ButtonProses);
            Controls.Add(LabelCari);
            Controls.Add(LabelH1);
            Controls.Add(shapeContainer1);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ProsesInsp";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Proses Usulan";
            Load += new EventHandler(ProsesInsp_Load);
            ((ISupportInitialize)gradientPanel1).EndInit();
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            ((ISupportInitialize)PictureLampiran).EndInit();
            ((ISupportInitialize)gradientPanel2).EndInit();
            gradientPanel2.ResumeLayout(false);
            gradientPanel2.PerformLayout();
            ((ISupportInitialize)PictureHasil).EndInit();
            ((ISupportInitialize)TextPesan).EndInit();
            ((ISupportInitialize)PictureChat).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
