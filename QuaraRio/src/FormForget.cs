/*
 * Runs a password-reset panel: the user enters a phone number, types the characters from a
 * server-fetched image to request an SMS code, then submits that code with a new password typed
 * twice. Each text box doubles as its own placeholder, swapped in and out on focus, and validation
 * treats the placeholder text as empty. _randKey ties the fetched image to the SMS request, and a
 * one-second timer reads _sendCheck and _lastCheckTime to count the SMS button down after a
 * successful request. Both replies are parsed into JPGetCheck, where code 0 means success. The
 * form lives inside other controls, so close, drag and the success view all act on ancestors found
 * by walking Parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.IO;

namespace QuaraRio
{
    public partial class FormForget : Form
    {
        /// <summary>
        /// Key sent with the image request and later, as text, with the SMS request, so both
        /// requests carry the same value.
        /// </summary>
        private int _randKey = 0;
        /// <summary>
        /// Set only after a successful SMS request and cleared by the timer when the countdown
        /// ends; while set, further successful requests do not restart the countdown.
        /// </summary>
        private bool _sendCheck = false;
        /// <summary>
        /// Seconds left on the SMS button; reset to 60 when the countdown finishes.
        /// </summary>
        private int _lastCheckTime = 60;

        /// <summary>
        /// These must equal the designer's initial Text values, leading space included, or focus
        /// handling and validation will treat the placeholder as real input.
        /// </summary>
        string default_tb_account = " 手机号";
        string default_tb_imagecheck = " 图形验证码";
        string default_tb_smscheck = " 短信验证码";
        string default_tb_newpassword = " 设置新密码";
        string default_tb_newpassword2 = " 确认密码";

        // name of string parse to json
        public class JPGetCheck
        {
            /// <summary>
            /// Zero means success; any other value makes the caller show msg in LB_tootip.
            /// </summary>
            public int code;
            public string msg;
        }

        /// <summary>
        /// Cursor offset inside panel_control at mouse-down, used while dragging.
        /// </summary>
        private Point _mousePoint;

        #region Winform &Event function
        public FormForget()
        {
            InitializeComponent();

            Input_account.GotFocus += Input_account_GotFocus;
            Input_account.LostFocus += Input_account_LostFocus;

            Input_imagecheck.GotFocus += Input_imagecheck_GotFocus;
            Input_imagecheck.LostFocus += Input_imagecheck_LostFocus;

            Input_smscheck.GotFocus += Input_smscheck_GotFocus;
            Input_smscheck.LostFocus += Input_smscheck_LostFocus;

            Input_password.GotFocus += Input_password_GotFocus;
            Input_password.LostFocus += Input_password_LostFocus;
            Input_password.TextChanged += Input_password_TextChanged;

            Input_password2.GotFocus += Input_password2_GotFocus;
            Input_password2.LostFocus += Input_password2_LostFocus;
            Input_password2.TextChanged += Input_password2_TextChanged;


            // Fetches the first image code right away, and OnVisibleChanged fetches again each
            // time visibility changes.
            _resetImageCode();
            // Clears the designer's sample hint so the label starts empty.
            LB_tootip.Text = "";
            System.Threading.Thread myThreadWork = new System.Threading.Thread(timerwork);
            myThreadWork.Start();
        }

        /// <summary>
        /// Runs both when the form is shown and when it is hidden, so every change fetches a new
        /// image and restores all placeholders.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            ResetForm();
            ViewHelper.RestoreZOrder(this);
        }

        /// <summary>
        /// Starts a one-second timer that lives as long as the process. It only updates the button
        /// while _sendCheck is set. Once the form has a window, its ticks run on the form's thread.
        /// </summary>
        private void timerwork()
        {
            System.Timers.Timer timer1 = new System.Timers.Timer();
            timer1.Interval = 1000;
            // Makes Elapsed run on the form's thread so the handler can touch BTN_getcheck
            // directly.
            timer1.SynchronizingObject = this;
            timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.timer1EventProcessor);
            timer1.Enabled = true;           
        }

        /// <summary>
        /// Trace: after a successful request the button reads "60秒"; the first tick writes "60秒"
        /// again and drops the count to 59, and the tick that writes "1秒" brings it to 0, which
        /// re-enables the button and restores its caption.
        /// </summary>
        public void timer1EventProcessor(Object source, System.Timers.ElapsedEventArgs e)
        {
            if (_sendCheck == false)
            {
                return;
            }
            BTN_getcheck.Text = string.Format("{0}秒",_lastCheckTime);
            _lastCheckTime--;
            if (_lastCheckTime <= 0)
            {
                _sendCheck = false;
                _lastCheckTime = 60;
                BTN_getcheck.Enabled = true;
                BTN_getcheck.Text = "获取验证码";
            }
        }

        /// <summary>
        /// The focus handlers below share one pattern: on focus, clear the box if it holds its
        /// placeholder; on leaving, put the placeholder back if the box is empty.
        /// </summary>
        private void Input_account_GotFocus(object sender, EventArgs e)
        {
            if (Input_account.Text == default_tb_account)
            {
                Input_account.Text = "";
            }
        }

        private void Input_account_LostFocus(object sender, EventArgs e)
        {
            if (Input_account.Text == "")
            {
                Input_account.Text = default_tb_account;
            }
        }

        private void Input_imagecheck_GotFocus(object sender, EventArgs e)
        {
            if (Input_imagecheck.Text == default_tb_imagecheck)
            {
                Input_imagecheck.Text = "";
            }
        }

        private void Input_imagecheck_LostFocus(object sender, EventArgs e)
        {
            if (Input_imagecheck.Text == "")
            {
                Input_imagecheck.Text = default_tb_imagecheck;
            }
        }

        private void Input_smscheck_GotFocus(object sender, EventArgs e)
        {
            if (Input_smscheck.Text == default_tb_smscheck)
            {
                Input_smscheck.Text = "";
            }
        }

        private void Input_smscheck_LostFocus(object sender, EventArgs e)
        {
            if (Input_smscheck.Text == "")
            {
                Input_smscheck.Text = default_tb_smscheck;
            }
        }

        private void Input_password_GotFocus(object sender, EventArgs e)
        {
            if (Input_password.Text == default_tb_newpassword)
            {
                // Masking starts only once real input begins; Multiline is turned off because a
                // TextBox masks with PasswordChar only in single-line mode.
                Input_password.PasswordChar = '*';
                Input_password.Multiline = false;
                Input_password.Text = "";
            }
        }

        private void Input_password_LostFocus(object sender, EventArgs e)
        {
            if (Input_password.Text == "")
            {
                Input_password.Text = default_tb_newpassword;
                // default(char) is '\0', which turns masking off so the placeholder reads as plain
                // text.
                Input_password.PasswordChar = default(char);
                Input_password.UseSystemPasswordChar = false;
            }
        }

        private void Input_password_TextChanged(object sender, EventArgs e)
        {

        }

        private void Input_password2_GotFocus(object sender, EventArgs e)
        {
            if (Input_password2.Text == default_tb_newpassword2)
            {
                Input_password2.PasswordChar = '*';
                Input_password2.Multiline = false;
                Input_password2.Text = "";
            }
        }

        private void Input_password2_LostFocus(object sender, EventArgs e)
        {
            if (Input_password2.Text == "")
            {
                Input_password2.Text = default_tb_newpassword2;
                Input_password2.PasswordChar = default(char);
                Input_password2.UseSystemPasswordChar = false;
            }
        }

        private void Input_password2_TextChanged(object sender, EventArgs e)
        {

        }


        private void PB_imagecheck_Click(object sender, EventArgs e)
        {
            _resetImageCode(); 
        }

        private void _resetImageCode()
        {
            // Next excludes its upper bound, so the key falls in 10000000..999999998.
            _randKey = new Random().Next(10000000, 999999999);
            byte[] b = WebClientHelper.PostAsync_RequestImageCode(_randKey, "YOUR_APP_SOURCE", Define.g_secretKey);
            
            if (b == null)
            {
                return;
            }

            // The MemoryStream stays open because an image from Image.FromStream needs its stream
            // for as long as the image is used.
            Image image = Image.FromStream(new MemoryStream(b));
            // The old image is disposed only after the new one is assigned, so the PictureBox
            // never paints a disposed image.
            Image old = PB_imagecheck.Image;
            PB_imagecheck.Image = image;
            if (old != null)
            {
                old.Dispose();
            }
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, each writing its own hint; the image
        /// code is not checked here, only the SMS code.
        /// </summary>
        private void BTN_forget_Click(object sender, EventArgs e)
        {
            string account = Input_account.Text;
            if (string.IsNullOrEmpty(account) || account == default_tb_account)
            {
                LB_tootip.Text = Define.ErrorTip_PhoneNumber;
                return;
            }
            string newpassword = Input_password.Text;
            string newpassword2 = Input_password2.Text;

            // An empty password returns without a hint; a placeholder never gets here empty.
            if (string.IsNullOrEmpty(newpassword))
            {
               return;
            }
            // If neither password box was touched, " 设置新密码" and " 确认密码" differ, so untouched
            // fields end up here.
            if (newpassword != newpassword2)
            {
                LB_tootip.Text = Define.ErrorTip_RePassword;
                return;
            }

            // A 7-character password such as "abc1234" is rejected; 8 or more passes.
            if (newpassword.Length < 8)
            {
                LB_tootip.Text = Define.ErrorTip_PasswordCount;
                return;
            }

            string checkCode = Input_smscheck.Text;
            if (string.IsNullOrEmpty(checkCode) || checkCode == default_tb_smscheck)
            {
                LB_tootip.Text = Define.ErrorTip_SMSCheck;
                return;
            }

            string result = WebClientHelper.PostAsync_ResetPassword(account, "YOUR_APP_SOURCE", checkCode, newpassword, Define.g_secretKey);
            if (string.IsNullOrEmpty(result))
            {
                return;
            }
            Console.WriteLine("===>result:"+result);
            var getResult = JsonConvert.DeserializeObject<JPGetCheck>(result);
            if (getResult == null)
            {
                return;
            }
            // On a server error the message stays visible because ResetForm does not touch
            // LB_tootip, but every field and the image code are reset.
            if (getResult.code != 0)
            {
                LB_tootip.Text = getResult.msg;
                ResetForm(); 
                return;
            }
            LB_tootip.Text = "";

            // Walks up from the direct parent until a control named "panel_right" is found or the
            // chain ends.
            Control control = this.Parent;
            while (control != null)
            {
                if (control.Name == "panel_right")
                {
                    break;
                }
                control = control.Parent;
            }

            // If no such ancestor exists, nothing changes on screen after a successful reset.
            if (control != null && control.Name == "panel_right")
            {
                control.Controls.Clear();
                FormTransfrom childForm = new FormTransfrom();
                if (childForm != null)
                {
                    // TopLevel must be false before a Form can be added to another control's
                    // Controls.
                    childForm.TopLevel = false;
                    childForm.SetTitle("密码修改成功！");
                    control.Controls.Add(childForm);
                    childForm.Show();
                }
            }
        }

        /// <summary>
        /// Leaves LB_tootip and the SMS countdown alone, so a running countdown keeps going across
        /// resets.
        /// </summary>
        public void ResetForm()
        {
            _resetImageCode();
            Input_account.Text = default_tb_account;
            Input_imagecheck.Text = default_tb_imagecheck;
            Input_smscheck.Text = default_tb_smscheck;
            Input_password.Text = default_tb_newpassword;
            Input_password.PasswordChar = default(char);
            Input_password.UseSystemPasswordChar = false;
            Input_password2.Text = default_tb_newpassword2;
            Input_password2.PasswordChar = default(char);
            Input_password2.UseSystemPasswordChar = false;
        }

        /// <summary>
        /// The four handlers below swap the submit button's image for press, release, hover and
        /// leave; Update repaints at once instead of waiting for the next paint message.
        /// </summary>
        private void BTN_forget_MouseDown(object sender, MouseEventArgs e)
        {
            BTN_forget.Image = Properties.Resources.BTN_Tijiao2;
            BTN_forget.Update();
        }

        private void BTN_forget_MouseUp(object sender, MouseEventArgs e)
        {
            BTN_forget.Image = Properties.Resources.BTN_Tijiao3;
            BTN_forget.Update();
        }

        private void BTN_forget_MouseEnter(object sender, EventArgs e)
        {
            BTN_forget.Image = Properties.Resources.BTN_Tijiao3;
            BTN_forget.Update();
        }

        private void BTN_forget_MouseLeave(object sender, EventArgs e)
        {
            BTN_forget.Image = Properties.Resources.BTN_Tijiao;
            BTN_forget.Update();
        }

        /// <summary>
        /// Wired to MouseClick, so only mouse clicks reach it; activating the button from the
        /// keyboard raises Click, not MouseClick.
        /// </summary>
        private void BTN_getcheck_MouseClick(object sender, MouseEventArgs e)
        {
            string account = Input_account.Text;
            if (string.IsNullOrEmpty(account) || account == default_tb_account)
            {
                LB_tootip.Text = Define.ErrorTip_PhoneNumber;
                return;
            }

            string imgcheck = Input_imagecheck.Text;
            if (string.IsNullOrEmpty(imgcheck) || imgcheck == default_tb_imagecheck)
            {
                LB_tootip.Text = Define.ErrorTip_ImageCheck;
                return;
            }

            try
            {
                // Sends the same _randKey used for the image shown, plus the characters the user
                // typed from it.
                string data = WebClientHelper.PostAsync_RequestSMSByRegister(account, "2", _randKey.ToString(), imgcheck, Define.g_secretKey);
                if (string.IsNullOrEmpty(data))
                {
                    return;
                }

                Console.WriteLine("===>result:" + data);
                var getResult = JsonConvert.DeserializeObject<JPGetCheck>(data);
                if (getResult == null)
                {
                    return;
                }
                if (getResult.code != 0)
                {
                    LB_tootip.Text = getResult.msg;
                }
                else
                {
                    LB_tootip.Text = "";
                    // Guard keeps a second success during a countdown from restarting it.
                    if (_sendCheck == false)
                    {
                        _sendCheck = true;
                        BTN_getcheck.Text = "60秒";
                        BTN_getcheck.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the request or JSON parsing is only written to the console;
                // the hint label and button stay as they were.
                Console.WriteLine(ex.Message);
      
            }

        }
        #endregion

        #region LinkLabel Event process     
        private void LL_backlogin_MouseEnter(object sender, EventArgs e)
        {
            LL_backlogin.LinkColor = Define.g_LinkForceColor;
        }

        private void LL_backlogin_MouseLeave(object sender, EventArgs e)
        {
            LL_backlogin.LinkColor = Define.g_LinkNormalColor;
        }

        private void LL_backlogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        #endregion
        #region Common Control Event process
        /// <summary>
        /// Resets this form, notifies the native and managed close callbacks with "1", then hides the
        /// ancestor named "FormBG".
        /// </summary>
        private void BTN_close_Click(object sender, EventArgs e)
        {
            // Searches ancestors for a control named "FormBG", the container hidden at the end.
            Control fromFormBG = this.Parent;
            while (fromFormBG != null)
            {
                if (fromFormBG.Name == "FormBG")
                {
                    break;
                }
                fromFormBG = fromFormBG.Parent;
            }
            // Resets before hiding, so the form is clean the next time it appears.
            ResetForm();
            CallBackHandler.NotifyClose();
            fromFormBG.Hide();
        }

        private void panel_control_MouseDown(object sender, MouseEventArgs e)
        {
            // Also raises this form's own MouseDown event, with coordinates relative to
            // panel_control.
            base.OnMouseDown(e);
            _mousePoint.X = e.X;
            _mousePoint.Y = e.Y;
        }

        private void panel_control_MouseMove(object sender, MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                // Climbs to the outermost ancestor; the loop starts at this, so formBG is never
                // null.
                Control formBG = this;
                while (formBG.Parent != null)
                {
                    formBG = formBG.Parent;
                }
                if (formBG != null)
                {
                    formBG.Top = Control.MousePosition.Y - _mousePoint.Y;
                    // Example: pressing at X 20 in the panel with the cursor at screen X 900 sets
                    // Left to 900 - 20 - 400 = 480.
                    formBG.Left = Control.MousePosition.X - _mousePoint.X - 400;
                }
            }
        }
        #endregion



    }
}
