/*
 * Shows a title message and, when clicked, swaps the content of the nearest ancestor named
 * panel_right for a new embedded FormLogin.
 */
using System;
using System.Windows.Forms;

namespace QuaraRio
{
    public partial class FormTransfrom : Form
    {
        public FormTransfrom()
        {
            InitializeComponent();
        }
        public void SetTitle(String title)
        {
            this.LB_title.Text = title;
        }
        private void FormTransfrom_MouseClick(object sender, MouseEventArgs e)
        {
            // Searching starts at the parent; with no ancestor named panel_right, such as a
            // top-level window, the click does nothing.
            Control ctrl = this.Parent;
            while (ctrl != null)
            {
                if (ctrl.Name == "panel_right")
                {
                    break;
                }
                ctrl = ctrl.Parent;
            }
            if (ctrl != null && ctrl.Name == "panel_right")
            {
                // Clearing also removes this form from the panel before the login form is added.
                ctrl.Controls.Clear();
                FormLogin frmLogin = new FormLogin();
                if (frmLogin != null)
                {
                    frmLogin.TopLevel = false;
                    ctrl.Controls.Add(frmLogin);
                    frmLogin.Show();
                }
            }
        }
    }
}
