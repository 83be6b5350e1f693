/*
 * Administrator sign-in form: it keeps the member login form's fields and button handling but
 * checks the name and password with the admin controller, and on success opens the admin main
 * window.
 */
using System.Windows.Forms;

namespace NetShop.views.admin.auth
{
    public partial class login : user.auth.login
    {
        public login()
        {
            InitializeComponent();
        }

        protected override bool attempt(string username, string password)
        {
            return controllers.admin.AuthController.login(username, password);
        }

        protected override Form signedIn()
        {
            return new main();
        }
    }
}
