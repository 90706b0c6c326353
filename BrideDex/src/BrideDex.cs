/*
 * Drives a set of Windows Forms windows whose types live in QuaraRio.dll, which is loaded by
 * reflection from the directory of this assembly, and exposes them through static calls. The
 * pwz-prefixed entry points each take one string and return 0 when they return at all: pwzInit
 * parses it as the cpid, pwzPay reads it as JSON into JPPayArg, pwzIdentity passes it on, and the
 * rest ignore it. init must succeed first. It loads the assembly, hands the cpid to
 * QuaraRio.Define, builds every window on a separate STA thread, wires the login links and only
 * then sets _init, which the other public calls check before touching the shared static form
 * fields. The login, SMS login, register, forget and FormTransfrom views are hosted one at a time
 * inside the background window's panel_right, while the pay and identity windows are shown on
 * their own. update pumps pending window messages once the background window exists.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace BrideDex
{
    /// <summary>
    /// Values are numbered from 0 in declaration order, so each success value is even and is
    /// followed by its failure value, for example eMsg_PaySuccess is 6 and eMsg_PayFaild is 7.
    /// </summary>
    public enum MsgID
    {
        eMsg_LoginSuccess = 0, // 成功
        eMsg_LoginFaild, // 失败
        eMsg_RegisterSuccess, // 成功
        eMsg_RegisterFaild, // 失败
        eMsg_ForgetSuccess, // 成功
        eMsg_ForgetFaild, // 失败
        eMsg_PaySuccess, // 成功
        eMsg_PayFaild // 失败
    }

    /// <summary>
    /// Static bridge over window types loaded by reflection from QuaraRio.dll. Every public call
    /// except init throws unless _init is true.
    /// </summary>
    public class BrideDex
    {
        #region SDK接口高级API
        /// <summary>
        /// This is created on the first GetInstance call. init uses it only to reach this type's
        /// assembly and so find its file location.
        /// </summary>
        private static BrideDex _brideDex = null;
        /// <summary>
        /// The argument is parsed as a decimal long. A null, non-numeric or overflowing string
        /// throws inside the try, which logs the message. The bool from init is discarded, so the
        /// caller gets 0 whether or not initialization worked.
        /// </summary>
        public static int pwzInit(string pwzArgument)
        {
            try
            {
                init(long.Parse(pwzArgument));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// The argument is ignored. If init has not succeeded, the exception from login propagates
        /// to the caller, because nothing here catches it.
        /// </summary>
        public static int pwzLogin(string pwzArgument)
        {
            login();
            return 0;
        }

        public static int pwzUpdate(string pwzArgument)
        {
            update();
            return 0;
        }

        /// <summary>
        /// The argument is expected to be a JSON object whose keys map onto JPPayArg's fields, for
        /// example {"outTradeNo":"A1","buyerId":5,"prices":[6,30]}. Missing keys leave their fields
        /// null or 0. Malformed JSON throws from DeserializeObject straight to the caller.
        /// </summary>
        public static int pwzPay(string pwzArgument)
        {
            JPPayArg arg = JsonConvert.DeserializeObject<JPPayArg>(pwzArgument);

            // Fields are passed by position, so their order must follow pay's parameter list. The
            // float[] prices fits the Single[] parameter because the two are the same type.
            pay(arg.notifyUrl, arg.returnUrl, arg.outTradeNo, arg.subject,
                arg.body, arg.sellerId, arg.buyerId, arg.itbPay, arg.extraCommonParam, arg.prices);
            return 0;
        }

        public static int pwzIdentity(string pwzArgument)
        {
            identity(pwzArgument);
            return 0;
        }

        /// <summary>
        /// This ignores its argument and registers nothing. A login callback is registered through
        /// the instance method RegitserLoginHander instead.
        /// </summary>
        public static int pwzRegitserLoginHander(string pwzArgument)
        {
            return 0;
        }

        public static int pwzTopWindowLogin(string pwzArgument)
        {
            TopWindowLogin();
            return 0;
        }

        public static int pwzTopWindowIdentity(string pwzArgument)
        {
            TopWindowIdentity();
            return 0;
        }

        public static int pwzTopWindowPay(string pwzArgument)
        {
            TopWindowPay();
            return 0;
        }

        /// <summary>
        /// The close wrappers only hide their form. A later show call therefore reuses the same
        /// instance and the state it already holds.
        /// </summary>
        public static int pwzCloseWindowLogin(string pwzArgument)
        {
            CloseWindowLogin();
            return 0;
        }

        public static int pwzCloseWindowIdentity(string pwzArgument)
        {
            CloseWindowIdentity();
            return 0;
        }

        public static int pwzCloseWindowPay(string pwzArgument)
        {
            CloseWindowPay();
            return 0;
        }

        /// <summary>
        /// Every field of the class is static, so the returned instance carries no state of its
        /// own. It is created once and then handed back on each later call.
        /// </summary>
        public static BrideDex GetInstance()
        {
            if (_brideDex == null)
            {
                _brideDex = new BrideDex();
            }
            return _brideDex;
        }

        /// <summary>
        /// 注册用于获取支付结果的回调通知
        /// </summary>
        public void RegitserPayHander(Action<string> callback)
        {
            if (!_init)
            {
                Console.WriteLine("===> BRIRIVO:RegitserPayHander faile!");
                throw new Exception("程序未能初始化，请检查配置！");
            }

            // A new CallBackHandler is built for each registration and is not stored here. The
            // true flag lets Activator use a non-public parameterless constructor.
            var type = _assembly.GetType("QuaraRio.CallBackHandler");
            object o = Activator.CreateInstance(type, true);
            object[] param = new object[] { callback };
            type.GetMethod("RegitserPayHander").Invoke(o, param);
        }
        /// <summary>
        /// 注册用于获取会话失效的回调通知
        /// </summary>
        public void RegitserLoginHander(Action<string> callback)
        {
            if (!_init)
            {
                Console.WriteLine("===> BRIRIVO:RegitserLoginHander faile!");
                throw new Exception("程序未能初始化，请检查配置！");
            }

            // This follows the same pattern as the pay registration, but targets
            // RegitserLoginHander.
            var type = _assembly.GetType("QuaraRio.CallBackHandler");
            object o = Activator.CreateInstance(type, true);
            object[] param = new object[] { callback };
            type.GetMethod("RegitserLoginHander").Invoke(o, param);
        }
        /// <summary>
        /// 注册用于获取关闭窗口的回调通知
        /// </summary>
        public void RegitserCloseHander(Action<string> callback)
        {
            if (!_init)
            {
                Console.WriteLine("===> BRIRIVO:RegitserCloseHander faile!");
                throw new Exception("程序未能初始化，请检查配置！");
            }

            // This follows the same pattern again, targeting RegitserCloseHander.
            var type = _assembly.GetType("QuaraRio.CallBackHandler");
            object o = Activator.CreateInstance(type, true);
            object[] param = new object[] { callback };
            type.GetMethod("RegitserCloseHander").Invoke(o, param);
        }
        /// <summary>
        /// 用于更新窗体
        /// </summary>
        public static void update()
        {
            // Unlike the other public calls, this does not check _init. Before CreateComponent has
            // built the background form, it does nothing.
            if (_formBG != null)
            {
                Application.DoEvents();
            }
        }
        /// <summary>
        /// 用于初始化
        /// </summary>
        public static bool init(long cpid)
        {
            try
            {
                // A repeated call after success returns true at once, so the cpid from the first
                // successful call stays in effect.
                if (_init)
                {
                    return _init;
                }
                // CodeBase is a file URI. Uri.LocalPath turns it into a local path, and its
                // directory is where QuaraRio.dll is looked for.
                string p = Path.Combine(Path.GetDirectoryName(new Uri(GetInstance().GetType().Assembly.CodeBase).LocalPath), "QuaraRio.dll");
                // A missing or invalid file throws here and ends in the catch, so init returns
                // false and _init stays false.
                _assembly = Assembly.LoadFile(p);
                if (_assembly != null)
                {
                    var type = _assembly.GetType("QuaraRio.Define");
                    object o = Activator.CreateInstance(type, true);
                    object[] param = new object[] { cpid };
                    // The cpid is handed to QuaraRio.Define before any window is created.
                    type.GetMethod("SetCpId").Invoke(o, param);

                    // The forms are created on a dedicated STA thread, because Windows Forms
                    // controls need a single-threaded apartment. Join blocks init until
                    // CreateComponent finishes, so RegisterEvent can then find the child controls.
                    Thread thread = new Thread(CreateComponent);
                    thread.IsBackground = true;
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    thread.Join();

                    // CreateComponent logs and swallows its own errors. A form that failed to
                    // build, or a link missing from a form, therefore surfaces here as an
                    // exception, and init returns false before _init is set.
                    RegisterEvent();
                    _init = true;

                    Console.WriteLine("===> BRIRIVO:init success!");

                    return _init;
                }

                _init = false;

                return _init;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return false;
        }
        /// <summary>
        /// 用于弹出登录窗口
        /// </summary>
        public static void login()
        {
            // The switch methods below repeat these steps with their own form. Each empties
            // panel_right, embeds one non-top-level view, and then shows both the host and the
            // view.
            if (!_init)
            {
                Console.WriteLine("===> BRIRIVO:login faile!");
                throw new Exception("程序未能初始化，请检查配置！");
            }

            _panelRight.Controls.Clear();
            _panelRight.Controls.Add(_formLogin);
            _formBG.Show();
            _formLogin.Show();
        }
        /// <summary>
        /// 用于完成支付
        /// </summary>
        public static void pay(string notifyUrl, string returnUrl, string outTradeNo, string subject, string body, string sellerId, long buyerId, string itbPay, string extraCommonParam, Single[] prices)
        {
            if (!_init)
            {
                Console.WriteLine("===> BRIRIVO:pay faile!");
                throw new Exception("程序未能初始化，请检查配置！");
            }

            // The reflected calls run in order, and the window is shown only if both succeed. Any
            // failure is caught and logged, so the window stays hidden and the host gets no error
            // back.
            try
            {
                // prices is wrapped as the single element of the argument array, so Invoke passes
                // the whole array as one parameter. If a method name is not found, GetMethod
                // returns null and the call fails into the catch.
                MethodInfo method1 = _typePay.GetMethod("InitFormPrices");
                object[] param1 = new object[] { prices };
                method1.Invoke(_formPay, param1);

                MethodInfo method2 = _typePay.GetMethod("SetPayOrdInfo");
                // These nine values go in the order SetPayOrdInfo declares. buyerId is boxed as a
                // long, so the matching parameter has to accept a long for Invoke to bind it.
                object[] param2 = new object[] { notifyUrl, 
                                                    returnUrl,
                                                    outTradeNo,
                                                    subject,
                                                    body,
                                                    sellerId,
                                                    buyerId,
                                                    itbPay,
                                                    extraCommonParam };
                method2.Invoke(_formPay, param2);

                if (_formPay != null)
                {
                    _formPay.Show();
                }

                Console.WriteLine("===> BRIRIVO:pay success!");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// 用于弹出认证信息登记框
        /// </summary>
        public static void identity(string lenovoid)
        {
            if (!_init)
            {
                Console.WriteLine("===> BRIRIVO:identity faile!");
                throw new Exception("程序未能初始化，请检查配置！");
            }

            try
            {
                // The identity form is created lazily on first use with its public constructor and
                // kept in _formId. Later calls reuse that instance, and TopWindowIdentity and
                // CloseWindowIdentity act on it too.
                if (_typeId == null)
                {
                    _typeId = _assembly.GetType(@"QuaraRio.FormIdentity");
                }

                if (_formId == null)
                {
                    _formId = Activator.CreateInstance(_typeId) as Form;
                }

                // The id is sent on every call before Show, so a reopened window gets the newest
                // value passed in.
                MethodInfo method = _typeId.GetMethod(@"SetEvritraId");
                object[] param = new object[] { lenovoid };
                method.Invoke(_formId, param);

                _formId.Show();

                Console.WriteLine("===> BRIRIVO:identity success!");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// 用于让登录界面成为顶层显示
        /// </summary>
        public static void TopWindowLogin()
        {
            if (!_init)
            {
                Console.WriteLine("===> BRIRIVO:TopWindowLogin faile!");
                throw new Exception("程序未能初始化，请检查配置！");
            }

            try
            {
                // The background window hosts the login-side views in panel_right, so whichever
                // view is showing comes to the front with it.
                if (_formBG != null)
                {
                    _formBG.BringToFront();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// 用于让支付界面成为顶层显示
        /// </summary>
        public static void TopWindowPay()
        {
            if (!_init)
            {
                Console.WriteLine("===> BRIRIVO:TopWindowPay faile!");
                throw new Exception("程序未能初始化，请检查配置！");
            }

            try
            {
                if (_formPay != null)
                {
                    _formPay.BringToFront();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// 用于让认证登记界面成为顶层显示
        /// </summary>
        public static void TopWindowIdentity()
        {
            if (!_init)
            {
                Console.WriteLine("===> BRIRIVO:TopWindowIdentity faile!");
                throw new Exception("程序未能初始化，请检查配置！");
            }

            try
            {
                // Before the first identity call, _formId is still null, so this does nothing.
                if (_formId != null)
                {
                    _formId.BringToFront();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// 用于关闭登录界面
        /// </summary>
        public static void CloseWindowLogin()
        {
            if (!_init)
            {
                Console.WriteLine("===> BRIRIVO:CloseWindowLogin faile!");
                throw new Exception("程序未能初始化，请检查配置！");
            }

            try
            {
                // Hiding the background also hides the view it hosts. That child stays in
                // panel_right until the next switch clears it.
                if (_formBG != null)
                {
                    _formBG.Hide();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// 用于关闭支付界面
        /// </summary>
        public static void CloseWindowPay()
        {
            if (!_init)
            {
                Console.WriteLine("===> BRIRIVO:CloseWindowPay faile!");
                throw new Exception("程序未能初始化，请检查配置！");
            }

            try
            {
                if (_formPay != null)
                {
                    _formPay.Hide();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// 用于关闭认证登记界面
        /// </summary>
        public static void CloseWindowIdentity()
        {
            if (!_init)
            {
                Console.WriteLine("===> BRIRIVO:CloseWindowIdentity faile!");
                throw new Exception("程序未能初始化，请检查配置！");
            }

            try
            {
                // As with bringing it to the front, this does nothing until identity has created
                // _formId.
                if (_formId != null)
                {
                    _formId.Hide();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Each link is found by exact name among the form's direct children only, because
        /// searchAllChildren is false. If a name is missing, Find returns an empty array and [0]
        /// throws. All three back links route to login, which re-embeds the login form.
        /// </summary>
        private static void RegisterEvent()
        {
            (_formLogin.Controls.Find(@"LL_forget", false)[0] as LinkLabel).LinkClicked += LL_forget_LinkClicked;
            (_formLogin.Controls.Find(@"LL_register", false)[0] as LinkLabel).LinkClicked += LL_register_LinkClicked;
            (_formLogin.Controls.Find(@"LL_sms", false)[0] as LinkLabel).LinkClicked += LL_sms_LinkClicked;
            (_formSMSLogin.Controls.Find(@"LL_accounts", false)[0] as LinkLabel).LinkClicked += LL_backlogin_LinkClicked;
            (_formRegister.Controls.Find(@"LL_backlogin", false)[0] as LinkLabel).LinkClicked += LL_backlogin_LinkClicked;
            (_formForget.Controls.Find(@"LL_backlogin", false)[0] as LinkLabel).LinkClicked += LL_backlogin_LinkClicked;
        }

        /// <summary>
        /// This runs on init's STA thread. It builds each reflected form and keeps it hidden. Every
        /// view except the pay form is made non-top-level so it can be embedded as a child control.
        /// An error is logged and swallowed, which leaves every field after the failing step null.
        /// </summary>
        private static void CreateComponent()
        {
            try
            {
                _typeBG = _assembly.GetType(@"QuaraRio.FormBG");
                _formBG = Activator.CreateInstance(_typeBG) as Form;

                Control[] pcs = _formBG.Controls.Find(@"panel_right", false);
                // If panel_right is absent, _panelRight stays null, and later view switches throw
                // when they use it.
                if (pcs.Length != 0)
                {
                    _panelRight = pcs[0];
                }

                _typeLogin = _assembly.GetType(@"QuaraRio.FormLogin");
                _formLogin = Activator.CreateInstance(_typeLogin) as Form;
                _formLogin.TopLevel = false;
                _formLogin.Hide();

                _typeSMSLogin = _assembly.GetType(@"QuaraRio.FormSMSLogin");
                _formSMSLogin = Activator.CreateInstance(_typeSMSLogin) as Form;
                _formSMSLogin.TopLevel = false;
                _formSMSLogin.Hide();

                _typeRegister = _assembly.GetType(@"QuaraRio.FormRegister");
                _formRegister = Activator.CreateInstance(_typeRegister) as Form;
                _formRegister.TopLevel = false;
                _formRegister.Hide();

                _typeForget = _assembly.GetType(@"QuaraRio.FormForget");
                _formForget = Activator.CreateInstance(_typeForget) as Form;
                _formForget.TopLevel = false;
                _formForget.Hide();

                _typeTransfrom = _assembly.GetType(@"QuaraRio.FormTransfrom");
                _formTransfrom = Activator.CreateInstance(_typeTransfrom) as Form;
                _formTransfrom.TopLevel = false;
                _formTransfrom.Hide();

                _typePay = _assembly.GetType(@"QuaraRio.FormPay");
                _formPay = Activator.CreateInstance(_typePay) as Form;
                // The pay form stays top-level because it is shown on its own and never placed in
                // panel_right.
                _formPay.TopLevel = true;
                _formPay.Hide();

                _typeIdentity = _assembly.GetType(@"QuaraRio.FormIdentity");
                _formIdentity = Activator.CreateInstance(_typeIdentity) as Form;
                _formIdentity.TopLevel = false;
                _formIdentity.Hide();

                // This processes any messages that form creation queued on this thread before the
                // thread returns.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        #region 切换界面
        private static void switchSMSlogin()
        {
            if (!_init)
            {
                Console.WriteLine("===> BRIRIVO:switchSMSlogin faile!");
                throw new Exception("程序未能初始化，请检查配置！");
            }

            _panelRight.Controls.Clear();
            _panelRight.Controls.Add(_formSMSLogin);
            _formBG.Show();
            _formSMSLogin.Show();
        }

        private static void switchRegister()
        {
            if (!_init)
            {
                Console.WriteLine("===> BRIRIVO:switchRegister faile!");
                throw new Exception("程序未能初始化，请检查配置！");
            }

            _panelRight.Controls.Clear();
            _panelRight.Controls.Add(_formRegister);
            _formBG.Show();
            _formRegister.Show();
        }

        private static void switchForget()
        {
            if (!_init)
            {
                Console.WriteLine("===> BRIRIVO:switchForget faile!");
                throw new Exception("程序未能初始化，请检查配置！");
            }

            _panelRight.Controls.Clear();
            _panelRight.Controls.Add(_formForget);
            _formBG.Show();
            _formForget.Show();
        }

        private static void switchTransfrom()
        {
            if (!_init)
            {
                Console.WriteLine("===> BRIRIVO:switchTransfrom faile!");
                throw new Exception("程序未能初始化，请检查配置！");
            }

            _panelRight.Controls.Clear();
            _panelRight.Controls.Add(_formTransfrom);
            _formBG.Show();
            _formTransfrom.Show();
        }

        /// <summary>
        /// Each handler calls one switch. Each switch throws if _init is false, but handlers are
        /// attached only during init, just before _init is set.
        /// </summary>
        private static void LL_forget_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            switchForget();
        }
        private static void LL_register_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            switchRegister();
        }
        private static void LL_sms_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            switchSMSlogin();
        }
        private static void LL_backlogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            login();
        }
        #endregion

        private static void FormTransfrom_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private static void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        #region 私有接口
        /// <summary>
        /// This becomes true only after init has loaded the assembly, built the forms and wired the
        /// links. Once it is true, init returns early, so nothing in this class sets it back to
        /// false.
        /// </summary>
        private static bool _init = false;

        /// <summary>
        /// All lookups of form and callback types by name go through this loaded QuaraRio.dll.
        /// </summary>
        private static Assembly _assembly = null;

        /// <summary>
        /// Each Type and Form pair holds a reflected type and the single instance built from it.
        /// The show, switch and hide calls reuse these instances rather than recreating them.
        /// </summary>
        private static Type _typeBG = null;
        private static Form _formBG = null;

        private static Type _typeLogin = null;
        private static Form _formLogin = null;

        private static Type _typeSMSLogin = null;
        private static Form _formSMSLogin = null;

        private static Type _typeRegister = null;
        private static Form _formRegister = null;

        private static Type _typeForget = null;
        private static Form _formForget = null;

        private static Type _typePay = null;
        private static Form _formPay = null;

        /// <summary>
        /// identity fills these lazily. CreateComponent does not set them.
        /// </summary>
        private static Type _typeId = null;
        private static Form _formId = null;

        private static Type _typeTransfrom = null;
        private static Form _formTransfrom = null;

        /// <summary>
        /// CreateComponent builds this as a hidden non-top-level form. identity shows _formId,
        /// which is a separate instance.
        /// </summary>
        private static Type _typeIdentity = null;
        private static Form _formIdentity = null;

        private static Control _panelLeft = null;
        /// <summary>
        /// This is set from the background form's panel_right. Each switch clears its controls
        /// before adding a view, so it holds at most one view at a time.
        /// </summary>
        private static Control _panelRight = null;

        #endregion

    }
}
