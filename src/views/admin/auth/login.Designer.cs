namespace NetShop.views.admin.auth
{
    partial class login
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // login
            // 
            this.Name = "login";
            this.Text = "Đăng nhập Quản Trị";
            this.ResumeLayout(false);
        }
    }
}
