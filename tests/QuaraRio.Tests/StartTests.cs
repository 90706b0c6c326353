/*
 * Checks start-up and the login window: init storing the cpid and opening the update gate, init
 * failing when its companion assembly is absent, the login view's close and login replies, and two
 * Define helpers. Login tests open the background with pwzLogin and act on whatever view Kit.View
 * reports, typing into fields and firing handlers by name. They then read what reached the game
 * from the shared Kit's recorded closes and logins.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuaraRio.Tests
{
    [Collection("kit")]
    public class StartTests
    {
        private readonly Kit _kit;

        public StartTests(Kit kit)
        {
            _kit = kit;
        }

        [Fact]
        public void Init_hands_on_the_cpid_builds_the_windows_and_opens_the_gate()
        {
            // pwzUpdate answers 0 once init has succeeded.
            Assert.Equal(10086, Define.g_cpId);
            Assert.NotNull(Kit.Held("_formPay"));
            Assert.Equal(0, BrideDex.BrideDex.pwzUpdate(""));
        }

        [Fact]
        public void Bad_cpid_keeps_the_gate_shut()
        {
            // The Kit recorded two calls made before init, each refused with the same
            // not-initialised message.
            Assert.Equal(2, _kit.BeforeInit.Count);
            Assert.All(_kit.BeforeInit, e => Assert.Equal("程序未能初始化，请检查配置！", e.Message));

            // A copy of BrideDex.dll without QuaraRio.dll beside it can't load the windows.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The copy is loaded by path from the temp folder, so it is a separate assembly with
            // fresh static state. Its init therefore really runs, and it fails.
            File.Copy(typeof(BrideDex.BrideDex).Assembly.Location, Path.Combine(folder, "BrideDex.dll"));
            Type alone = Assembly.LoadFile(Path.Combine(folder, "BrideDex.dll")).GetType("BrideDex.BrideDex");
            Assert.False((bool)alone.GetMethod("init").Invoke(null, new object[] { 10086L }));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Login_shows_the_login_view_and_close_tells_the_game()
        {
            BrideDex.BrideDex.pwzLogin("");
            Assert.True(Kit.Held("_formBG").Visible);
            Assert.IsType<FormLogin>(Kit.View);

            Kit.Click(Kit.View, "BTN_close_Click");
            // Closing the login view reports "1" to the game's close handler and hides the
            // background.
            Assert.Equal("1", _kit.Closes.Last());
            Assert.False(Kit.Held("_formBG").Visible);

            BrideDex.BrideDex.pwzLogin("");
            BrideDex.BrideDex.pwzTopWindowLogin("");
            BrideDex.BrideDex.pwzCloseWindowLogin("");
            Assert.False(Kit.Held("_formBG").Visible);
        }

        [Fact]
        public void Account_login_hands_the_reply_to_the_game_and_hides()
        {
            string phone = Kit.NewPhone();
            // A fresh phone per test keeps registration clear of the duplicate-account refusal
            // shown in ViewTests.
            _kit.Register(phone, "abc12345");
            BrideDex.BrideDex.pwzLogin("");
            Form view = Kit.View;

            Kit.Type(view, "Input_account", phone);
            // With a password one digit off, the view shows the password tip and the background
            // stays shown. Only the right password passes a reply carrying the account to the
            // game.
            Kit.Type(view, "Input_password", "abc12346");
            Kit.Click(view, "BTN_login_Click");
            Assert.Equal(Define.ErrorTip_Password, Kit.Tip(view));
            Assert.True(Kit.Held("_formBG").Visible);

            Kit.Type(view, "Input_password", "abc12345");
            Kit.Click(view, "BTN_login_Click");
            Assert.Contains("\"account\":\"" + phone + "\"", _kit.Logins.Last());
            Assert.False(Kit.Held("_formBG").Visible);
        }

        [Fact]
        public void Login_without_a_phone_sends_nothing()
        {
            BrideDex.BrideDex.pwzLogin("");
            int logins = _kit.Logins.Count;
            // With no phone typed, login stops at the phone tip, and the recorded login count does
            // not change.
            Kit.Click(Kit.View, "BTN_login_Click");
            Assert.Equal(Define.ErrorTip_PhoneNumber, Kit.Tip(Kit.View));
            Assert.Equal(logins, _kit.Logins.Count);
        }

        [Fact]
        public void Login_button_control_shows_its_280_by_42_image()
        {
            Assert.Equal(new System.Drawing.Size(280, 42), Kit.Find<Button>(new ButtonBRIRIVO(), "BTN_login").Image.Size);
        }

        [Fact]
        public void Define_helpers_give_the_folder_and_the_time()
        {
            // The folder path uses forward slashes and ends in one. The time is milliseconds since
            // the Unix epoch, allowed one second either way.
            string folder = Path.GetDirectoryName(typeof(Define).Assembly.Location).Replace('\\', '/') + "/";
            Assert.Equal(folder, Define.GetAssemblyPath());
            long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
            Assert.InRange(Define.currentTimeMillis(), now - 1000, now + 1000);
        }
    }
}
