/*
 * Member sign-in form: the button, or Enter through the designer's AcceptButton, passes the typed
 * name and password to attempt. On success the form hides, shows the form that signedIn returns
 * and closes itself; on failure it shows an error and stays open. Subclasses override attempt and
 * signedIn to sign in other roles.
 */
using NetShop.controllers.user;
using NetShop.libs.form;
using System;
using System.Windows.Forms;

namespace NetShop.views.user.auth
{
    public partial class login : Form
    {
        public login()
        {
            InitializeComponent();
            handle.getInstance(this).disableResize();
        }

        protected virtual bool attempt(string username, string password)
        {
            return AuthController.login(username, password);
        }

        protected virtual Form signedIn()
        {
            return new main();
        }

        private void loginButton_Click(object sender, EventArgs e)
        {
            if (attempt(username.Text, password.Text))
            {
                Hide();
                handle.getInstance(signedIn()).show(2);
                Close();
            }
            else
            {
                MessageBox.Show("Tên tài khoản hoặc mật khẩu không đúng !");
            }
        }
    }
}
