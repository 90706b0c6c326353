/*
 * Walks the account views that share the login background: switching views through links,
 * registering, SMS login, password reset and the captcha image. Each test opens login with
 * pwzLogin and moves between views by clicking links by name. It reads the current view from
 * Kit.View again after each step, because a link or a success can put a different form there.
 * Server-side steps go through the Kit's service, and the test reads the issued SMS code and
 * captcha from that service to enter them. Phones come from Kit.NewPhone, so each test registers
 * an account of its own.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace QuaraRio.Tests
{
    [Collection("kit")]
    public class ViewTests
    {
        private readonly Kit _kit;

        public ViewTests(Kit kit)
        {
            _kit = kit;
        }

        [Fact]
        public void Links_switch_views_and_back_links_return_to_login()
        {
            BrideDex.BrideDex.pwzLogin("");
            // LL_accounts on the SMS view leads back to the account login, and LL_register is
            // reached from there.
            Kit.ClickLink(Kit.View, "LL_sms");
            Assert.IsType<FormSMSLogin>(Kit.View);
            Kit.ClickLink(Kit.View, "LL_accounts");
            Kit.ClickLink(Kit.View, "LL_register");
            Assert.IsType<FormRegister>(Kit.View);
            Kit.ClickLink(Kit.View, "LL_backlogin");
            Kit.ClickLink(Kit.View, "LL_forget");
            Assert.IsType<FormForget>(Kit.View);
            Kit.ClickLink(Kit.View, "LL_backlogin");
            Assert.IsType<FormLogin>(Kit.View);
        }

        [Fact]
        public void Register_shows_the_success_screen_and_refuses_bad_input()
        {
            string phone = Kit.NewPhone();
            _kit.Register(phone, "abc12345");
            Form done = Kit.View;
            Assert.Equal("恭喜注册成功！", Kit.Find<Label>(done, "LB_title").Text);
            // Clicking the success screen returns to the login view.
            Kit.Click(done, "FormTransfrom_MouseClick");
            Assert.IsType<FormLogin>(Kit.View);

            // Registering the same phone again is refused with the duplicate-account tip. The
            // register view stays, so the checks below can use it.
            _kit.Register(phone, "abc12345");
            Assert.Equal(Define.ErrorTip_SameAccount, Kit.Tip(Kit.View));

            Form view = Kit.View;
            // Changing only the repeat field produces the mismatch tip. Seven matching characters
            // then get the length tip, while the eight-character passwords used elsewhere in these
            // tests are accepted.
            Kit.Type(view, "Input_password2", "abc12346");
            Kit.Click(view, "BTN_register_Click");
            Assert.Equal(Define.ErrorTip_RePassword, Kit.Tip(view));
            Kit.Type(view, "Input_password", "abc1234");
            Kit.Type(view, "Input_password2", "abc1234");
            Kit.Click(view, "BTN_register_Click");
            Assert.Equal(Define.ErrorTip_PasswordCount, Kit.Tip(view));
        }

        [Fact]
        public void SMS_login_counts_down_and_hands_the_reply_to_the_game()
        {
            string phone = Kit.NewPhone();
            _kit.Register(phone, "abc12345");
            BrideDex.BrideDex.pwzLogin("");
            Kit.ClickLink(Kit.View, "LL_sms");
            Form view = Kit.View;

            // Requesting a code sets the button to the 60-second countdown and disables it.
            _kit.RequestSms(view, phone);
            Button getcheck = Kit.Find<Button>(view, "BTN_getcheck");
            Assert.Equal("60秒", getcheck.Text);
            Assert.False(getcheck.Enabled);

            // A made-up code gets the SMS tip. The code the service issued for this phone then
            // logs in, sends the account to the game and hides the background.
            Kit.Type(view, "Input_smscheck", "000000");
            Kit.Click(view, "BTN_login_Click");
            Assert.Equal(Define.ErrorTip_SMSCheck, Kit.Tip(view));

            Kit.Type(view, "Input_smscheck", _kit.Service.SmsCode(phone));
            Kit.Click(view, "BTN_login_Click");
            Assert.Contains("\"account\":\"" + phone + "\"", _kit.Logins.Last());
            Assert.False(Kit.Held("_formBG").Visible);
        }

        [Fact]
        public void Forget_password_resets_it_so_only_the_new_one_logs_in()
        {
            string phone = Kit.NewPhone();
            _kit.Register(phone, "abc12345");
            BrideDex.BrideDex.pwzLogin("");
            Kit.ClickLink(Kit.View, "LL_forget");
            Form view = Kit.View;

            Kit.Type(view, "Input_account", phone);
            // A wrong image code blocks the SMS request with the captcha tip. RequestSms then gets
            // a code sent for the phone.
            Kit.Type(view, "Input_imagecheck", "wrong");
            Kit.Click(view, "BTN_getcheck_MouseClick");
            Assert.Equal(Define.ErrorTip_ImageCheck, Kit.Tip(view));

            _kit.RequestSms(view, phone);
            Kit.Type(view, "Input_smscheck", _kit.Service.SmsCode(phone));
            Kit.Type(view, "Input_password", "xyz98765");
            Kit.Type(view, "Input_password2", "xyz98765");
            Kit.Click(view, "BTN_forget_Click");
            Assert.Equal("密码修改成功！", Kit.Find<Label>(Kit.View, "LB_title").Text);

            // The reset is checked directly against the login endpoint. The new password answers
            // code 0, and the old one gets the password tip.
            Assert.Contains("\"code\":0", WebClientHelper.PostAsync_Login(phone, "YOUR_APP_SOURCE", "xyz98765", Define.g_secretKey));
            Assert.Contains(Define.ErrorTip_Password, WebClientHelper.PostAsync_Login(phone, "YOUR_APP_SOURCE", "abc12345", Define.g_secretKey));
        }

        [Fact]
        public void Forget_password_refuses_a_wrong_SMS_code()
        {
            string phone = Kit.NewPhone();
            _kit.Register(phone, "abc12345");
            BrideDex.BrideDex.pwzLogin("");
            Kit.ClickLink(Kit.View, "LL_forget");
            Form view = Kit.View;

            _kit.RequestSms(view, phone);
            // The countdown goes on, and only on the window's own thread.
            Button getcheck = Kit.Find<Button>(view, "BTN_getcheck");
            // The button text is sampled, then messages are pumped for up to three seconds so the
            // countdown timer can tick and change it.
            string shown = getcheck.Text;
            bool offThread = false;
            // Each text change ORs in InvokeRequired, so a change raised off the UI thread leaves
            // the flag set for good.
            getcheck.TextChanged += delegate { offThread |= getcheck.InvokeRequired; };
            for (DateTime end = DateTime.Now.AddSeconds(3); getcheck.Text == shown && DateTime.Now < end; Thread.Sleep(20))
            {
                Application.DoEvents();
            }
            Assert.NotEqual(shown, getcheck.Text);
            Assert.False(offThread);

            // With a wrong code the reset is refused with the SMS tip. The view object stays the
            // same rather than being replaced by the success screen.
            Kit.Type(view, "Input_smscheck", "000000");
            Kit.Type(view, "Input_password", "xyz98765");
            Kit.Type(view, "Input_password2", "xyz98765");
            Kit.Click(view, "BTN_forget_Click");
            Assert.Equal(Define.ErrorTip_SMSCheck, Kit.Tip(view));
            Assert.Same(view, Kit.View);
        }

        [Fact]
        public void Clicking_the_captcha_loads_a_new_image_for_a_new_key()
        {
            BrideDex.BrideDex.pwzLogin("");
            Kit.ClickLink(Kit.View, "LL_forget");
            Form view = Kit.View;
            PictureBox picture = Kit.Find<PictureBox>(view, "PB_imagecheck");
            // The captcha key is read before the click. The click must bring a new image object
            // and a new key, and the service must hold a captcha for that new key.
            int key = Kit.RandKey(view);
            System.Drawing.Image image = picture.Image;

            Kit.Click(view, "PB_imagecheck_Click");
            Assert.NotSame(image, picture.Image);
            Assert.NotEqual(key, Kit.RandKey(view));
            Assert.NotNull(_kit.Service.Captcha(Kit.RandKey(view)));
        }
    }
}
