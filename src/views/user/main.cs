/*
 * Member main window with a sign-out button: sign-out removes the session named by role and closes
 * the form. role is "user" here, and subclasses override it so the same button ends their own
 * session.
 */
using NetShop.libs.form;
using System;
using System.Windows.Forms;

namespace NetShop.views.user
{
    public partial class main : Form
    {
        public main()
        {
            InitializeComponent();
            handle.getInstance(this).disableResize();
        }

        protected virtual string role
        {
            get { return "user"; }
        }

        private void logout_Click(object sender, EventArgs e)
        {
            libs.authentication.auth.getInstance(role).removeSession();
            Close();
        }
    }
}
