namespace NetShop.views.user.auth
{
    partial class register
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
            this.labelUsername = new System.Windows.Forms.Label();
            this.username = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.password = new System.Windows.Forms.TextBox();
            this.labelRepassword = new System.Windows.Forms.Label();
            this.repassword = new System.Windows.Forms.TextBox();
            this.registerButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Location = new System.Drawing.Point(20, 23);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Text = "Tên tài khoản";
            // 
            // username
            // 
            this.username.Location = new System.Drawing.Point(130, 20);
            this.username.Name = "username";
            this.username.Size = new System.Drawing.Size(170, 20);
            this.username.TabIndex = 0;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(20, 58);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Text = "Mật khẩu";
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(130, 55);
            this.password.Name = "password";
            this.password.Size = new System.Drawing.Size(170, 20);
            this.password.TabIndex = 1;
            this.password.UseSystemPasswordChar = true;
            // 
            // labelRepassword
            // 
            this.labelRepassword.AutoSize = true;
            this.labelRepassword.Location = new System.Drawing.Point(20, 93);
            this.labelRepassword.Name = "labelRepassword";
            this.labelRepassword.Text = "Nhập lại mật khẩu";
            // 
            // repassword
            // 
            this.repassword.Location = new System.Drawing.Point(130, 90);
            this.repassword.Name = "repassword";
            this.repassword.Size = new System.Drawing.Size(170, 20);
            this.repassword.TabIndex = 2;
            this.repassword.UseSystemPasswordChar = true;
            // 
            // registerButton
            // 
            this.registerButton.Location = new System.Drawing.Point(130, 125);
            this.registerButton.Name = "registerButton";
            this.registerButton.Size = new System.Drawing.Size(100, 30);
            this.registerButton.TabIndex = 3;
            this.registerButton.Text = "Đăng ký";
            this.registerButton.UseVisualStyleBackColor = true;
            this.registerButton.Click += new System.EventHandler(this.registerButton_Click);
            // 
            // register
            // 
            this.AcceptButton = this.registerButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 175);
            this.Controls.Add(this.labelUsername);
            this.Controls.Add(this.username);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.password);
            this.Controls.Add(this.labelRepassword);
            this.Controls.Add(this.repassword);
            this.Controls.Add(this.registerButton);
            this.Name = "register";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đăng ký Thành Viên";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.TextBox username;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox password;
        private System.Windows.Forms.Label labelRepassword;
        private System.Windows.Forms.TextBox repassword;
        private System.Windows.Forms.Button registerButton;
    }
}
