/*
 * Start form that routes each button to a screen. The user and admin buttons open that role's main
 * form when its auth reports a login, and its login form otherwise. Register always opens the
 * registration form.
 */
using NetShop.libs.authentication;
using NetShop.libs.form;
using NetShop.views.admin;
using NetShop.views.user;
using NetShop.views.user.auth;
using System;
using System.Windows.Forms;

namespace NetShop.views
{
    public partial class main : Form
    {
        public main()
        {
            InitializeComponent();
            handle.getInstance(this).disableResize();
        }

        private void loginUser_Click(object sender, EventArgs e)
        {
            // Roles are keyed by string, so "user" and "admin" select separate auth instances.
            if (auth.getInstance("user").checkLogin())
            {
                handle.getInstance(new user.main()).show(2);
            }
            else
            {
                handle.getInstance(new login()).show(2);
            }
        }

        private void loginAdmin_Click(object sender, EventArgs e)
        {
            if (auth.getInstance("admin").checkLogin())
            {
                handle.getInstance(new admin.main()).show(2);
            }
            else
            {
                handle.getInstance(new admin.auth.login()).show(2);
            }
        }

        private void registerUser_Click(object sender, EventArgs e)
        {
            // No login check here, unlike the other two buttons.
            handle.getInstance(new register()).show(2);
        }
    }
}
