/*
 * Drives the account registration view: the user enters a phone number, the captcha text, an SMS
 * code and the password twice, and the click handler checks these locally before posting the
 * registration. _randKey is the state the methods share. It is replaced every time ResetImageCode
 * loads a new picture and is read by the SMS request, so the request always carries the key of the
 * picture currently shown. On an accepted post, the parent panel is emptied and a FormTransfrom is
 * hosted in its place.
 */
using System;
using System.Windows.Forms;

namespace QuaraRio
{
    public partial class FormRegister : Form
    {
        /// <summary>
        /// Captcha session key of the image shown, sent again with the SMS request.
        /// </summary>
        private int _randKey = 0;

        #region Winform &Event function
        /// <summary>
        /// The register view. LL_backlogin is wired by BrideDex back to the account login view.
        /// </summary>
        public FormRegister()
        {
            InitializeComponent();

            // Placeholders are attached before ResetForm can reset them. The flag is true only for
            // the two password boxes.
            ViewHelper.AttachPlaceholder(Input_account, false);
            ViewHelper.AttachPlaceholder(Input_imagecheck, false);
            ViewHelper.AttachPlaceholder(Input_smscheck, false);
            ViewHelper.AttachPlaceholder(Input_password, true);
            ViewHelper.AttachPlaceholder(Input_password2, true);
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
            // The key and the picture are replaced together, so a stale key cannot travel with the
            // next SMS request.
            _randKey = ViewHelper.ResetImageCode(PB_imagecheck);
            ViewHelper.ResetPlaceholder(Input_account);
            ViewHelper.ResetPlaceholder(Input_imagecheck);
            ViewHelper.ResetPlaceholder(Input_smscheck);
            ViewHelper.ResetPlaceholder(Input_password);
            ViewHelper.ResetPlaceholder(Input_password2);
        }

        private void PB_imagecheck_Click(object sender, EventArgs e)
        {
            _randKey = ViewHelper.ResetImageCode(PB_imagecheck);
        }

        private void BTN_getcheck_MouseClick(object sender, MouseEventArgs e)
        {
            // This passes whatever _randKey holds now, so a click on the picture just before this
            // switches which key is sent.
            ViewHelper.RequestSMS(Input_account, Input_imagecheck, "1", _randKey, LB_tootip, BTN_getcheck);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, as in FormForget. On success the
        /// register FormTransfrom takes this view's place in panel_right.
        /// </summary>
        private void BTN_register_Click(object sender, EventArgs e)
        {
            if (ViewHelper.IsEmpty(Input_account))
            {
                LB_tootip.Text = Define.ErrorTip_PhoneNumber;
                return;
            }
            // The password is read once, so the comparison, the length check and the post all use
            // the same string.
            string password = Input_password.Text;
            if (password != Input_password2.Text)
            {
                LB_tootip.Text = Define.ErrorTip_RePassword;
                return;
            }
            // The mismatch check runs first, so two identical short entries reach this line. For
            // example, "abc" twice passes the comparison but fails here because 3 < 8.
            if (ViewHelper.IsEmpty(Input_password) || password.Length < 8)
            {
                LB_tootip.Text = Define.ErrorTip_PasswordCount;
                return;
            }
            if (ViewHelper.IsEmpty(Input_smscheck))
            {
                LB_tootip.Text = Define.ErrorTip_SMSCheck;
                return;
            }

            // When Accepted returns false, the method stops and this view stays in place.
            if (!ViewHelper.Accepted(LB_tootip, WebClientHelper.PostAsync_Register(Input_account.Text, Define.g_registerSource, Input_smscheck.Text, password, Define.g_secretKey)))
            {
                return;
            }

            Control control = this.Parent;
            // The swap only happens when this view is hosted in panel_right. Anywhere else, a
            // successful post leaves the view unchanged.
            if (control != null && control.Name == "panel_right")
            {
                control.Controls.Clear();
                FormTransfrom childForm = new FormTransfrom();
                // A Form must have TopLevel set to false before it can be added to another
                // control's Controls collection.
                childForm.TopLevel = false;
                control.Controls.Add(childForm);
                childForm.Show();
            }
        }
        #endregion

        #region LinkLabel Event process
        /// <summary>
        /// This handler is shared by the link labels. The cast assumes it is wired only to
        /// LinkLabel controls.
        /// </summary>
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
            // This hides the whole containing window, not just this view.
            TopLevelControl.Hide();
        }
        #endregion
    }
}
