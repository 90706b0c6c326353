using System;
using System.Windows.Forms;

namespace QuaraRio
{
    public partial class FormSMSLogin : Form
    {
        /// <summary>
        /// Captcha session key of the image shown, sent again with the SMS request.
        /// </summary>
        private int _randKey = 0;

        #region Winform &Event function
        /// <summary>
        /// The SMS login view. LL_accounts is wired by BrideDex back to the account login view.
        /// </summary>
        public FormSMSLogin()
        {
            InitializeComponent();

            ViewHelper.AttachPlaceholder(Input_account, false);
            ViewHelper.AttachPlaceholder(Input_imagecheck, false);
            ViewHelper.AttachPlaceholder(Input_smscheck, false);
            ViewHelper.AttachDrag(panel_control, 400);
            _randKey = ViewHelper.ResetImageCode(PB_imagecheck);
            LB_tootip.Text = "";
        }

        /// <summary>
        /// Runs on every show and hide: the inputs are cleared and a new captcha is loaded.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            ResetForm();
            ViewHelper.RestoreZOrder(this);
        }

        public void ResetForm()
        {
            _randKey = ViewHelper.ResetImageCode(PB_imagecheck);
            ViewHelper.ResetPlaceholder(Input_account);
            ViewHelper.ResetPlaceholder(Input_imagecheck);
            ViewHelper.ResetPlaceholder(Input_smscheck);
        }

        private void PB_imagecheck_Click(object sender, EventArgs e)
        {
            _randKey = ViewHelper.ResetImageCode(PB_imagecheck);
        }

        private void BTN_getcheck_MouseClick(object sender, MouseEventArgs e)
        {
            ViewHelper.RequestSMS(Input_account, Input_imagecheck, "3", _randKey, LB_tootip, BTN_getcheck);
        }

        /// <summary>
        /// Logs in with the SMS code; the reply is handled as FormLogin's.
        /// </summary>
        private void BTN_login_Click(object sender, EventArgs e)
        {
            if (ViewHelper.IsEmpty(Input_account))
            {
                LB_tootip.Text = Define.ErrorTip_PhoneNumber;
                return;
            }
            if (ViewHelper.IsEmpty(Input_smscheck))
            {
                LB_tootip.Text = Define.ErrorTip_SMSCheck;
                return;
            }

            string result = WebClientHelper.PostAsync_SMSLogin(Input_account.Text, "YOUR_APP_SOURCE", Input_smscheck.Text, Define.g_secretKey);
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
        private void BTN_close_Click(object sender, EventArgs e)
        {
            ResetForm();
            CallBackHandler.NotifyClose();
            TopLevelControl.Hide();
        }
        #endregion
    }
}
