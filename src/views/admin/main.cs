/*
 * Administrator main window: the member window with its own title text, whose sign-out removes the
 * "admin" session.
 */
namespace NetShop.views.admin
{
    public partial class main : user.main
    {
        public main()
        {
            InitializeComponent();
        }

        protected override string role
        {
            get { return "admin"; }
        }
    }
}
