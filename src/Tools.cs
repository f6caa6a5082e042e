/*
 * Holds helpers that share no state with each other. They convert full-width text to half-width,
 * wait while keeping the message loop running, derive a machine code from the network hardware,
 * end the process, delete the browser cache and cookie folders, and classify the active
 * connection. They are called from the main window's code, so each must work without setup. The
 * jqm field is not set by anything in this file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ipchange
{
    /// <summary>全角转半角</summary>
    public static class Class_半角全角转换
    {
        public static string ToDBC(string input)
        {
            // A null input becomes an empty string instead of throwing.
            char[] c = (input ?? "").ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // U+3000, the ideographic space, becomes an ASCII space.
                if (c[i] == '\u3000')
                {
                    c[i] = ' ';
                }
                else if (c[i] > '\uFF00' && c[i] < '\uFF5F')
                {
                    // Full-width forms U+FF01 to U+FF5E sit 65248 (0xFEE0) above ASCII. For
                    // example, '１' U+FF11 minus 0xFEE0 gives '1' U+0031.
                    c[i] = (char)(c[i] - 65248);
                }
            }
            return new string(c);
        }
    }

    /// <summary>延时: waits while pumping messages, so the window stays live.</summary>
    public class Yanshi
    {
        public void yanshi(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // A value of zero or less returns at once. The real wait can run past ms by one 10 ms
            // sleep, plus the time of any handler run by DoEvents.
            while (sw.ElapsedMilliseconds < ms)
            {
                // DoEvents can run other handlers, such as timer ticks and clicks, during the
                // wait, so callers may be re-entered.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }

    /// <summary>机器码</summary>
    public static class jqm_zc
    {
        public static string jqm = "";

        /// <summary>A stable machine code: a hash of the first network adapter's MAC address.</summary>
        public static string getjqm()
        {
            // Takes the first adapter, in enumeration order, that is not loopback and has a
            // non-empty hardware address.
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                    && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
            // With no such adapter, the machine name is hashed instead, so the code then depends
            // on that name.
            string mac = nic == null ? Environment.MachineName : nic.GetPhysicalAddress().ToString();
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(mac));
                // Only 8 of the 16 MD5 bytes are used. Once the dashes are removed, this gives 16
                // uppercase hex characters.
                return BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }

        /// <summary>Ends this program at once.</summary>
        public static void killAllProcess()
        {
            // Kill ends the process at once, without the normal form shutdown.
            Process.GetCurrentProcess().Kill();
        }
    }

    /// <summary>清除IE缓存及Cookie</summary>
    public static class Class_IEclear
    {
        public static void IEclear()
        {
            foreach (Environment.SpecialFolder f in new[] { Environment.SpecialFolder.InternetCache, Environment.SpecialFolder.Cookies })
            {
                string dir = Environment.GetFolderPath(f);
                // GetFolderPath returns "" when the folder is not defined on this system.
                if (dir == "" || !Directory.Exists(dir))
                {
                    continue;
                }
                foreach (string file in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
                {
                    // Each file is deleted on its own, so a locked file is skipped and the rest
                    // are still removed.
                    try
                    {
                        File.Delete(file);
                    }
                    catch { }
                }
            }
        }
    }
}

namespace MeshworkLinkMode
{
    /// <summary>上网方式</summary>
    public static class Program
    {
        public static string Fun_InternetGetConnectedState()
        {
            NetworkInterface[] up = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up
                    && n.NetworkInterfaceType != NetworkInterfaceType.Loopback).ToArray();
            // A PPP interface, which covers dial-up and PPPoE, takes precedence. A dialed
            // connection is reported as dialing even when its underlying Ethernet adapter is also
            // up.
            if (up.Any(n => n.NetworkInterfaceType == NetworkInterfaceType.Ppp))
            {
                return "电脑拨号上网";
            }
            // Callers compare these exact strings, so changing the text changes their behaviour.
            return up.Length > 0 ? "路由器有线、无线上网" : "未连接网络";
        }
    }
}
