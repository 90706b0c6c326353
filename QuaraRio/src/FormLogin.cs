using System;
using System.Windows.Forms;

namespace QuaraRio
{
    public partial class FormLogin : Form
    {
        #region Winform &Event function
        /// <summary>
        /// The account view of the login window. LL_sms, LL_register and LL_forget are wired by
        /// BrideDex to switch views.
        /// </summary>
        public FormLogin()
        {
            InitializeComponent();

            ViewHelper.AttachPlaceholder(Input_account, false);
            ViewHelper.AttachPlaceholder(Input_password, true);
            ViewHelper.AttachDrag(panel_control, 400);
            LB_tootip.Text = "";
        }

        /// <summary>
        /// Runs on every show and hide, so a reopened view starts from its placeholders.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            ResetForm();
            ViewHelper.RestoreZOrder(this);
        }

        public void ResetForm()
        {
            ViewHelper.ResetPlaceholder(Input_account);
            ViewHelper.ResetPlaceholder(Input_password);
        }

        /// <summary>
        /// An empty phone shows its message and sends nothing. The server's reply goes to the game
        /// on success, and its message is shown on a refusal.
        /// </summary>
        private void BTN_login_Click(object sender, EventArgs e)
        {
            if (ViewHelper.IsEmpty(Input_account))
            {
                LB_tootip.Text = Define.ErrorTip_PhoneNumber;
                return;
            }
            if (ViewHelper.IsEmpty(Input_password))
            {
                LB_tootip.Text = Define.ErrorTip_Password;
                return;
            }

            string result = WebClientHelper.PostAsync_Login(Input_account.Text, "YOUR_APP_SOURCE", Input_password.Text, Define.g_secretKey);
            ViewHelper.FinishLogin(this, LB_tootip, result);
        }
        #endregion

        #region LinkLabel Event process
        private void LL_MouseEnter(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Define.g_LinkForceColor;
        }

        private void LL_MouseLeave(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Define.g_LinkNormalColor;
        }
        #endregion

        #region Common Control Event process
        /// <summary>
        /// Resets this view, tells the game the window closed, then hides the login window.
        /// </summary>
        private void BTN_close_Click(object sender, EventArgs e)
        {
            ResetForm();
            CallBackHandler.NotifyClose();
            TopLevelControl.Hide();
        }
        #endregion
    }
}
