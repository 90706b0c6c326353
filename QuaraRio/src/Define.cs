/*
 * Holds process-wide settings as static fields and constants: numeric ids, UI colours, service
 * base URLs, key strings, a registration source and user-facing Chinese error messages. Two static
 * helpers return the directory of the running assembly and the current Unix time in milliseconds.
 * SetCpId is an instance method, but it writes the static g_cpId, so every caller reads the same
 * value afterwards.
 */
using System;
using System.Drawing;
using System.Reflection;

namespace QuaraRio
{
    public class Define
    {
        /// <summary>
        /// Epoch base subtracted from DateTime.UtcNow, so both operands are UTC times and the
        /// difference carries no local offset.
        /// </summary>
        private static DateTime Jan1st1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// Stays 0 until SetCpId assigns it.
        /// </summary>
        public static long g_cpId = 0;
        public static long g_evritraId = 0;
        public static Color g_TextBoxForceColor = Color.FromArgb(220, 220, 220);
        public static Color g_TextBoxNormalColor = Color.FromArgb(146, 152, 158);
        public static Color g_LinkForceColor = Color.FromArgb(213, 6, 79);
        public static Color g_LinkNormalColor = Color.FromArgb(203, 203, 204);
        public static string g_LogoUrl = ""; 
         
        public const string g_secretKey = "YOUR_SECRET_KEY";
        public const string g_secretKeyPay = "YOUR_PAY_SECRET_KEY";
        public const string g_baseUrl = "https://service.example/back/bss/";
        public const string g_gameBaseUrl = "https://service.example/back/game/";
        public const string g_UploadBaseUrl = "https://service.example/back/gamelog/";
        public const string g_registerSource = "com.lenovomm.rocket.clientlogin";

        public const string g_AESKey = "YOUR_AES_KEY_16B";
        public const string g_AESParameter = "YOUR_AES_IV_16B_";

        public const string ErrorTip_PhoneNumber = "手机号有误，请确认后重新输入";
        public const string ErrorTip_SMSCheck = "短信验证码有误，请确认后重新输入"; 
        public const string ErrorTip_LoginCount = "验证次数过多，请尝试找回密码"; 
        public const string ErrorTip_ImageCheck = "图形验证码有误，请确认后重新输入"; 
        public const string ErrorTip_RePassword = "两次输入密码不一致，请确认后重新输入"; 
        public const string ErrorTip_PasswordCount = "密码至少8位，且为字母+数字组合"; 
        public const string ErrorTip_SameAccount = "该账号已存在，请直接登陆";
        public const string ErrorTip_Password = "账号或密码有误，请确认后重新输入"; 

        public void SetCpId(long cpid)
        {
            Define.g_cpId = cpid;
            Console.WriteLine("===>RegitserCpId success!");
        }
        public static string GetAssemblyPath()
        {
            string url = Assembly.GetExecutingAssembly().CodeBase;
            url = new Uri(url).LocalPath.Replace('\\', '/');
            string[] arr = url.Split('/');
            string urlpath = "";
            // Rejoins every segment but the file name, keeping a trailing '/', giving
            // "C:/Games/kit/" on Windows and "/games/kit/" on Mono.
            for (int i = 0; i < arr.Length - 1; i++)
            {
                urlpath += arr[i] + "/";
            }
            return urlpath;
        }
        public static long currentTimeMillis()
        {
            // The cast drops fractional milliseconds, so 1.5 seconds after the epoch returns 1500.
            return (long)(DateTime.UtcNow - Jan1st1970).TotalMilliseconds;
        }
    }
}
