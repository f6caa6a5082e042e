using System;
using System.IO;
using System.Net;
using System.Text;

namespace ChinaIp
{
    /// <summary>
    /// 网页读取: GET, or POST when data is given, of a page in a given encoding, with an optional basic
    /// login and an optional cookie container (the router session).
    /// </summary>
    public class Get_HttpHtml
    {
        public static string GetHtml(string url, string encoding, string postData = null,
            string user = null, string pwd = null, CookieContainer cookies = null)
        {
            Encoding enc = Encoding.GetEncoding(string.IsNullOrEmpty(encoding) ? "utf-8" : encoding);
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Timeout = 15000;
            req.Proxy = null;
            req.CookieContainer = cookies;
            if (!string.IsNullOrEmpty(user))
            {
                string login = Convert.ToBase64String(enc.GetBytes(user + ":" + pwd));
                req.Headers[HttpRequestHeader.Authorization] = "Basic " + login;
            }
            if (postData != null)
            {
                byte[] body = enc.GetBytes(postData);
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = body.Length;
                using (Stream s = req.GetRequestStream())
                {
                    s.Write(body, 0, body.Length);
                }
            }
            using (WebResponse resp = req.GetResponse())
            using (StreamReader reader = new StreamReader(resp.GetResponseStream(), enc))
            {
                return reader.ReadToEnd();
            }
        }
    }

    /// <summary>
    /// 路由器会话: the router's requests, keeping the router's cookies while boolcookie is set.
    /// </summary>
    public static class ipchang_HttpHtml
    {
        public static bool boolcookie = false;
        private static readonly CookieContainer cookies = new CookieContainer();

        public static string GetHtml(string url, string encoding, string postData, string user, string pwd)
        {
            return Get_HttpHtml.GetHtml(url, encoding, postData, user, pwd, boolcookie ? cookies : null);
        }
    }
}
