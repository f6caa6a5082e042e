// Stand-in for three outside parties of ipchange, in one process: the account web service
// (/ipchange/*.aspx: config, router model table, licence, recommended programs, help pages),
// the public IP lookup pages (/ip.aspx, /ip2.aspx) and the broadband router's web interface.
// The machine's "public IP" lives in $STANDIN_STATE/ip.txt (empty = disconnected).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using ipchange;

namespace standin
{
    internal static class Program
    {
        private static readonly string[] Columns = { "pinpai", "nb_xinghao", "Connect_Url", "urlcode",
            "Connect_Data", "Disconnect_Url", "Disconnect_Data", "lyhost", "closemsgbox", "refresh",
            "notuser", "boolcookie", "Post", "webluyouhuanip", "webdianji_kaitong" };
        private static readonly Random Rnd = new Random();
        private static readonly object Lock = new object();
        private static string state, data, host, cookie;

        private static int Main()
        {
            state = Environment.GetEnvironmentVariable("STANDIN_STATE");
            if (string.IsNullOrEmpty(state))
            {
                Console.Error.WriteLine("standin: STANDIN_STATE is not set");
                return 2;
            }
            Directory.CreateDirectory(state);
            data = Path.GetFullPath(Env("STANDIN_DATA", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "data")));
            host = "http://127.0.0.1:" + Env("STANDIN_PORT", "18080") + "/";
            if (!File.Exists(IpFile)) NewIp();
            SeedAdapter();
            Listen(host, "service", Service);
            Listen("http://127.0.0.1:" + Env("STANDIN_ROUTER_PORT", "18081") + "/", "router", Router);
            Console.WriteLine("standin: service " + host + ", state " + state + ", data " + data);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static string Env(string name, string def)
        {
            string v = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(v) ? def : v;
        }

        private static string IpFile { get { return Path.Combine(state, "ip.txt"); } }

        private static string CurrentIp()
        {
            lock (Lock) return File.Exists(IpFile) ? File.ReadAllText(IpFile).Trim() : "";
        }

        private static void SetIp(string ip)
        {
            lock (Lock) File.WriteAllText(IpFile, ip);
        }

        // Four octets, first 11..223 except 127, different from the current one.
        private static void NewIp()
        {
            string old = CurrentIp(), ip;
            do
            {
                int a;
                lock (Rnd)
                {
                    do a = Rnd.Next(11, 224); while (a == 127);
                    ip = a + "." + Rnd.Next(256) + "." + Rnd.Next(256) + "." + Rnd.Next(1, 255);
                }
            } while (ip == old);
            SetIp(ip);
        }

        private static void SeedAdapter()
        {
            try
            {
                using (var k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(
                    @"SYSTEM\CurrentControlSet\Control\Class\{4D36E972-E325-11CE-BFC1-08002BE10318}\0001"))
                {
                    if (k.GetValue("DriverDesc") == null) k.SetValue("DriverDesc", "Standin Ethernet Adapter");
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("standin: registry seed failed: " + e.Message);
            }
        }

        private static void Listen(string prefix, string name, Action<HttpListenerContext> handler)
        {
            var l = new HttpListener();
            l.Prefixes.Add(prefix);
            l.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext c = l.GetContext();
                    ThreadPool.QueueUserWorkItem(_ =>
                    {
                        try
                        {
                            Console.WriteLine(name + ": " + c.Request.HttpMethod + " " + c.Request.RawUrl);
                            handler(c);
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(name + ": error: " + e.Message);
                            try { Send(c, 500, "text/plain", "error"); } catch (Exception) { }
                        }
                    });
                }
            }) { IsBackground = true }.Start();
        }

        private static void Send(HttpListenerContext c, int status, string type, string body)
        {
            byte[] b = Encoding.UTF8.GetBytes(body);
            c.Response.StatusCode = status;
            c.Response.ContentType = type + "; charset=utf-8";
            c.Response.ContentLength64 = b.Length;
            c.Response.OutputStream.Write(b, 0, b.Length);
            c.Response.OutputStream.Close();
        }

        private static IEnumerable<string> Lines(string file)
        {
            foreach (string line in File.ReadAllLines(Path.Combine(data, file), Encoding.UTF8))
            {
                string s = line.TrimEnd('\r');
                if (s.Trim().Length > 0 && !s.StartsWith("#")) yield return s.Replace("{host}", host);
            }
        }

        private static List<string[]> Models()
        {
            var list = new List<string[]>();
            foreach (string line in Lines("routers.txt"))
            {
                string[] f = line.Split('\t');
                if (f.Length >= Columns.Length) list.Add(f);
            }
            return list;
        }

        // What a DataSet "NewDataSet" with a DataTable "Table" writes with WriteXml (no schema).
        private static string RowXml(string[] keys, List<string[]> rows)
        {
            var ds = new DataSet("NewDataSet");
            DataTable t = ds.Tables.Add("Table");
            foreach (string k in keys) t.Columns.Add(k);
            foreach (string[] r in rows) t.Rows.Add(r);
            using (var m = new MemoryStream())
            {
                ds.WriteXml(m);
                return Encoding.UTF8.GetString(m.ToArray());
            }
        }

        private static void Service(HttpListenerContext c)
        {
            string path = c.Request.Url.AbsolutePath.ToLowerInvariant();
            bool get = c.Request.HttpMethod == "GET";
            if (path == "/ip.aspx" || path == "/ip2.aspx")
            {
                string ip = CurrentIp();
                if (ip == "") Send(c, 503, "text/plain", "未连接网络");
                else if (path == "/ip.aspx") Send(c, 200, "text/html", "<html><body>您的IP地址是：[" + ip + "] 来自：测试</body></html>");
                else Send(c, 200, "text/html", "<html><head><title>IP查询</title></head><body>当前IP：" + ip + " 所在地区：测试网络</body></html>");
            }
            else if (path == "/ipchange/update.aspx" && c.Request.HttpMethod == "POST") Send(c, 200, "text/plain", "false");
            else if (!get || !path.StartsWith("/ipchange/")) Send(c, 404, "text/plain", "not found");
            else if (path == "/ipchange/config.aspx") Send(c, 200, "text/xml", Config());
            else if (path == "/ipchange/luyou.aspx") Send(c, 200, "text/xml", Luyou());
            else if (path == "/ipchange/zc.aspx") Send(c, 200, "text/plain", "false");
            else if (path == "/ipchange/userdata.aspx") Send(c, 200, "text/plain", "");
            else if (path == "/ipchange/soft.aspx")
            {
                var rows = new List<string[]>();
                foreach (string line in Lines("soft.txt")) rows.Add(line.Split('\t'));
                Send(c, 200, "text/xml", RowXml(new[] { "name", "url", "jianjie" }, rows));
            }
            else
            {
                string p = WebUtility.HtmlEncode(c.Request.Url.AbsolutePath);
                Send(c, 200, "text/html", "<html><head><meta charset=\"utf-8\"><title>帮助 " + p +
                    "</title></head><body><h1>帮助 " + p + "</h1><p>这是 " + p + " 的说明页。</p></body></html>");
            }
        }

        private static string Config()
        {
            var keys = new List<string>();
            var values = new List<string>();
            string vfile = Path.Combine(state, "version.txt");
            foreach (string line in Lines("config.txt"))
            {
                int i = line.IndexOf('=');
                if (i < 0) continue;
                keys.Add(line.Substring(0, i).Trim());
                values.Add(keys[keys.Count - 1] == "version" && File.Exists(vfile)
                    ? File.ReadAllText(vfile).Trim() : line.Substring(i + 1).Trim());
            }
            return RowXml(keys.ToArray(), new List<string[]> { values.ToArray() });
        }

        private static string Luyou()
        {
            var t = new DataTable("luyou");
            foreach (string col in Columns) t.Columns.Add(col, typeof(string));
            foreach (string[] f in Models())
            {
                DataRow r = t.NewRow();
                for (int i = 0; i < Columns.Length; i++) r[i] = jiami路由器型号.Encrypt(f[i]);
                t.Rows.Add(r);
            }
            using (var w = new StringWriter())
            {
                t.WriteXml(w, XmlWriteMode.WriteSchema);
                return w.ToString();
            }
        }

        private static void Router(HttpListenerContext c)
        {
            string url = Uri.UnescapeDataString(c.Request.RawUrl);
            bool post = c.Request.HttpMethod == "POST";
            string body = "";
            if (c.Request.HasEntityBody)
                using (var r = new StreamReader(c.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
            if (url == "/")
            {
                // the router's home page (re-read by the page refresh)
                if (LoggedIn(c)) Send(c, 200, "text/html", "<html><body>router status</body></html>");
                else { c.Response.AddHeader("WWW-Authenticate", "Basic realm=\"router\""); Send(c, 401, "text/plain", "login required"); }
                return;
            }
            bool urlKnown = false;
            foreach (string[] f in Models())
            {
                for (int connect = 0; connect < 2; connect++)
                {
                    string u = f[connect == 1 ? 2 : 5], d = f[connect == 1 ? 4 : 6].Replace("\\r\\n", "\r\n");
                    if (!string.Equals(Uri.UnescapeDataString(u), url, StringComparison.OrdinalIgnoreCase)) continue;
                    urlKnown = true;
                    bool isPost = f[12].Trim().ToLowerInvariant() == "true";
                    if (isPost != post || (isPost && body != d)) continue;
                    Answer(c, f, connect == 1);
                    return;
                }
            }
            if (urlKnown) Send(c, 400, "text/plain", "bad request");
            else Send(c, 404, "text/plain", "not found");
        }

        private static void Answer(HttpListenerContext c, string[] f, bool connect)
        {
            if (f[10].Trim().ToLowerInvariant() != "true" && !LoggedIn(c))
            {
                c.Response.AddHeader("WWW-Authenticate", "Basic realm=\"router\"");
                Send(c, 401, "text/plain", "login required");
                return;
            }
            bool useCookie = f[11].Trim().ToLowerInvariant() == "true";
            if (!connect)
            {
                SetIp("");
                if (useCookie)
                {
                    lock (Rnd) cookie = Rnd.Next(100000, int.MaxValue).ToString("x");
                    c.Response.AddHeader("Set-Cookie", "session=" + cookie + "; Path=/");
                }
                Send(c, 200, "text/plain", "disconnected");
                return;
            }
            Cookie got = c.Request.Cookies["session"];
            if (useCookie && (cookie == null || got == null || got.Value != cookie))
            {
                Send(c, 403, "text/plain", "session cookie required");
                return;
            }
            NewIp();
            Send(c, 200, "text/plain", "connected");
        }

        private static bool LoggedIn(HttpListenerContext c)
        {
            string h = c.Request.Headers["Authorization"] ?? "";
            if (!h.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) return false;
            try
            {
                string pair = Encoding.UTF8.GetString(Convert.FromBase64String(h.Substring(6).Trim()));
                foreach (string line in Lines("router_login.txt")) return pair == line.Trim();
                return false;
            }
            catch (FormatException)
            {
                return false;
            }
        }
    }
}
