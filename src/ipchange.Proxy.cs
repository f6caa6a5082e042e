/*
 * The proxy change: the proxy list kept beside ipsgt.dat and the browser proxy setting.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ipchange
{
    public partial class ipchange
    {
        private const string IE代理设置 = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
        private int int_当前代理 = -1;

        private string dl_保存文件
        {
            get { return Class_all.str_软件运行目录 + "dlip.txt"; }
        }

        /// <summary>Loads the proxy list file into listView_代理地址.</summary>
        private void get_dlip()
        {
            listView_代理地址.Items.Clear();
            try
            {
                foreach (string line in File.ReadAllLines(dl_保存文件))
                {
                    add_代理(line);
                }
            }
            catch { }
        }

        /// <summary>Adds one "ip:port" entry, numbered; an empty entry adds nothing.</summary>
        private void add_代理(string ipport)
        {
            if (ipport.Trim() == "")
            {
                return;
            }
            ListViewItem item = listView_代理地址.Items.Add((listView_代理地址.Items.Count + 1).ToString());
            item.SubItems.Add(ipport.Trim());
            item.SubItems.Add("HTTP");
        }

        /// <summary>Saves the proxy list file.</summary>
        private void save_dlip()
        {
            try
            {
                StreamWriter sw = new StreamWriter(dl_保存文件, false);
                foreach (ListViewItem item in listView_代理地址.Items)
                {
                    sw.Write(item.SubItems[1].Text + "\r\n");
                }
                sw.Close();
            }
            catch (Exception e)
            {
                add_运行状态("保存代理地址失败:" + e.Message);
            }
        }

        /// <summary>Turns the browser proxy on with the given server, or off with null.</summary>
        private void set_IE代理(string server)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(IE代理设置))
            {
                key.SetValue("ProxyEnable", server == null ? 0 : 1, RegistryValueKind.DWord);
                if (server != null)
                {
                    key.SetValue("ProxyServer", server);
                }
            }
        }

        /// <summary>
        /// Switches the browser proxy to the next entry in the list, wrapping round. An empty list
        /// changes nothing.
        /// </summary>
        public bool changip_dl()
        {
            if (listView_代理地址.Items.Count == 0)
            {
                add_运行状态("代理地址列表为空,请先添加代理IP!");
                return false;
            }
            int_当前代理 = (int_当前代理 + 1) % listView_代理地址.Items.Count;
            string server = listView_代理地址.Items[int_当前代理].SubItems[1].Text;
            try
            {
                set_IE代理(server);
            }
            catch (Exception e)
            {
                add_运行状态("设置代理失败:" + e.Message);
                return false;
            }
            label代理状态.Text = "正在使用代理:" + server;
            add_运行状态("已更换代理IP:" + server);
            return true;
        }
    }
}
