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
    partial class DataProsesPp
    {
        private IContainer components = null;

        private RjButton ButtonRefresh;
        private RjButton ButtonMenu;
        private RjButton ButtonClose;
        private RjTextBox TextCari;
        private GradientPanel gradientPanel1;
        private Label label3;
        private GridGroupingControl DataGGC;
        private ContextMenuStrip cmsMenu;
        private ToolStripMenuItem TsmExportXls;
        private ToolStripMenuItem TsmExportPdf;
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
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DataProsesPp));
            gradientPanel1 = new GradientPanel();
            DataGGC = new GridGroupingControl();
            label3 = new Label();
            cmsMenu = new ContextMenuStrip(components);
            TsmExportXls = new ToolStripMenuItem();
            TsmExportPdf = new ToolStripMenuItem();
            TextCari = new RjTextBox();
            ButtonClose = new RjButton();
            ButtonMenu = new RjButton();
            ButtonRefresh = new RjButton();
            ButtonProses = new RjButton();
            ((ISupportInitialize)gradientPanel1).BeginInit();
            gradientPanel1.SuspendLayout();
            ((ISupportInitialize)DataGGC).BeginInit();
            cmsMenu.SuspendLayout();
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
            DataGGC.Location = new Point(0, 0);
            DataGGC.Name = "DataGGC";
            DataGGC.Office2016ScrollBarsColorScheme = ScrollBarOffice2016ColorScheme.White;
            DataGGC.ShowCurrentCellBorderBehavior = GridShowCurrentCellBorder.ExcelMode;
            DataGGC.ShowGroupDropArea = true;
            DataGGC.Size = new Size(874, 525);
            DataGGC.TabIndex = 25;
            DataGGC.TableDescriptor.AllowNew = false;
            DataGGC.TableDescriptor.TableOptions.CaptionRowHeight = 32;
            DataGGC.TableDescriptor.TableOptions.ColumnHeaderRowHeight = 28;
            DataGGC.TableDescriptor.TableOptions.RecordRowHeight = 28;
            DataGGC.TableOptions.SelectionBackColor = Color.FromArgb(240, 240, 240);
            DataGGC.TableOptions.SelectionTextColor = Color.DimGray;
            DataGGC.TopLevelGroupOptions.ShowColumnHeaders = true;
            DataGGC.UseRightToLeftCompatibleTextBox = true;
            DataGGC.VersionInfo = "17.3460.0.26";
            DataGGC.Visible = false;
            DataGGC.TableControlCurrentCellActivating += DataGGC_TableControlCurrentCellActivating;
            DataGGC.TableControlCellDoubleClick += DataGGC_TableControlCellDoubleClick;
            DataGGC.SelectedRecordsChanged += DataGGC_SelectedRecordsChanged;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label3.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point);
            label3.ForeColor = Color.Silver;
            label3.Location = new Point(3, 242);
            label3.Name = "label3";
            label3.Size = new Size(868, 41);
            label3.TabIndex = 24;
            label3.Text = "Tidak ada data";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cmsMenu
            // 
            cmsMenu.Items.AddRange(new ToolStripItem[] { TsmExportXls, TsmExportPdf });
            cmsMenu.Name = "cmsMenu";
            cmsMenu.Size = new Size(171, 64);
            // 
            // TsmExportXls
            // 
            TsmExportXls.Image = (Image)resources.GetObject("TsmExportXls.Image");
            TsmExportXls.ImageScaling = ToolStripItemImageScaling.None;
            TsmExportXls.Name = "TsmExportXls";
            TsmExportXls.Size = new Size(170, 30);
            TsmExportXls.Text = "Export ke Excel...";
            TsmExportXls.Click += TsmExportXls_Click;
            // 
            // TsmExportPdf
            // 
            TsmExportPdf.Image = (Image)resources.GetObject("TsmExportPdf.Image");
            TsmExportPdf.ImageScaling = ToolStripItemImageScaling.None;
            TsmExportPdf.Name = "TsmExportPdf";
            TsmExportPdf.Size = new Size(170, 30);
            TsmExportPdf.Text = "Export ke PDF...";
            TsmExportPdf.Click += TsmExportPdf_Click;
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
            TextCari.Margin = new Padding(4);
            TextCari.Multiline = false;
            TextCari.Name = "TextCari";
            TextCari.Padding = new Padding(10, 7, 10, 7);
            TextCari.PasswordChar = false;
            TextCari.PlaceholderColor = Color.DarkGray;
            TextCari.PlaceholderText = "CARI DATA";
            TextCari.Size = new Size(250, 34);
            TextCari.TabIndex = 6;
            TextCari.Texts = "";
            TextCari.UnderlinedStyle = false;
            TextCari._TextChanged += TextCari__TextChanged;
            // 
            // ButtonClose
            // 
            ButtonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ButtonClose.BackColor = Color.White;
            ButtonClose.BackgroundColor = Color.White;
            ButtonClose.BorderColor = Color.Silver;
            ButtonClose.BorderRadius = 5;
            ButtonClose.BorderSize = 1;
            ButtonClose.FlatAppearance.BorderSize = 0;
            ButtonClose.FlatStyle = FlatStyle.Flat;
            ButtonClose.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            ButtonClose.ForeColor = Color.White;
            ButtonClose.Image = (Image)resources.GetObject("ButtonClose.Image");
            ButtonClose.ImageAlign = ContentAlignment.MiddleLeft;
            ButtonClose.Location = new Point(855, 12);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new Size(33, 36);
            ButtonClose.TabIndex = 5;
            ButtonClose.TextAlign = ContentAlignment.MiddleRight;
            ButtonClose.TextColor = Color.White;
            ButtonClose.UseVisualStyleBackColor = false;
            ButtonClose.Click += ButtonClose_Click;
            // 
            // ButtonMenu
            // 
            ButtonMenu.BackColor = Color.CornflowerBlue;
            ButtonMenu.BackgroundColor = Color.CornflowerBlue;
            ButtonMenu.BorderColor = Color.DarkOrchid;
            ButtonMenu.BorderRadius = 5;
            ButtonMenu.BorderSize = 0;
            ButtonMenu.FlatAppearance.BorderSize = 0;
            ButtonMenu.FlatStyle = FlatStyle.Flat;
            ButtonMenu.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            ButtonMenu.ForeColor = Color.White;
            ButtonMenu.Image = (Image)resources.GetObject("ButtonMenu.Image");
            ButtonMenu.ImageAlign = ContentAlignment.MiddleLeft;
            ButtonMenu.Location = new Point(215, 12);
            ButtonMenu.Name = "ButtonMenu";
            ButtonMenu.Size = new Size(33, 36);
            ButtonMenu.TabIndex = 4;
            ButtonMenu.TextAlign = ContentAlignment.MiddleRight;
            ButtonMenu.TextColor = Color.White;
            ButtonMenu.UseVisualStyleBackColor = false;
            ButtonMenu.Click += ButtonMenu_Click;
            // 
            // ButtonRefresh
            // 
            ButtonRefresh.BackColor = Color.DarkOrchid;
            ButtonRefresh.BackgroundColor = Color.DarkOrchid;
            ButtonRefresh.BorderColor = Color.DarkOrchid;
            ButtonRefresh.BorderRadius = 5;
            ButtonRefresh.BorderSize = 0;
            ButtonRefresh.FlatAppearance.BorderSize = 0;
            ButtonRefresh.FlatStyle = FlatStyle.Flat;
            ButtonRefresh.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            ButtonRefresh.ForeColor = Color.White;
            ButtonRefresh.Image = (Image)resources.GetObject("ButtonRefresh.Image");
            ButtonRefresh.ImageAlign = ContentAlignment.MiddleLeft;
            ButtonRefresh.Location = new Point(110, 12);
            ButtonRefresh.Name = "ButtonRefresh";
            ButtonRefresh.Size = new Size(99, 36);
            ButtonRefresh.TabIndex = 3;
            ButtonRefresh.Text = "REFRESH";
            ButtonRefresh.TextAlign = ContentAlignment.MiddleRight;
            ButtonRefresh.TextColor = Color.White;
            ButtonRefresh.UseVisualStyleBackColor = false;
            ButtonRefresh.Click += ButtonRefresh_Click;
            // 
            // ButtonProses
            // 
            ButtonProses.BackColor = Color.SeaGreen;
            ButtonProses.BackgroundColor = Color.SeaGreen;
            ButtonProses.BorderColor = Color.SeaGreen;
            ButtonProses.BorderRadius = 5;
            ButtonProses.BorderSize = 0;
            ButtonProses.FlatAppearance.BorderSize = 0;
            ButtonProses.FlatStyle = FlatStyle.Flat;
            ButtonProses.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            ButtonProses.ForeColor = Color.White;
            ButtonProses.Image = (Image)resources.GetObject("ButtonProses.Image");
            ButtonProses.ImageAlign = ContentAlignment.MiddleLeft;
            ButtonProses.Location = new Point(12, 12);
            ButtonProses.Name = "ButtonProses";
            ButtonProses.Size = new Size(92, 36);
            ButtonProses.TabIndex = 9;
            ButtonProses.Text = "PROSES";
            ButtonProses.TextAlign = ContentAlignment.MiddleRight;
            ButtonProses.TextColor = Color.White;
            ButtonProses.UseVisualStyleBackColor = false;
            ButtonProses.Click += ButtonProses_Click;
            // 
            // DataProsesPp
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 600);
            Controls.Add(ButtonProses);
            Controls.Add(gradientPanel1);
            Controls.Add(TextCari);
            Controls.Add(ButtonClose);
            Controls.Add(ButtonMenu);
            Controls.Add(ButtonRefresh);
            FormBorderStyle = FormBorderStyle.None;
            Name = "DataProsesPp";
            Text = "Data Proses Pejabat Pengadaan";
            FormClosed += DataProsesPp_FormClosed;
            Load += DataProsesPp_Load;
            Shown += DataProsesPp_Shown;
            ((ISupportInitialize)gradientPanel1).EndInit();
            gradientPanel1.ResumeLayout(false);
            ((ISupportInitialize)DataGGC).EndInit();
            cmsMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
