using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Configuration;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ipchange
{
    /// <summary>
    /// 全局数据: the service address, the program's paths and the data loaded from the account service.
    /// </summary>
    public static class Class_all
    {
        public static string hosturl = ConfigurationManager.AppSettings["hosturl"] ?? "";
        public static string str_软件名称 = "";
        public static string str_软件运行目录 = "";
        public static string str_系统版本 = "";
        public static string reg_注册码 = "";
        public static bool bool是否已注册 = false;
        public static DataTable datatable路由器型号 = new DataTable();

        public static bool bool_需要升级 = false;
        public static bool bool_需要安装升级 = false;
        public static bool boo_下载安装升级 = false;
        public static bool bool_只限制注册用户升级 = false;

        private static readonly Random random = new Random();

        public static string get_system_banben()
        {
            return Environment.OSVersion.VersionString;
        }

        /// <summary>保存的注册码</summary>
        public static string get_注册码()
        {
            return RegistryStorage.ReadConfiger("注册码");
        }

        /// <summary>
        /// Loads the config row, the router model table and the update flags on a worker thread while
        /// the UI thread keeps pumping messages. A service that cannot be reached leaves them empty and
        /// the error is thrown to the caller after the wait.
        /// </summary>
        public static void thread_get_ipchange_datatable(bool b标准屏幕)
        {
            Exception error = null;
            Thread thr = new Thread(() =>
            {
                try
                {
                    GetWebService.ipchange_datatable = GetWebService.get_ipchange_datatable();
                    datatable路由器型号 = GetWebService.get_路由器型号();
                    set_升级标志(GetWebService.GetKeyValue(GetWebService.ipchange_datatable, "version"));
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            thr.IsBackground = true;
            thr.Start();
            while (thr.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            if (error != null)
            {
                MainLoad.form_main.add_运行状态("连接服务器失败:" + error.Message);
                throw new Exception("连接服务器失败:" + error.Message, error);
            }
        }

        /// <summary>Compares the service's version with the running one and reads the update flags.</summary>
        private static void set_升级标志(string version)
        {
            Version server;
            bool_需要升级 = Version.TryParse(version, out server)
                && server > typeof(Class_all).Assembly.GetName().Version;
            bool_需要安装升级 = bool_需要升级 && flag("updateinstall");
            boo_下载安装升级 = bool_需要升级 && flag("webinstall");
            bool_只限制注册用户升级 = flag("onlyreg");
            updatefrm.str_新版本 = version;
            updatefrm.xzdownurl = GetWebService.GetKeyValue(GetWebService.ipchange_datatable, "xzdownurl");
        }

        private static bool flag(string key)
        {
            return GetWebService.GetKeyValue(GetWebService.ipchange_datatable, key).ToLower() == "true";
        }

        /// <summary>n random letters and digits</summary>
        public static string RndString(int n)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < n; i++)
            {
                sb.Append(chars[random.Next(chars.Length)]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Opens a page in the browser; where the system has no shell handler for web addresses
        /// (Mono on Linux), through xdg-open.
        /// </summary>
        public static void open_网页(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Win32Exception)
            {
                Process.Start("xdg-open", url);
            }
        }
    }
}
