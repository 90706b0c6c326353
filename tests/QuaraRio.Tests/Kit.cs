using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuaraRio.Tests
{
    /// <summary>
    /// One kit for the whole run, as a game has: the service stand-in on a free port, a bad
    /// pwzInit whose refusals are kept, then pwzInit("10086") with the three handlers registered.
    /// </summary>
    public class Kit : IDisposable
    {
        public readonly ServiceStub.ServiceStub Service;
        public readonly List<Exception> BeforeInit = new List<Exception>();
        public readonly List<string> Logins = new List<string>();
        public readonly List<string> Closes = new List<string>();
        public readonly List<string> Pays = new List<string>();

        public Kit()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Service = new ServiceStub.ServiceStub(port);
            Service.Start();
            Environment.SetEnvironmentVariable(WebClientHelper.ServiceUrlVariable, "http://127.0.0.1:" + port + "/");

            BrideDex.BrideDex.pwzInit("abc");
            BeforeInit.Add(Record.Exception(() => BrideDex.BrideDex.pwzLogin("")));
            BeforeInit.Add(Record.Exception(() => BrideDex.BrideDex.GetInstance().RegitserLoginHander(Logins.Add)));

            BrideDex.BrideDex.pwzInit("10086");
            BrideDex.BrideDex.GetInstance().RegitserLoginHander(Logins.Add);
            BrideDex.BrideDex.GetInstance().RegitserCloseHander(Closes.Add);
            BrideDex.BrideDex.GetInstance().RegitserPayHander(Pays.Add);
        }

        public void Dispose()
        {
            Service.Stop();
        }

        /// <summary>
        /// A window BrideDex holds, by its field name.
        /// </summary>
        public static Form Held(string field)
        {
            return (Form)typeof(BrideDex.BrideDex).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        public static Control PanelRight
        {
            get { return Held("_formBG").Controls.Find("panel_right", false)[0]; }
        }

        /// <summary>
        /// The view BrideDex shows in panel_right now.
        /// </summary>
        public static Form View
        {
            get { return PanelRight.Controls.OfType<Form>().Single(); }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public static string Tip(Control view)
        {
            return Find<Label>(view, "LB_tootip").Text;
        }

        public static void Type(Control view, string box, string text)
        {
            Find<TextBox>(view, box).Text = text;
        }

        /// <summary>
        /// Runs the form's own handler, as a click on the control does.
        /// </summary>
        public static void Click(Control view, string handler)
        {
            MethodInfo method = view.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            object e = method.GetParameters()[1].ParameterType == typeof(MouseEventArgs)
                ? new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) : EventArgs.Empty;
            method.Invoke(view, new object[] { null, e });
        }

        public static void ClickLink(Control view, string link)
        {
            LinkLabel label = Find<LinkLabel>(view, link);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
        }

        /// <summary>
        /// Types the phone and the captcha the stand-in drew for the view's key, then asks for the
        /// SMS code.
        /// </summary>
        public void RequestSms(Control view, string phone)
        {
            Type(view, "Input_account", phone);
            Type(view, "Input_imagecheck", Service.Captcha(RandKey(view)));
            Click(view, "BTN_getcheck_MouseClick");
        }

        public static int RandKey(Control view)
        {
            return (int)view.GetType().GetField("_randKey", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
        }

        /// <summary>
        /// Registers phone through the register view as BrideDex wires it.
        /// </summary>
        public void Register(string phone, string password)
        {
            BrideDex.BrideDex.pwzLogin("");
            ClickLink(View, "LL_register");
            Form view = View;
            RequestSms(view, phone);
            Type(view, "Input_smscheck", Service.SmsCode(phone));
            Type(view, "Input_password", password);
            Type(view, "Input_password2", password);
            Click(view, "BTN_register_Click");
        }

        private static int _phone = 0;

        public static string NewPhone()
        {
            return "1380000" + (++_phone).ToString("0000");
        }
    }

    [CollectionDefinition("kit")]
    public class KitCollection : ICollectionFixture<Kit>
    {
    }
}
