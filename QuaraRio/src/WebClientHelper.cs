/*
 * Turns each account, captcha, SMS, real-name and payment request into a signed form POST and
 * returns the reply. The public methods fix the endpoint and the order of the name, value pairs.
 * PostText decodes the body as UTF-8, and Post builds the form, signs it with Md5Hex, rewrites the
 * URL when the environment variable is set, and sends it synchronously through WebClient. The
 * image request alone returns raw bytes, which ViewHelper.ResetImageCode loads as a picture; the
 * text replies go to ViewHelper.Reply, which treats null as no reply.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace QuaraRio
{
    /// <summary>
    /// Posts form fields to the account service (Define.g_baseUrl) and the real-name and pay
    /// service (Define.g_gameBaseUrl). Every call adds a "sign" field, the MD5 hex of the other
    /// values in order followed by the caller's key, and returns the reply body, or null after
    /// writing the error to the console.
    /// </summary>
    public static class WebClientHelper
    {
        /// <summary>
        /// When set, this environment variable replaces ServiceRoot in Define's URLs, e.g.
        /// "http://127.0.0.1:18080/" for the stand-in in stubs/.
        /// </summary>
        public const string ServiceUrlVariable = "QUARARIO_SERVICE_URL";
        /// <summary>
        /// Post swaps this prefix for the variable's value; a URL that does not contain it is
        /// posted unchanged.
        /// </summary>
        private const string ServiceRoot = "https://service.example/";

        public static byte[] PostAsync_RequestImageCode(int randKey, string source, string secretKey)
        {
            // The signed text is the decimal randKey and then source, e.g. randKey 12345678 and
            // source "s" give "12345678s" followed by the key.
            return Post(Define.g_baseUrl + "imageCode", secretKey, "randKey", randKey.ToString(), "source", source);
        }

        public static string PostAsync_RequestSMSByRegister(string account, string type, string randKey, string imageCode, string secretKey)
        {
            // The pairs' order here is the order the values are signed in, so reordering them
            // changes the sign.
            return PostText(Define.g_baseUrl + "sendSms", secretKey, "account", account, "type", type, "randKey", randKey, "imageCode", imageCode);
        }

        public static string PostAsync_ResetPassword(string account, string source, string checkCode, string newPassword, string secretKey)
        {
            return PostText(Define.g_baseUrl + "resetPassword", secretKey, "account", account, "source", source, "checkCode", checkCode, "newPassword", newPassword);
        }

        public static string PostAsync_Login(string account, string source, string password, string secretKey)
        {
            return PostText(Define.g_baseUrl + "login", secretKey, "account", account, "source", source, "password", password);
        }

        public static string PostAsync_SMSLogin(string account, string source, string checkCode, string secretKey)
        {
            return PostText(Define.g_baseUrl + "smsLogin", secretKey, "account", account, "source", source, "checkCode", checkCode);
        }

        public static string PostAsync_Register(string account, string source, string checkCode, string password, string secretKey)
        {
            return PostText(Define.g_baseUrl + "register", secretKey, "account", account, "source", source, "checkCode", checkCode, "password", password);
        }

        public static string PostAsync_RequestRealIdentity(string evritraId, string name, string idNumber, long cpId, long timeMillis, string appSecret)
        {
            // These values are signed under appSecret rather than the account key, and the two
            // numbers are posted and signed as their decimal text.
            return PostText(Define.g_gameBaseUrl + "realIdentity", appSecret, "evritraId", evritraId, "name", name, "idNumber", idNumber, "cpId", cpId.ToString(), "timeMillis", timeMillis.ToString());
        }

        public static string PostAsync_Pay(string outTradeNo, string subject, string body, long buyerId, float price, long cpId, string secretKey)
        {
            // The same price.ToString() text is both posted and signed, so the form value and the
            // sign agree.
            return PostText(Define.g_gameBaseUrl + "pay", secretKey, "outTradeNo", outTradeNo, "subject", subject, "body", body, "buyerId", buyerId.ToString(), "price", price.ToString(), "cpId", cpId.ToString());
        }

        private static string PostText(string url, string secretKey, params string[] fields)
        {
            byte[] reply = Post(url, secretKey, fields);
            return reply == null ? null : Encoding.UTF8.GetString(reply);
        }

        /// <summary>
        /// fields holds name, value pairs in the order they are posted and signed.
        /// </summary>
        private static byte[] Post(string url, string secretKey, params string[] fields)
        {
            try
            {
                NameValueCollection form = new NameValueCollection();
                StringBuilder signed = new StringBuilder();
                // fields must hold an even count; an odd one makes fields[i + 1] throw inside the
                // try, and the call returns null.
                for (int i = 0; i < fields.Length; i += 2)
                {
                    // A null value is posted as "" and Append(null) adds nothing, so the form and
                    // the signed text still match.
                    form.Add(fields[i], fields[i + 1] ?? "");
                    signed.Append(fields[i + 1]);
                }
                // "sign" goes last and covers only the values, never the names; the key itself is
                // not posted.
                form.Add("sign", Md5Hex(signed.Append(secretKey).ToString()));

                // The variable is read on every call, so setting it at run time, as Kit does,
                // affects the next request.
                string root = Environment.GetEnvironmentVariable(ServiceUrlVariable);
                if (!string.IsNullOrEmpty(root))
                {
                    url = url.Replace(ServiceRoot, root);
                }
                using (WebClient client = new WebClient())
                {
                    // UploadValues posts the form URL-encoded and throws on a failing status,
                    // which ends in the catch below.
                    return client.UploadValues(url, form);
                }
            }
            catch (Exception ex)
            {
                // Once the variable has rewritten the URL, the logged URL is the rewritten one.
                Console.WriteLine("===>WebClientHelper " + url + ": " + ex.Message);
                return null;
            }
        }

        private static string Md5Hex(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder hex = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    // Two lowercase hex digits per byte turn the 16-byte hash into 32 characters.
                    hex.Append(b.ToString("x2"));
                }
                return hex.ToString();
            }
        }
    }
}
