namespace NetShop.views
{
    partial class main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main));
            this.loginAdmin = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.loginUser = new System.Windows.Forms.Button();
            this.registerUser = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // loginAdmin
            // 
            this.loginAdmin.Location = new System.Drawing.Point(24, 157);
            this.loginAdmin.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.loginAdmin.Name = "loginAdmin";
            this.loginAdmin.Size = new System.Drawing.Size(130, 55);
            this.loginAdmin.TabIndex = 0;
            this.loginAdmin.Text = "Đăng nhập Quản Trị";
            this.loginAdmin.UseVisualStyleBackColor = true;
            this.loginAdmin.Click += new System.EventHandler(this.loginAdmin_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ImageLocation = "../../assets/images/logo.png";
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(164, 12);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(194, 112);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // loginUser
            // 
            this.loginUser.Location = new System.Drawing.Point(197, 157);
            this.loginUser.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.loginUser.Name = "loginUser";
            this.loginUser.Size = new System.Drawing.Size(130, 55);
            this.loginUser.TabIndex = 2;
            this.loginUser.Text = "Đăng nhập Thành Viên";
            this.loginUser.UseVisualStyleBackColor = true;
            this.loginUser.Click += new System.EventHandler(this.loginUser_Click);
            // 
            // registerUser
            // 
            this.registerUser.Location = new System.Drawing.Point(368, 157);
            this.registerUser.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.registerUser.Name = "registerUser";
            this.registerUser.Size = new System.Drawing.Size(130, 55);
            this.registerUser.TabIndex = 3;
            this.registerUser.Text = "Đăng ký Thành Viên";
            this.registerUser.UseVisualStyleBackColor = true;
            this.registerUser.Click += new System.EventHandler(this.registerUser_Click);
            // 
            // main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(522, 234);
            this.Controls.Add(this.registerUser);
            this.Controls.Add(this.loginUser);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.loginAdmin);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ISM - Internet Shop Management";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button loginAdmin;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button loginUser;
        private System.Windows.Forms.Button registerUser;
    }
}
