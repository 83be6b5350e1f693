/*
 * Wraps a form so it can be given a fixed size and shown either modelessly or as a modal dialog.
 */
using System.Windows.Forms;

namespace NetShop.libs.form
{
    class handle
    {
        private Form form;
        
        public handle(Form form)
        {
            this.form = form;
        }

        public static handle getInstance(Form form)
        {
            return new handle(form);
        }

        public void disableResize()
        {
            this.form.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.form.MaximizeBox = false;
        }

        /// <summary>
        /// Type 1 returns at once through Show, type 2 blocks in ShowDialog until the form closes,
        /// and any other value shows nothing.
        /// </summary>
        public void show(int type = 1)
        {
            if (type == 1)
            {
                this.form.Show();
            }
            if (type == 2)
            {
                this.form.ShowDialog();
            }
        }
    }
}
