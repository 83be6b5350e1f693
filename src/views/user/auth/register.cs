/*
 * Member registration form: the button sends the name, password and repeated password to the
 * controller and shows whatever message it returns, success or error alike. The form stays open
 * after either result.
 */
using NetShop.controllers.user;
using NetShop.libs.form;
using System;
using System.Windows.Forms;

namespace NetShop.views.user.auth
{
    public partial class register : Form
    {
        public register()
        {
            InitializeComponent();
            handle.getInstance(this).disableResize();
        }

        private void registerButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show(AuthController.register(username.Text, password.Text, repassword.Text));
        }
    }
}
