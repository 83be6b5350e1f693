namespace NetShop.views.admin
{
    partial class main
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Text = "Trang Quản Trị";
            // 
            // main
            // 
            this.Name = "main";
            this.Text = "Quản Trị";
            this.ResumeLayout(false);
        }
    }
}
