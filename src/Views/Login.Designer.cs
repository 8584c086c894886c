using System.Drawing;
using System.Windows.Forms;
using id.go.torlator.sibaja.Helper.UI.RJControls;

namespace id.go.torlator.sibaja.Views
{
    partial class Login
    {
        private System.ComponentModel.IContainer components = null;
        private Label LabelH1;
        private Label LabelUser;
        private Label LabelPassword;
        private RjTextBox TextUser;
        private RjTextBox TextPassword;
        private RjButton ButtonLogin;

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
            LabelUser = new Label();
            LabelPassword = new Label();
            TextUser = new RjTextBox();
            TextPassword = new RjTextBox();
            ButtonLogin = new RjButton();
            SuspendLayout();
            // 
            // LabelH1
            // 
            LabelH1.AutoSize = true;
            LabelH1.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            LabelH1.ForeColor = Color.DimGray;
            LabelH1.Location = new Point(30, 20);
            LabelH1.Name = "LabelH1";
            LabelH1.Text = "SiBAJA - Masuk";
            // 
            // LabelUser
            // 
            LabelUser.AutoSize = true;
            LabelUser.Font = new Font("Segoe UI", 9F);
            LabelUser.Location = new Point(30, 70);
            LabelUser.Name = "LabelUser";
            LabelUser.Text = "Nama Pengguna";
            // 
            // TextUser
            // 
            TextUser.BackColor = SystemColors.Window;
            TextUser.BorderColor = Color.Silver;
            TextUser.BorderFocusColor = Color.DarkOrange;
            TextUser.BorderRadius = 5;
            TextUser.BorderSize = 1;
            TextUser.Font = new Font("Segoe UI", 10.5F);
            TextUser.Location = new Point(30, 90);
            TextUser.Name = "TextUser";
            TextUser.Size = new Size(300, 34);
            TextUser.TabIndex = 0;
            // 
            // LabelPassword
            // 
            LabelPassword.AutoSize = true;
            LabelPassword.Font = new Font("Segoe UI", 9F);
            LabelPassword.Location = new Point(30, 135);
            LabelPassword.Name = "LabelPassword";
            LabelPassword.Text = "Kata Sandi";
            // 
            // TextPassword
            // 
            TextPassword.BackColor = SystemColors.Window;
            TextPassword.BorderColor = Color.Silver;
            TextPassword.BorderFocusColor = Color.DarkOrange;
            TextPassword.BorderRadius = 5;
            TextPassword.BorderSize = 1;
            TextPassword.Font = new Font("Segoe UI", 10.5F);
            TextPassword.Location = new Point(30, 155);
            TextPassword.Name = "TextPassword";
            TextPassword.PasswordChar = true;
            TextPassword.Size = new Size(300, 34);
            TextPassword.TabIndex = 1;
            // 
            // ButtonLogin
            // 
            ButtonLogin.BackgroundColor = Color.SteelBlue;
            ButtonLogin.BorderRadius = 7;
            ButtonLogin.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            ButtonLogin.Location = new Point(230, 210);
            ButtonLogin.Name = "ButtonLogin";
            ButtonLogin.Size = new Size(100, 38);
            ButtonLogin.TabIndex = 2;
            ButtonLogin.Text = "MASUK";
            ButtonLogin.TextColor = Color.White;
            ButtonLogin.UseVisualStyleBackColor = false;
            ButtonLogin.Click += ButtonLogin_Click;
            // 
            // Login
            // 
            AcceptButton = ButtonLogin;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(360, 270);
            Controls.Add(LabelH1);
            Controls.Add(LabelUser);
            Controls.Add(TextUser);
            Controls.Add(LabelPassword);
            Controls.Add(TextPassword);
            Controls.Add(ButtonLogin);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Login";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SiBAJA";
            FormClosed += Login_FormClosed;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
