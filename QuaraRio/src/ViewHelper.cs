using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace QuaraRio
{
    /// <summary>
    /// Behaviour that FormLogin, FormSMSLogin, FormRegister and FormPay share with FormForget's
    /// handlers: placeholders, dragging by panel_control, the captcha, the SMS code with its
    /// countdown, and the login reply.
    /// </summary>
    internal static class ViewHelper
    {
        /// <summary>
        /// Mono stacks child windows in the order their handles are made, not in the order of
        /// Controls, so an input box can end up under its border button. Once the handles exist,
        /// this restacks every level as Controls says, as Windows does.
        /// </summary>
        public static void RestoreZOrder(Control parent)
        {
            if (!parent.IsHandleCreated)
            {
                return;
            }
            Control[] children = new Control[parent.Controls.Count];
            parent.Controls.CopyTo(children, 0);
            for (int i = children.Length - 1; i >= 0; i--)
            {
                children[i].BringToFront();
                RestoreZOrder(children[i]);
            }
        }

        /// <summary>
        /// Mono leaves zero-sized controls out when it restacks, so an AutoSize label that was
        /// empty when RestoreZOrder ran stays under its siblings once text gives it a size. This
        /// restacks the label's parent again each time its text changes, once the change is done.
        /// </summary>
        public static void RestackWhenTextChanges(Label label)
        {
            label.TextChanged += delegate
            {
                if (label.IsHandleCreated)
                {
                    label.BeginInvoke(new MethodInvoker(delegate { RestoreZOrder(label.Parent); }));
                }
            };
        }

        /// <summary>
        /// Parses a server reply, logging it; null when there is none.
        /// </summary>
        public static FormForget.JPGetCheck Reply(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return null;
            }
            Console.WriteLine("===>result:" + data);
            return JsonConvert.DeserializeObject<FormForget.JPGetCheck>(data);
        }

        /// <summary>
        /// A refusal shows the server's message. Success hands the reply to the game and hides the
        /// login window that holds view.
        /// </summary>
        public static void FinishLogin(Control view, Label tootip, string result)
        {
            if (Accepted(tootip, result))
            {
                CallBackHandler.NotifyLogin(result);
                view.TopLevelControl.Hide();
            }
        }

        /// <summary>
        /// True when the reply says code 0. A refusal shows the server's message on tootip and
        /// success clears it; without a reply nothing changes.
        /// </summary>
        public static bool Accepted(Label tootip, string data)
        {
            FormForget.JPGetCheck getResult = Reply(data);
            if (getResult == null)
            {
                return false;
            }
            tootip.Text = getResult.code != 0 ? getResult.msg : "";
            return getResult.code == 0;
        }

        /// <summary>
        /// Loads a captcha for a new key into picture and returns the key, as FormForget's
        /// _resetImageCode does. Without a reply the picture keeps its image.
        /// </summary>
        public static int ResetImageCode(PictureBox picture)
        {
            int randKey = new Random().Next(10000000, 999999999);
            byte[] b = WebClientHelper.PostAsync_RequestImageCode(randKey, "YOUR_APP_SOURCE", Define.g_secretKey);
            if (b != null)
            {
                Image old = picture.Image;
                picture.Image = Image.FromStream(new MemoryStream(b));
                if (old != null)
                {
                    old.Dispose();
                }
            }
            return randKey;
        }

        /// <summary>
        /// Asks for an SMS code of the given type for the captcha shown under randKey, as
        /// FormForget's BTN_getcheck_MouseClick does, and starts the countdown on success.
        /// </summary>
        public static void RequestSMS(TextBox account, TextBox imagecheck, string type, int randKey, Label tootip, Button getcheck)
        {
            if (IsEmpty(account))
            {
                tootip.Text = Define.ErrorTip_PhoneNumber;
                return;
            }
            if (IsEmpty(imagecheck))
            {
                tootip.Text = Define.ErrorTip_ImageCheck;
                return;
            }
            if (Accepted(tootip, WebClientHelper.PostAsync_RequestSMSByRegister(account.Text, type, randKey.ToString(), imagecheck.Text, Define.g_secretKey)))
            {
                StartCountdown(getcheck);
            }
        }

        /// <summary>
        /// The designer's initial Text becomes the placeholder, kept in Tag: focus clears it, and
        /// leaving the box empty restores it. A password box masks only what the user types.
        /// </summary>
        public static void AttachPlaceholder(TextBox box, bool password)
        {
            box.Tag = box.Text;
            box.GotFocus += delegate
            {
                if (box.Text == (string)box.Tag)
                {
                    box.PasswordChar = password ? '*' : default(char);
                    box.Text = "";
                }
            };
            box.LostFocus += delegate
            {
                if (box.Text == "")
                {
                    ResetPlaceholder(box);
                }
            };
        }

        public static void ResetPlaceholder(TextBox box)
        {
            box.Text = (string)box.Tag;
            box.PasswordChar = default(char);
        }

        /// <summary>
        /// True when the box is empty or still shows its placeholder.
        /// </summary>
        public static bool IsEmpty(TextBox box)
        {
            return string.IsNullOrEmpty(box.Text) || box.Text == (string)box.Tag;
        }

        /// <summary>
        /// Dragging panel moves its outermost ancestor. left is how far the view sits from that
        /// ancestor's left edge: 400 for a view inside FormBG's panel_right, as in FormForget.
        /// </summary>
        public static void AttachDrag(Control panel, int left)
        {
            Point grab = Point.Empty;
            panel.MouseDown += delegate (object sender, MouseEventArgs e)
            {
                grab = e.Location;
            };
            panel.MouseMove += delegate (object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    Control top = panel;
                    while (top.Parent != null)
                    {
                        top = top.Parent;
                    }
                    top.Top = Control.MousePosition.Y - grab.Y;
                    top.Left = Control.MousePosition.X - grab.X - left;
                }
            };
        }

        /// <summary>
        /// Disables the SMS button and counts down from "60秒" once a second, then restores
        /// "获取验证码". A running countdown is not restarted.
        /// </summary>
        public static void StartCountdown(Button button)
        {
            if (!button.Enabled)
            {
                return;
            }
            int lastCheckTime = 60;
            button.Enabled = false;
            button.Text = "60秒";
            Timer timer = new Timer();
            timer.Interval = 1000;
            timer.Tick += delegate
            {
                lastCheckTime--;
                button.Text = string.Format("{0}秒", lastCheckTime);
                if (lastCheckTime <= 0)
                {
                    timer.Dispose();
                    button.Enabled = true;
                    button.Text = "获取验证码";
                }
            };
            timer.Start();
        }
    }
}
