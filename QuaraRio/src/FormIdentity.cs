/*
 * Collects a real name and an ID number, submits them with the stored id through WebClientHelper,
 * and on a zero result code swaps the input panel for a success panel that shows both values
 * partly masked. The two text boxes use their own text as placeholders, cleared and restored by
 * the focus handlers. Closing only hides the form, and every show or hide runs ResetForm, so one
 * instance is reused. The constructor posts Accomplish to the captured UI context to load a logo,
 * and dragging panel_control moves the outermost window.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace QuaraRio
{
    public partial class FormIdentity : Form
    {
        /// <summary>
        /// Shape of the JSON reply; code 0 means success, and any other code shows msg in the
        /// tooltip label.
        /// </summary>
        public class JPGetCheck
        {
            public int code;
            public String msg;
        }

        private SynchronizationContext m_SyncContext = null;
        private Point _mousePoint;
        /// <summary>
        /// Placeholder texts; the focus handlers and the submit check compare against these exact
        /// strings, leading space included.
        /// </summary>
        private string default_tb_name = " 真实姓名";
        private string default_tb_number = " 身份证号码";
        /// <summary>
        /// Stays empty until SetEvritraId is called, and submitting while it is empty does
        /// nothing.
        /// </summary>
        private string _evritraId = "";

        /// <summary>
        /// The focus handlers are wired here, not in the designer, so the placeholder logic is
        /// attached before the form is first shown.
        /// </summary>
        public FormIdentity()
        {
            InitializeComponent();
            this.Input_name.GotFocus += new System.EventHandler(this.tb_name_GotFocus);
            this.Input_name.LostFocus += new System.EventHandler(this.tb_name_LostFocus);
            this.Input_number.GotFocus += new System.EventHandler(this.tb_number_GotFocus);
            this.Input_number.LostFocus += new System.EventHandler(this.tb_number_LostFocus);
            this.LB_tootip.Text = "";
            // The tooltip is cleared after registration with ViewHelper, so the designer's sample
            // text never shows.
            ViewHelper.RestackWhenTextChanges(LB_tootip);
            // 获得UI线程句柄
            m_SyncContext = SynchronizationContext.Current;
            // UI线程抛送消息  
            ThreadProcSafePost(false);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // Runs on both showing and hiding, so leftover input, messages and success details are
            // gone before the form is seen again.
            base.OnVisibleChanged(e);
            // Reset runs before the z-order call, so the restacking sees the cleared labels and
            // the input panel in front.
            ResetForm();
            ViewHelper.RestoreZOrder(this);
        }
        public void ResetForm()
        {
            Input_name.Text = default_tb_name;
            Input_number.Text = default_tb_number;
            LB_tootip.Text = "";
            LB_SuccessName.Text = "";
            LB_SuccessNumber.Text = "";
            ModifyPanel.Show();
            SuccessPanel.Hide();
        }

        private void ThreadProcSafePost(bool result)
        {
            // Post queues Accomplish on the captured context and returns at once, so the logo
            // loads after the constructor finishes.
            m_SyncContext.Post(new SendOrPostCallback(Accomplish), result);
            
        }
        /// <summary>
        /// Keeps the designer logo when no logo URL is set, or when the logo can't be fetched or
        /// read. Otherwise the image is fetched and replaced inside this posted callback, on the UI
        /// thread. The result argument is not read.
        /// </summary>
        private void Accomplish(object result)
        {

            if (!(string.IsNullOrEmpty(Define.g_LogoUrl)))
            {
                try
                {
                    // 转换为Stream进行访问
                    using (WebResponse response = WebRequest.Create(Define.g_LogoUrl).GetResponse())
                    {
                        // An image reads its stream for as long as it lives, so it gets a copy.
                        MemoryStream getStream = new MemoryStream();
                        response.GetResponseStream().CopyTo(getStream);
                        // 设置图片
                        this.PB_logo.Image = Image.FromStream(getStream);
                    }
                }
                catch (Exception ex)
                {
                    // A failed download leaves the designer image in place; the error only goes to
                    // the console.
                    Console.WriteLine(ex.Message);
                }
            }
        }
        /// <summary>
        /// Must be called before a submit can reach the server; the latest value wins.
        /// </summary>
        public void SetEvritraId(string lenovoid)
        {
            _evritraId = lenovoid;
        }
        private void tb_name_GotFocus(object sender, EventArgs e)
        {
            // Only the exact placeholder is cleared, so text the user typed survives refocusing.
            if (Input_name.Text == default_tb_name)
            {
                Input_name.Text = "";
            }
        }

        private void tb_name_LostFocus(object sender, EventArgs e)
        {
            // An empty box gets the placeholder back, which the submit check then treats as
            // missing input.
            if (Input_name.Text == "")
            {
                Input_name.Text = default_tb_name;
            }
        }

        private void tb_number_GotFocus(object sender, EventArgs e)
        {
            if (Input_number.Text == default_tb_number)
            {
                Input_number.Text = "";
            }
        }

        private void tb_number_LostFocus(object sender, EventArgs e)
        {
            if (Input_number.Text == "")
            {
                Input_number.Text = default_tb_number;
            }
        }


        protected override void OnClosing(CancelEventArgs e)
        {
            // Cancelling the close keeps the instance and its stored id alive; the form is only
            // hidden.
            e.Cancel = true;
            this.Hide();
        }
        private void BTN_register_Click(object sender, EventArgs e)
        {
            string user_name = Input_name.Text;
            // Empty input or the untouched placeholder stops the submit with a message in the
            // tooltip.
            if (string.IsNullOrEmpty(user_name) || user_name == default_tb_name)
            {
                LB_tootip.Text = "请输入正确的证件号码";
                return;
            }
            string identity_number = Input_number.Text;
            if (string.IsNullOrEmpty(identity_number) || identity_number == default_tb_number)
            {
                LB_tootip.Text = "请输入正确的证件号码";
                return;
            }
            if(string.IsNullOrEmpty(_evritraId))
            {
                Console.WriteLine("====>BRIRIVO Error!evritraId is null!");
                return;
            }
            // The reply is used as a string right here; an empty reply or a null deserialize
            // result returns without any message.
            String content = WebClientHelper.PostAsync_RequestRealIdentity(_evritraId, user_name, identity_number, Define.g_cpId, Define.currentTimeMillis(), "YOUR_APP_SECRET");
            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            JPGetCheck getResult = JsonConvert.DeserializeObject<JPGetCheck>(content);
            if (getResult == null)
            {
                return;
            }
            if (getResult.code != 0)
            {
                this.LB_tootip.Text = getResult.msg;
                return;
            }
            // Both panels sit at the same place and size, so showing SuccessPanel replaces the
            // inputs in view.
            ModifyPanel.Hide();
            SuccessPanel.Show();
            LB_tootip.Text = "实名认证成功";
            string show_name = "";
            string show_number = "";
            // Masks only the second character; e.g. a three-letter name "ABC" becomes "A*C", and a
            // one-letter name stays unmasked.
            for (int i = 0; i < user_name.Length; i++)
            {
                if (i == 1)
                {
                    show_name += "*";
                }
                else
                {
                    show_name += user_name[i].ToString();
                }
            }
            // Masks indices 6 to 13; an 18-character number keeps its first six and last four
            // characters, e.g. "123456789012345678" becomes "123456********5678", while a number
            // of six characters or fewer is shown whole.
            for (int j = 0; j < identity_number.Length; j++)
            {
                if (j > 5 && j < 14)
                {
                    show_number += "*";
                }
                else
                {
                    show_number += identity_number[j].ToString();
                }
            }
            LB_SuccessName.Text = "真实姓名  " + show_name;
            LB_SuccessNumber.Text = "身份证号  " + show_number;
        }
        private void panel_control_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Stores the press point relative to panel_control, so the move handler can keep that
            // spot under the cursor.
            _mousePoint.X = e.X;
            _mousePoint.Y = e.Y;
        }

        private void panel_control_MouseMove(object sender, MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (e.Button == MouseButtons.Left)
            {
                Control c = this;
                // Climbs to the outermost control, so when this form is embedded in another, the
                // host window moves instead.
                while (c.Parent != null)
                    c = c.Parent;
                if (c != null)
                {
                    // Screen cursor position minus the press offset gives the new corner, e.g.
                    // cursor at (500, 300) with offset (20, 10) puts the window at (480, 290).
                    c.Top = MousePosition.Y - _mousePoint.Y;
                    c.Left = MousePosition.X - _mousePoint.X;
                }
            }
        }

        private void BTN_register_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed image; MouseUp and MouseEnter show the hover image, and MouseLeave restores
            // the normal one.
            this.BTN_register.Image = Properties.Resources.BTN_Ok2;
            // Update repaints at once instead of waiting for the next paint message.
            this.BTN_register.Update();
        }

        private void BTN_register_MouseUp(object sender, MouseEventArgs e)
        {
            this.BTN_register.Image = Properties.Resources.BTN_Ok3;
            this.BTN_register.Update();
        }

        private void BTN_register_MouseEnter(object sender, EventArgs e)
        {
            this.BTN_register.Image = Properties.Resources.BTN_Ok3;
            this.BTN_register.Update();
        }

        private void BTN_register_MouseLeave(object sender, EventArgs e)
        {
            this.BTN_register.Image = Properties.Resources.BTN_Ok;
            this.BTN_register.Update();
        }
        
        private void BTN_cancel_MouseDown(object sender, MouseEventArgs e)
        {
            this.BTN_cancel.Image = Properties.Resources.BTN_Cancel2;
            this.BTN_cancel.Update();
        }

        private void BTN_cancel_MouseUp(object sender, MouseEventArgs e)
        {
            this.BTN_cancel.Image = Properties.Resources.BTN_Cancel3;
            this.BTN_cancel.Update();
        }

        private void BTN_cancel_MouseEnter(object sender, EventArgs e)
        {
            this.BTN_cancel.Image = Properties.Resources.BTN_Cancel3;
            this.BTN_cancel.Update();
        }

        private void BTN_cancel_MouseLeave(object sender, EventArgs e)
        {
            this.BTN_cancel.Image = Properties.Resources.BTN_Cancel;
            this.BTN_cancel.Update();
        }

        private void BTN_close_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void Input_number_TextChanged(object sender, EventArgs e)
        {

        }

        private void BTN_cancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
    }

}
