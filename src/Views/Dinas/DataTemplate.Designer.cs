using id.go.torlator.sibaja.Helper.UI.RJControls;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Views.Dinas
{
    partial class DataTemplate
    {
        private IContainer components = null;

        private Label LabelH1;
        private GradientPanel gradientPanel1;
        private GridGroupingControl DataGGC;
        private Label label3;
        private RjButton ButtonDownload;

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
            gradientPanel1 = new GradientPanel();
            DataGGC = new GridGroupingControl();
            label3 = new Label();
            ButtonDownload = new RjButton();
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
            // gradientPanel1
            // 
            gradientPanel1.BorderColor = Color.Silver;
            gradientPanel1.BorderStyle = BorderStyle.FixedSingle;
            gradientPanel1.Controls.Add(DataGGC);
            gradientPanel1.Controls.Add(label3);
            gradientPanel1.Location = new Point(19, 50);
            gradientPanel1.Name = "gradientPanel1";
            gradientPanel1.Size = new Size(602, 290);
            gradientPanel1.TabIndex = 0;
            // 
            // DataGGC
            // 
            DataGGC.BackColor = SystemColors.Window;
            DataGGC.Dock = DockStyle.Fill;
            DataGGC.Font = new Font("Segoe UI", 9.75F);
            DataGGC.Name = "DataGGC";
            DataGGC.TabIndex = 1;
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
            label3.Location = new Point(3, 124);
            label3.Name = "label3";
            label3.Size = new Size(594, 41);
            label3.Text = "Tidak ada data";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ButtonDownload
            // 
            ButtonDownload.BackgroundColor = Color.DarkCyan;
            ButtonDownload.BorderRadius = 7;
            ButtonDownload.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            ButtonDownload.Location = new Point(491, 350);
            ButtonDownload.Name = "ButtonDownload";
            ButtonDownload.Size = new Size(130, 38);
            ButtonDownload.TabIndex = 2;
            ButtonDownload.Text = "DOWNLOAD";
            ButtonDownload.TextColor = Color.White;
            ButtonDownload.UseVisualStyleBackColor = false;
            ButtonDownload.Click += ButtonDownload_Click;
            // 
            // DataTemplate
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(640, 403);
            Controls.Add(LabelH1);
            Controls.Add(gradientPanel1);
            Controls.Add(ButtonDownload);
            Font = new Font("Segoe UI", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DataTemplate";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Template Dokumen";
            Load += DataTemplate_Load;
            ((ISupportInitialize)gradientPanel1).EndInit();
            gradientPanel1.ResumeLayout(false);
            ((ISupportInitialize)DataGGC).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
