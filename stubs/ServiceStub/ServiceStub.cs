// Stand-in for the account (sign-in), real-name and billing servers that QuaraRio.Define's URLs
// name; they are outside this project. It listens on 127.0.0.1 on the port it is given, checks
// each request's "sign", keeps accounts in memory, prints the captcha and SMS codes it "sends" on
// its console, and answers every payment as unpaid unless a test's own call sets Paid.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace ServiceStub
{
    public class ServiceStub
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Random _random = new Random();
        private readonly Dictionary<string, string> _captchas = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _smsCodes = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _accounts = new Dictionary<string, string>();

        /// <summary>
        /// Payments succeed only while this is true; nothing but a test sets it.
        /// </summary>
        public bool Paid;

        public ServiceStub(int port)
        {
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
            new ServiceStub(port).Start();
            Console.WriteLine("service stand-in on http://127.0.0.1:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            _listener.Start();
            Thread thread = new Thread(delegate ()
            {
                while (_listener.IsListening)
                {
                    try
                    {
                        Serve(_listener.GetContext());
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            _listener.Close();
        }

        /// <summary>
        /// The code of the captcha last drawn for randKey, as printed on the console.
        /// </summary>
        public string Captcha(int randKey)
        {
            lock (this)
            {
                return _captchas[randKey.ToString()];
            }
        }

        /// <summary>
        /// The SMS code last "sent" to phone, as printed on the console.
        /// </summary>
        public string SmsCode(string phone)
        {
            lock (this)
            {
                return _smsCodes[phone];
            }
        }

        private void Serve(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            Dictionary<string, string> form = new Dictionary<string, string>();
            StringBuilder signed = new StringBuilder();
            string sign = "";
            foreach (string pair in body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = pair.Split('=');
                string value = WebUtility.UrlDecode(kv.Length > 1 ? kv[1] : "");
                if (kv[0] == "sign")
                {
                    sign = value;
                    continue;
                }
                form[kv[0]] = value;
                signed.Append(value);
            }

            byte[] reply;
            string type = "application/json; charset=utf-8";
            lock (this)
            {
                string key = path.EndsWith("/pay") ? "YOUR_PAY_SECRET_KEY" : path.EndsWith("/realIdentity") ? "YOUR_APP_SECRET" : "YOUR_SECRET_KEY";
                if (sign != Md5Hex(signed + key))
                {
                    reply = Json(3, "签名错误");
                }
                else if (path.EndsWith("/imageCode"))
                {
                    reply = DrawCaptcha(form["randKey"]);
                    type = "image/png";
                }
                else
                {
                    reply = Answer(path.Substring(path.LastIndexOf('/') + 1), form);
                }
            }
            if (reply == null)
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }
            context.Response.ContentType = type;
            context.Response.Close(reply, false);
        }

        private byte[] Answer(string name, Dictionary<string, string> form)
        {
            string account = form.ContainsKey("account") ? form["account"] : "";
            string smsCode;
            bool smsOk = form.ContainsKey("checkCode") && _smsCodes.TryGetValue(account, out smsCode) && smsCode == form["checkCode"];
            switch (name)
            {
                case "sendSms":
                    string captcha;
                    if (!_captchas.TryGetValue(form["randKey"], out captcha) || captcha != form["imageCode"])
                    {
                        return Json(1, "图形验证码有误，请确认后重新输入");
                    }
                    _smsCodes[account] = _random.Next(100000, 1000000).ToString();
                    Console.WriteLine("===> stand-in: SMS code for {0}: {1}", account, _smsCodes[account]);
                    return Json(0, "验证码已发送");
                case "register":
                    if (_accounts.ContainsKey(account))
                    {
                        return Json(1, "该账号已存在，请直接登陆");
                    }
                    if (!smsOk)
                    {
                        return Json(1, "短信验证码有误，请确认后重新输入");
                    }
                    _smsCodes.Remove(account);
                    _accounts[account] = form["password"];
                    return Json(0, "注册成功");
                case "login":
                    string password;
                    if (!_accounts.TryGetValue(account, out password) || password != form["password"])
                    {
                        return Json(1, "账号或密码有误，请确认后重新输入");
                    }
                    return Login(account);
                case "smsLogin":
                case "resetPassword":
                    if (!smsOk)
                    {
                        return Json(1, "短信验证码有误，请确认后重新输入");
                    }
                    if (!_accounts.ContainsKey(account))
                    {
                        return Json(1, "该账号不存在，请先注册");
                    }
                    _smsCodes.Remove(account);
                    if (name == "smsLogin")
                    {
                        return Login(account);
                    }
                    _accounts[account] = form["newPassword"];
                    return Json(0, "密码修改成功");
                case "realIdentity":
                    if (form["name"].Trim().Length == 0 || !IsIdNumber(form["idNumber"]))
                    {
                        return Json(1, "身份证号码有误，请确认后重新输入");
                    }
                    return Json(0, "实名认证成功");
                case "pay":
                    return Paid ? Json(0, "支付成功") : Json(1, "未支付");
            }
            return null;
        }

        private byte[] Login(string account)
        {
            Dictionary<string, object> reply = new Dictionary<string, object>();
            reply["code"] = 0;
            reply["msg"] = "登录成功";
            reply["account"] = account;
            reply["token"] = Guid.NewGuid().ToString("N");
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
        }

        private static byte[] Json(int code, string msg)
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { code = code, msg = msg }));
        }

        /// <summary>
        /// A new 4-digit code for randKey, drawn into a PNG and printed on the console.
        /// </summary>
        private byte[] DrawCaptcha(string randKey)
        {
            string code = _random.Next(1000, 10000).ToString();
            _captchas[randKey] = code;
            Console.WriteLine("===> stand-in: captcha {0}: {1}", randKey, code);
            using (Bitmap image = new Bitmap(120, 34))
            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font(FontFamily.GenericSansSerif, 18, FontStyle.Bold))
            using (MemoryStream png = new MemoryStream())
            {
                g.Clear(Color.White);
                g.DrawString(code, font, Brushes.DarkBlue, 24, 2);
                image.Save(png, ImageFormat.Png);
                return png.ToArray();
            }
        }

        /// <summary>
        /// An 18-character resident ID number whose last character is the GB 11643 check digit
        /// of the first 17 digits.
        /// </summary>
        private static bool IsIdNumber(string id)
        {
            int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            if (id.Length != 18)
            {
                return false;
            }
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                if (!char.IsDigit(id[i]))
                {
                    return false;
                }
                sum += (id[i] - '0') * weights[i];
            }
            return char.ToUpperInvariant(id[17]) == "10X98765432"[sum % 11];
        }

        private static string Md5Hex(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
