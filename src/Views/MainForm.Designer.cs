namespace id.go.torlator.sibaja.Views {
    partial class MainForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.RibbonMain = new Syncfusion.Windows.Forms.Tools.RibbonControlAdv();
            this.RtsAdmin = new Syncfusion.Windows.Forms.Tools.ToolStripTabItem();
            this.TsAdmin = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.SButtonAdminPegawai = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.SButtonAdminDok = new System.Windows.Forms.ToolStripButton();
            this.SButtonAdminTemplate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.SButtonAdminProsesHis = new System.Windows.Forms.ToolStripButton();
            this.SButtonAdminRup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.SButtonAdminInfo = new System.Windows.Forms.ToolStripButton();
            this.RtsDinas = new Syncfusion.Windows.Forms.Tools.ToolStripTabItem();
            this.TsOperatorOpd = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.SButtonUsulan = new System.Windows.Forms.ToolStripButton();
            this.SButtonDataUsulan = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.SButtonDataTemplate = new System.Windows.Forms.ToolStripButton();
            this.TsOperatorProses = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.SButtonInspProses = new System.Windows.Forms.ToolStripButton();
            this.SButtonRiwayatProsesInsp = new System.Windows.Forms.ToolStripButton();
            this.toolStripEx1 = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.SButtonOpdRup = new System.Windows.Forms.ToolStripButton();
            this.SButtonOpdRupList = new System.Windows.Forms.ToolStripButton();
            this.toolStripTabItem2 = new Syncfusion.Windows.Forms.Tools.ToolStripTabItem();
            this.toolStripEx2 = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.SButtonDashboard = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.SButtonLogout = new System.Windows.Forms.ToolStripButton();
            this.TsOperator = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.SButtonDispaLapor = new System.Windows.Forms.ToolStripButton();
            this.SButtonDispaPanik = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.SButtonOpDispo = new System.Windows.Forms.ToolStripDropDownButton();
            this.TsmRiwayatLaporDispatch = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmRiwayatPanikDispatch = new System.Windows.Forms.ToolStripMenuItem();
            this.SButtonOpLokasi = new System.Windows.Forms.ToolStripButton();
            this.PanelMain = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelHari = new System.Windows.Forms.Label();
            this.labelTanggal = new System.Windows.Forms.Label();
            this.labelJam = new System.Windows.Forms.Label();
            this.LabelDinas = new System.Windows.Forms.Label();
            this.LabelNamaUser = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonMain)).BeginInit();
            this.RibbonMain.SuspendLayout();
            this.RtsAdmin.Panel.SuspendLayout();
            this.TsAdmin.SuspendLayout();
            this.RtsDinas.Panel.SuspendLayout();
            this.TsOperatorOpd.SuspendLayout();
            this.TsOperatorProses.SuspendLayout();
            this.toolStripEx1.SuspendLayout();
            this.toolStripTabItem2.Panel.SuspendLayout();
            this.toolStripEx2.SuspendLayout();
            this.TsOperator.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // RibbonMain
            // 
            this.RibbonMain.CaptionFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RibbonMain.CollapseBehavior = Syncfusion.Windows.Forms.Tools.CollapseBehavior.Office2007;
            this.RibbonMain.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.RibbonMain.Header.AddMainItem(this.RtsAdmin);
            this.RibbonMain.Header.AddMainItem(this.RtsDinas);
            this.RibbonMain.Header.AddMainItem(this.toolStripTabItem2);
            this.RibbonMain.LauncherStyle = Syncfusion.Windows.Forms.Tools.LauncherStyle.Metro;
            this.RibbonMain.Location = new System.Drawing.Point(1, 0);
            this.RibbonMain.MenuButtonFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.RibbonMain.MenuButtonText = "";
            this.RibbonMain.MenuButtonVisible = false;
            this.RibbonMain.MenuButtonWidth = 56;
            this.RibbonMain.MenuColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.RibbonMain.Name = "RibbonMain";
            this.RibbonMain.OfficeColorScheme = Syncfusion.Windows.Forms.Tools.ToolStripEx.ColorScheme.Black;
            // 
            // RibbonMain.OfficeMenu
            // 
            this.RibbonMain.OfficeMenu.Name = "OfficeMenu";
            this.RibbonMain.OfficeMenu.ShowItemToolTips = true;
            this.RibbonMain.OfficeMenu.Size = new System.Drawing.Size(12, 65);
            this.RibbonMain.QuickPanelImageLayout = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.RibbonMain.RibbonHeaderImage = Syncfusion.Windows.Forms.Tools.RibbonHeaderImage.None;
            this.RibbonMain.RibbonStyle = Syncfusion.Windows.Forms.Tools.RibbonStyle.Office2010;
            this.RibbonMain.SelectedTab = this.RtsAdmin;
            this.RibbonMain.ShowLauncher = false;
            this.RibbonMain.ShowMinimizeButton = false;
            this.RibbonMain.ShowQuickItemsDropDownButton = false;
            this.RibbonMain.ShowRibbonDisplayOptionButton = false;
            this.RibbonMain.Size = new System.Drawing.Size(998, 175);
            this.RibbonMain.SystemText.QuickAccessDialogDropDownName = "Start menu";
            this.RibbonMain.SystemText.RenameDisplayLabelText = "&Display Name:";
            this.RibbonMain.TabIndex = 1;
            this.RibbonMain.ThemeName = "Office2010";
            this.RibbonMain.ThemeStyle.MoreCommandsStyle.PropertyGridViewBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.RibbonMain.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            // 
            // RtsAdmin
            // 
            this.RtsAdmin.AutoToolTip = false;
            this.RtsAdmin.Name = "RtsAdmin";
            // 
            // RtsAdmin.Panel
            // 
            this.RtsAdmin.Panel.Controls.Add(this.TsAdmin);
            this.RtsAdmin.Panel.Name = "ribbonPanel1";
            this.RtsAdmin.Panel.Padding = new System.Windows.Forms.Padding(10, 1, 0, 0);
            this.RtsAdmin.Panel.ScrollPosition = 0;
            this.RtsAdmin.Panel.TabIndex = 2;
            this.RtsAdmin.Panel.Text = "Admin";
            this.RtsAdmin.Position = 0;
            this.RtsAdmin.Size = new System.Drawing.Size(60, 25);
            this.RtsAdmin.Tag = "1";
            this.RtsAdmin.Text = "Admin";
            // 
            // TsAdmin
            // 
            this.TsAdmin.Dock = System.Windows.Forms.DockStyle.None;
            this.TsAdmin.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.TsAdmin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.TsAdmin.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TsAdmin.Image = null;
            this.TsAdmin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SButtonAdminPegawai,
            this.toolStripSeparator3,
            this.SButtonAdminDok,
            this.SButtonAdminTemplate,
            this.toolStripSeparator4,
            this.SButtonAdminProsesHis,
            this.SButtonAdminRup,
            this.toolStripSeparator6,
            this.SButtonAdminInfo});
            this.TsAdmin.Location = new System.Drawing.Point(10, 1);
            this.TsAdmin.Name = "TsAdmin";
            this.TsAdmin.Office12Mode = false;
            this.TsAdmin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TsAdmin.Size = new System.Drawing.Size(352, 116);
            this.TsAdmin.TabIndex = 0;
            this.TsAdmin.Text = "Admin";
            // 
            // SButtonAdminPegawai
            // 
            this.SButtonAdminPegawai.Image = ((System.Drawing.Image)(resources.GetObject("SButtonAdminPegawai.Image")));
            this.SButtonAdminPegawai.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonAdminPegawai.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonAdminPegawai.Name = "SButtonAdminPegawai";
            this.SButtonAdminPegawai.Size = new System.Drawing.Size(64, 100);
            this.SButtonAdminPegawai.Text = "Data\r\nPengguna";
            this.SButtonAdminPegawai.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SButtonAdminPegawai.ToolTipText = "Data Pengguna";
            this.SButtonAdminPegawai.Click += new System.EventHandler(this.SButtonAdminPegawai_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 103);
            // 
            // SButtonAdminDok
            // 
            this.SButtonAdminDok.Image = ((System.Drawing.Image)(resources.GetObject("SButtonAdminDok.Image")));
            this.SButtonAdminDok.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonAdminDok.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonAdminDok.Name = "SButtonAdminDok";
            this.SButtonAdminDok.Size = new System.Drawing.Size(61, 100);
            this.SButtonAdminDok.Text = "Hasil\r\nDokumen";
            this.SButtonAdminDok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SButtonAdminDok.ToolTipText = "Jenis Dokumen";
            this.SButtonAdminDok.Click += new System.EventHandler(this.SButtonAdminDok_Click);
            // 
            // SButtonAdminTemplate
            // 
            this.SButtonAdminTemplate.Image = ((System.Drawing.Image)(resources.GetObject("SButtonAdminTemplate.Image")));
            this.SButtonAdminTemplate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonAdminTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonAdminTemplate.Name = "SButtonAdminTemplate";
            this.SButtonAdminTemplate.Size = new System.Drawing.Size(61, 100);
            this.SButtonAdminTemplate.Text = "Template\r\nDokumen";
            this.SButtonAdminTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SButtonAdminTemplate.ToolTipText = "Jenis Dokumen";
            this.SButtonAdminTemplate.Click += new System.EventHandler(this.SButtonAdminTemplate_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 103);
            // 
            // SButtonAdminProsesHis
            // 
            this.SButtonAdminProsesHis.Enabled = false;
            this.SButtonAdminProsesHis.Image = ((System.Drawing.Image)(resources.GetObject("SButtonAdminProsesHis.Image")));
            this.SButtonAdminProsesHis.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonAdminProsesHis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonAdminProsesHis.Name = "SButtonAdminProsesHis";
            this.SButtonAdminProsesHis.Size = new System.Drawing.Size(90, 100);
            this.SButtonAdminProsesHis.Text = "Riwayat Proses \r\nPengajuan";
            this.SButtonAdminProsesHis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SButtonAdminProsesHis.Visible = false;
            // 
            // SButtonAdminRup
            // 
            this.SButtonAdminRup.Image = ((System.Drawing.Image)(resources.GetObject("SButtonAdminRup.Image")));
            this.SButtonAdminRup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonAdminRup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonAdminRup.Name = "SButtonAdminRup";
            this.SButtonAdminRup.Size = new System.Drawing.Size(59, 100);
            this.SButtonAdminRup.Text = "Data RUP\r\n";
            this.SButtonAdminRup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SButtonAdminRup.Click += new System.EventHandler(this.SButtonAdminRup_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 103);
            // 
            // SButtonAdminInfo
            // 
            this.SButtonAdminInfo.Image = ((System.Drawing.Image)(resources.GetObject("SButtonAdminInfo.Image")));
            this.SButtonAdminInfo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonAdminInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonAdminInfo.Name = "SButtonAdminInfo";
            this.SButtonAdminInfo.Size = new System.Drawing.Size(82, 100);
            this.SButtonAdminInfo.Text = "Pengumuman\r\n";
            this.SButtonAdminInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SButtonAdminInfo.Click += new System.EventHandler(this.SButtonAdminInfo_Click);
            // 
            // RtsDinas
            // 
            this.RtsDinas.AutoToolTip = false;
            this.RtsDinas.Name = "RtsDinas";
            this.RtsDinas.Padding = new System.Windows.Forms.Padding(0);
            // 
            // RtsDinas.Panel
            // 
            this.RtsDinas.Panel.Controls.Add(this.TsOperatorOpd);
            this.RtsDinas.Panel.Controls.Add(this.TsOperatorProses);
            this.RtsDinas.Panel.Controls.Add(this.toolStripEx1);
            this.RtsDinas.Panel.Name = "ribbonPanel2";
            this.RtsDinas.Panel.Padding = new System.Windows.Forms.Padding(10, 1, 0, 0);
            this.RtsDinas.Panel.ScrollPosition = 0;
            this.RtsDinas.Panel.TabIndex = 4;
            this.RtsDinas.Panel.Text = "Dinas";
            this.RtsDinas.Position = 1;
            this.RtsDinas.Size = new System.Drawing.Size(56, 25);
            this.RtsDinas.Tag = "1";
            this.RtsDinas.Text = "Dinas";
            // 
            // TsOperatorOpd
            // 
            this.TsOperatorOpd.Dock = System.Windows.Forms.DockStyle.None;
            this.TsOperatorOpd.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.TsOperatorOpd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.TsOperatorOpd.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TsOperatorOpd.Image = null;
            this.TsOperatorOpd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SButtonUsulan,
            this.SButtonDataUsulan,
            this.toolStripSeparator2,
            this.SButtonDataTemplate});
            this.TsOperatorOpd.Location = new System.Drawing.Point(10, 1);
            this.TsOperatorOpd.Name = "TsOperatorOpd";
            this.TsOperatorOpd.Office12Mode = false;
            this.TsOperatorOpd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TsOperatorOpd.Size = new System.Drawing.Size(240, 116);
            this.TsOperatorOpd.TabIndex = 3;
            this.TsOperatorOpd.Text = "Usulan";
            // 
            // SButtonUsulan
            // 
            this.SButtonUsulan.Image = ((System.Drawing.Image)(resources.GetObject("SButtonUsulan.Image")));
            this.SButtonUsulan.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonUsulan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonUsulan.Name = "SButtonUsulan";
            this.SButtonUsulan.Size = new System.Drawing.Size(73, 100);
            this.SButtonUsulan.Text = "Buat \r\nUsulan Baru";
            this.SButtonUsulan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SButtonUsulan.ToolTipText = "Pengajuan Masuk";
            this.SButtonUsulan.Click += new System.EventHandler(this.SButtonUsulan_Click);
            // 
            // SButtonDataUsulan
            // 
            this.SButtonDataUsulan.Image = ((System.Drawing.Image)(resources.GetObject("SButtonDataUsulan.Image")));
            this.SButtonDataUsulan.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonDataUsulan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonDataUsulan.Name = "SButtonDataUsulan";
            this.SButtonDataUsulan.Size = new System.Drawing.Size(74, 100);
            this.SButtonDataUsulan.Text = "Data Usulan\r\n";
            this.SButtonDataUsulan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SButtonDataUsulan.Click += new System.EventHandler(this.SButtonDataUsulan_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 103);
            // 
            // SButtonDataTemplate
            // 
            this.SButtonDataTemplate.Image = ((System.Drawing.Image)(resources.GetObject("SButtonDataTemplate.Image")));
            this.SButtonDataTemplate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonDataTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonDataTemplate.Name = "SButtonDataTemplate";
            this.SButtonDataTemplate.Size = new System.Drawing.Size(84, 113);
            this.SButtonDataTemplate.Text = "Data Template\r\nSurat";
            this.SButtonDataTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SButtonDataTemplate.Click += new System.EventHandler(this.SButtonDataTemplate_Click);
            // 
            // TsOperatorProses
            // 
            this.TsOperatorProses.Dock = System.Windows.Forms.DockStyle.None;
            this.TsOperatorProses.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.TsOperatorProses.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.TsOperatorProses.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TsOperatorProses.Image = null;
            this.TsOperatorProses.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SButtonInspProses,
            this.SButtonRiwayatProsesInsp});
            this.TsOperatorProses.Location = new System.Drawing.Point(252, 1);
            this.TsOperatorProses.Name = "TsOperatorProses";
            this.TsOperatorProses.Office12Mode = false;
            this.TsOperatorProses.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TsOperatorProses.Size = new System.Drawing.Size(149, 116);
            this.TsOperatorProses.TabIndex = 4;
            this.TsOperatorProses.Text = "Proses Usulan";
            // 
            // SButtonInspProses
            // 
            this.SButtonInspProses.Image = ((System.Drawing.Image)(resources.GetObject("SButtonInspProses.Image")));
            this.SButtonInspProses.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonInspProses.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonInspProses.Name = "SButtonInspProses";
            this.SButtonInspProses.Size = new System.Drawing.Size(95, 100);
            this.SButtonInspProses.Text = "Proses Usulan\r\nPerangkat Dinas";
            this.SButtonInspProses.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SButtonInspProses.ToolTipText = "Proses Usulan dari Dinas...";
            this.SButtonInspProses.Click += new System.EventHandler(this.SButtonInspProses_Click);
            // 
            // SButtonRiwayatProsesInsp
            // 
            this.SButtonRiwayatProsesInsp.Image = ((System.Drawing.Image)(resources.GetObject("SButtonRiwayatProsesInsp.Image")));
            this.SButtonRiwayatProsesInsp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonRiwayatProsesInsp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonRiwayatProsesInsp.Name = "SButtonRiwayatProsesInsp";
            this.SButtonRiwayatProsesInsp.Size = new System.Drawing.Size(51, 113);
            this.SButtonRiwayatProsesInsp.Text = "Riwayat\r\nProses";
            this.SButtonRiwayatProsesInsp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SButtonRiwayatProsesInsp.ToolTipText = "Riwayat Proses Usulan dari Dinas...";
            this.SButtonRiwayatProsesInsp.Click += new System.EventHandler(this.SButtonRiwayatProsesInsp_Click);
            // 
            // toolStripEx1
            // 
            this.toolStripEx1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripEx1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.toolStripEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.toolStripEx1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEx1.Image = null;
            this.toolStripEx1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SButtonOpdRup,
            this.SButtonOpdRupList});
            this.toolStripEx1.Location = new System.Drawing.Point(403, 1);
            this.toolStripEx1.Name = "toolStripEx1";
            this.toolStripEx1.Office12Mode = false;
            this.toolStripEx1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripEx1.Size = new System.Drawing.Size(121, 116);
            this.toolStripEx1.TabIndex = 6;
            this.toolStripEx1.Text = "R.U.P";
            // 
            // SButtonOpdRup
            // 
            this.SButtonOpdRup.Image = ((System.Drawing.Image)(resources.GetObject("SButtonOpdRup.Image")));
            this.SButtonOpdRup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonOpdRup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonOpdRup.Name = "SButtonOpdRup";
            this.SButtonOpdRup.Size = new System.Drawing.Size(59, 100);
            this.SButtonOpdRup.Text = "Tambah \r\nData RUP";
            this.SButtonOpdRup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SButtonOpdRup.ToolTipText = "Pengajuan Masuk";
            this.SButtonOpdRup.Click += new System.EventHandler(this.SButtonOpdRup_Click);
            // 
            // SButtonOpdRupList
            // 
            this.SButtonOpdRupList.Image = ((System.Drawing.Image)(resources.GetObject("SButtonOpdRupList.Image")));
            this.SButtonOpdRupList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonOpdRupList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonOpdRupList.Name = "SButtonOpdRupList";
            this.SButtonOpdRupList.Size = new System.Drawing.Size(59, 113);
            this.SButtonOpdRupList.Text = "Data RUP\r\n";
            this.SButtonOpdRupList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SButtonOpdRupList.Click += new System.EventHandler(this.SButtonOpdRupList_Click);
            // 
            // toolStripTabItem2
            // 
            this.toolStripTabItem2.Name = "toolStripTabItem2";
            this.toolStripTabItem2.Padding = new System.Windows.Forms.Padding(0);
            // 
            // toolStripTabItem2.Panel
            // 
            this.toolStripTabItem2.Panel.Controls.Add(this.toolStripEx2);
            this.toolStripTabItem2.Panel.Name = "ribbonPanel3";
            this.toolStripTabItem2.Panel.Padding = new System.Windows.Forms.Padding(10, 1, 0, 0);
            this.toolStripTabItem2.Panel.ScrollPosition = 0;
            this.toolStripTabItem2.Panel.TabIndex = 5;
            this.toolStripTabItem2.Panel.Text = "Lain-Lain";
            this.toolStripTabItem2.Position = 2;
            this.toolStripTabItem2.Size = new System.Drawing.Size(73, 25);
            this.toolStripTabItem2.Tag = "2";
            this.toolStripTabItem2.Text = "Lain-Lain";
            // 
            // toolStripEx2
            // 
            this.toolStripEx2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripEx2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.toolStripEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.toolStripEx2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEx2.Image = null;
            this.toolStripEx2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SButtonDashboard,
            this.toolStripButton4,
            this.toolStripSeparator5,
            this.SButtonLogout});
            this.toolStripEx2.Location = new System.Drawing.Point(10, 1);
            this.toolStripEx2.Name = "toolStripEx2";
            this.toolStripEx2.Office12Mode = false;
            this.toolStripEx2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripEx2.Size = new System.Drawing.Size(183, 116);
            this.toolStripEx2.TabIndex = 4;
            this.toolStripEx2.Text = "Dispacher Dinas";
            // 
            // SButtonDashboard
            // 
            this.SButtonDashboard.Enabled = false;
            this.SButtonDashboard.Image = ((System.Drawing.Image)(resources.GetObject("SButtonDashboard.Image")));
            this.SButtonDashboard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonDashboard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonDashboard.Name = "SButtonDashboard";
            this.SButtonDashboard.Size = new System.Drawing.Size(68, 100);
            this.SButtonDashboard.Text = "Dashboard";
            this.SButtonDashboard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SButtonDashboard.Visible = false;
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Enabled = false;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(42, 100);
            this.toolStripButton4.Text = "Berita";
            this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton4.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 103);
            this.toolStripSeparator5.Visible = false;
            // 
            // SButtonLogout
            // 
            this.SButtonLogout.Image = ((System.Drawing.Image)(resources.GetObject("SButtonLogout.Image")));
            this.SButtonLogout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonLogout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonLogout.Name = "SButtonLogout";
            this.SButtonLogout.Size = new System.Drawing.Size(64, 100);
            this.SButtonLogout.Text = "Ganti\r\nPengguna";
            this.SButtonLogout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SButtonLogout.Click += new System.EventHandler(this.SButtonLogout_Click);
            // 
            // TsOperator
            // 
            this.TsOperator.Dock = System.Windows.Forms.DockStyle.None;
            this.TsOperator.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.TsOperator.ForeColor = System.Drawing.Color.MidnightBlue;
            this.TsOperator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TsOperator.Image = null;
            this.TsOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SButtonDispaLapor,
            this.SButtonDispaPanik,
            this.toolStripSeparator1,
            this.SButtonOpDispo,
            this.SButtonOpLokasi});
            this.TsOperator.Location = new System.Drawing.Point(10, 1);
            this.TsOperator.Name = "TsOperator";
            this.TsOperator.Office12Mode = false;
            this.TsOperator.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TsOperator.Size = new System.Drawing.Size(249, 116);
            this.TsOperator.TabIndex = 2;
            this.TsOperator.Text = "Dispacher";
            // 
            // SButtonDispaLapor
            // 
            this.SButtonDispaLapor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonDispaLapor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonDispaLapor.Name = "SButtonDispaLapor";
            this.SButtonDispaLapor.Size = new System.Drawing.Size(69, 113);
            this.SButtonDispaLapor.Text = "Laporan\r\nMasyarakat";
            this.SButtonDispaLapor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // SButtonDispaPanik
            // 
            this.SButtonDispaPanik.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonDispaPanik.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonDispaPanik.Name = "SButtonDispaPanik";
            this.SButtonDispaPanik.Size = new System.Drawing.Size(50, 113);
            this.SButtonDispaPanik.Text = "Darurat\r\n(PANIK)";
            this.SButtonDispaPanik.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 116);
            // 
            // SButtonOpDispo
            // 
            this.SButtonOpDispo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmRiwayatLaporDispatch,
            this.TsmRiwayatPanikDispatch});
            this.SButtonOpDispo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonOpDispo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonOpDispo.Name = "SButtonOpDispo";
            this.SButtonOpDispo.Size = new System.Drawing.Size(66, 113);
            this.SButtonOpDispo.Text = "Disposisi\r\nLaporan";
            this.SButtonOpDispo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // TsmRiwayatLaporDispatch
            // 
            this.TsmRiwayatLaporDispatch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmRiwayatLaporDispatch.Name = "TsmRiwayatLaporDispatch";
            this.TsmRiwayatLaporDispatch.Size = new System.Drawing.Size(245, 22);
            this.TsmRiwayatLaporDispatch.Text = "Riwayat Laporan Masyarakat...";
            // 
            // TsmRiwayatPanikDispatch
            // 
            this.TsmRiwayatPanikDispatch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmRiwayatPanikDispatch.Name = "TsmRiwayatPanikDispatch";
            this.TsmRiwayatPanikDispatch.Size = new System.Drawing.Size(245, 22);
            this.TsmRiwayatPanikDispatch.Text = "Riwayat Laporan Darurat/Panik....";
            // 
            // SButtonOpLokasi
            // 
            this.SButtonOpLokasi.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SButtonOpLokasi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SButtonOpLokasi.Name = "SButtonOpLokasi";
            this.SButtonOpLokasi.Size = new System.Drawing.Size(51, 113);
            this.SButtonOpLokasi.Text = "Lokasi\r\nPenting";
            this.SButtonOpLokasi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.panel4);
            this.PanelMain.Controls.Add(this.LabelDinas);
            this.PanelMain.Controls.Add(this.LabelNamaUser);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelMain.Location = new System.Drawing.Point(7, 176);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(986, 517);
            this.PanelMain.TabIndex = 5;
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.labelHari);
            this.panel4.Controls.Add(this.labelTanggal);
            this.panel4.Controls.Add(this.labelJam);
            this.panel4.Location = new System.Drawing.Point(263, 154);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(460, 209);
            this.panel4.TabIndex = 6;
            // 
            // labelHari
            // 
            this.labelHari.BackColor = System.Drawing.Color.Transparent;
            this.labelHari.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHari.ForeColor = System.Drawing.Color.LightGray;
            this.labelHari.Location = new System.Drawing.Point(1, 94);
            this.labelHari.Name = "labelHari";
            this.labelHari.Size = new System.Drawing.Size(457, 71);
            this.labelHari.TabIndex = 2;
            this.labelHari.Text = "DayOfTheWeek";
            this.labelHari.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelTanggal
            // 
            this.labelTanggal.BackColor = System.Drawing.Color.Transparent;
            this.labelTanggal.Font = new System.Drawing.Font("Segoe UI", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTanggal.ForeColor = System.Drawing.Color.LightGray;
            this.labelTanggal.Location = new System.Drawing.Point(1, 164);
            this.labelTanggal.Name = "labelTanggal";
            this.labelTanggal.Size = new System.Drawing.Size(457, 49);
            this.labelTanggal.TabIndex = 4;
            this.labelTanggal.Text = "00/00/0000";
            this.labelTanggal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelJam
            // 
            this.labelJam.BackColor = System.Drawing.Color.Transparent;
            this.labelJam.Font = new System.Drawing.Font("Segoe UI", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelJam.ForeColor = System.Drawing.Color.LightGray;
            this.labelJam.Location = new System.Drawing.Point(3, -23);
            this.labelJam.Name = "labelJam";
            this.labelJam.Size = new System.Drawing.Size(454, 115);
            this.labelJam.TabIndex = 1;
            this.labelJam.Text = "00:00";
            this.labelJam.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LabelDinas
            // 
            this.LabelDinas.AutoSize = true;
            this.LabelDinas.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDinas.Location = new System.Drawing.Point(20, 20);
            this.LabelDinas.Name = "LabelDinas";
            this.LabelDinas.Size = new System.Drawing.Size(152, 32);
            this.LabelDinas.TabIndex = 4;
            this.LabelDinas.Text = "DASHBOARD";
            // 
            // LabelNamaUser
            // 
            this.LabelNamaUser.AutoSize = true;
            this.LabelNamaUser.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNamaUser.ForeColor = System.Drawing.Color.Gray;
            this.LabelNamaUser.Location = new System.Drawing.Point(23, 50);
            this.LabelNamaUser.Name = "LabelNamaUser";
            this.LabelNamaUser.Size = new System.Drawing.Size(102, 21);
            this.LabelNamaUser.TabIndex = 5;
            this.LabelNamaUser.Text = "SUPERVISOR";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.ColorScheme = Syncfusion.Windows.Forms.Tools.RibbonForm.ColorSchemeType.Silver;
            this.Controls.Add(this.RibbonMain);
            this.Controls.Add(this.PanelMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.Name = "MainForm";
            this.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SiBAJA";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonMain)).EndInit();
            this.RibbonMain.ResumeLayout(false);
            this.RibbonMain.PerformLayout();
            this.RtsAdmin.Panel.ResumeLayout(false);
            this.RtsAdmin.Panel.PerformLayout();
            this.TsAdmin.ResumeLayout(false);
            this.TsAdmin.PerformLayout();
            this.RtsDinas.Panel.ResumeLayout(false);
            this.RtsDinas.Panel.PerformLayout();
            this.TsOperatorOpd.ResumeLayout(false);
            this.TsOperatorOpd.PerformLayout();
            this.TsOperatorProses.ResumeLayout(false);
            this.TsOperatorProses.PerformLayout();
            this.toolStripEx1.ResumeLayout(false);
            this.toolStripEx1.PerformLayout();
            this.toolStripTabItem2.Panel.ResumeLayout(false);
            this.toolStripTabItem2.Panel.PerformLayout();
            this.toolStripEx2.ResumeLayout(false);
            this.toolStripEx2.PerformLayout();
            this.TsOperator.ResumeLayout(false);
            this.TsOperator.PerformLayout();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.RibbonControlAdv RibbonMain;
        private Syncfusion.Windows.Forms.Tools.ToolStripTabItem RtsAdmin;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx TsAdmin;
        private System.Windows.Forms.ToolStripButton SButtonAdminInfo;
        private System.Windows.Forms.Panel PanelMain;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx TsOperator;
        private System.Windows.Forms.ToolStripButton SButtonDispaLapor;
        private System.Windows.Forms.ToolStripButton SButtonDispaPanik;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton SButtonOpDispo;
        private System.Windows.Forms.ToolStripMenuItem TsmRiwayatLaporDispatch;
        private System.Windows.Forms.ToolStripMenuItem TsmRiwayatPanikDispatch;
        private System.Windows.Forms.ToolStripButton SButtonOpLokasi;
        private Syncfusion.Windows.Forms.Tools.ToolStripTabItem RtsDinas;
        private Syncfusion.Windows.Forms.Tools.ToolStripTabItem toolStripTabItem2;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx TsOperatorOpd;
        private System.Windows.Forms.ToolStripButton SButtonUsulan;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton SButtonLogout;
        private System.Windows.Forms.ToolStripButton SButtonDashboard;
        private System.Windows.Forms.ToolStripButton SButtonAdminDok;
        private System.Windows.Forms.ToolStripButton SButtonDataUsulan;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton SButtonAdminProsesHis;
        private System.Windows.Forms.Label LabelDinas;
        private System.Windows.Forms.Label LabelNamaUser;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labelHari;
        private System.Windows.Forms.Label labelTanggal;
        private System.Windows.Forms.Label labelJam;
        private System.Windows.Forms.ToolStripButton SButtonAdminPegawai;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx TsOperatorProses;
        private System.Windows.Forms.ToolStripButton SButtonInspProses;
        private System.Windows.Forms.ToolStripButton SButtonRiwayatProsesInsp;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx1;
        private System.Windows.Forms.ToolStripButton SButtonOpdRup;
        private System.Windows.Forms.ToolStripButton SButtonOpdRupList;
        private System.Windows.Forms.ToolStripButton SButtonAdminRup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton SButtonDataTemplate;
        private System.Windows.Forms.ToolStripButton SButtonAdminTemplate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    }
}
