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
        /// <summary>
        /// Registry key under the current user that holds the browser's ProxyEnable and ProxyServer
        /// values.
        /// </summary>
        private const string IE代理设置 = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
        /// <summary>
        /// Index of the proxy in use. -1 means none yet, so the first call to changip_dl picks
        /// entry 0.
        /// </summary>
        private int int_当前代理 = -1;

        private string dl_保存文件
        {
            // Plain concatenation, so str_软件运行目录 must already end with a path separator.
            get { return Class_all.str_软件运行目录 + "dlip.txt"; }
        }

        /// <summary>Loads the proxy list file into listView_代理地址.</summary>
        private void get_dlip()
        {
            // The list is cleared first, so reloading never duplicates entries.
            listView_代理地址.Items.Clear();
            // Any read failure, including a missing file, is ignored and leaves the list empty.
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
            // Blank lines are skipped so the numbering stays 1..n without gaps.
            if (ipport.Trim() == "")
            {
                return;
            }
            // The number is taken before adding, so with 2 items the new one is "3". The columns
            // are number, trimmed ip:port and the fixed type HTTP.
            ListViewItem item = listView_代理地址.Items.Add((listView_代理地址.Items.Count + 1).ToString());
            item.SubItems.Add(ipport.Trim());
            item.SubItems.Add("HTTP");
        }

        /// <summary>Saves the proxy list file.</summary>
        private void save_dlip()
        {
            try
            {
                // The file is overwritten (append is false) with column 1 of each item, one per
                // line. This is the same format get_dlip reads back.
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
                // ProxyServer is written only when enabling, so switching the proxy off leaves the
                // last server stored.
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
            // Checked before the modulo below, which would otherwise divide by zero.
            if (listView_代理地址.Items.Count == 0)
            {
                add_运行状态("代理地址列表为空,请先添加代理IP!");
                return false;
            }
            // Wraps round: with 3 items and index 2 the result is 3 % 3 = 0. An index left too
            // high by deletions also lands in range, for example 5 becomes 6 % 3 = 0.
            int_当前代理 = (int_当前代理 + 1) % listView_代理地址.Items.Count;
            string server = listView_代理地址.Items[int_当前代理].SubItems[1].Text;
            try
            {
                // The index has already advanced, so after a failure the next call moves on to the
                // following entry.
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

        private Panel panel添加代理;

        /// <summary>Shows the entry box for "ip:port" lines over the proxy list.</summary>
        private void button添加ip地址_Click(object sender, EventArgs e)
        {
            // The panel is built once, on the first click. Existing controls are moved into it and
            // their Click handlers are attached here only, so running this block again would add
            // each proxy twice.
            if (panel添加代理 == null)
            {
                panel添加代理 = new Panel { BorderStyle = BorderStyle.FixedSingle, Bounds = new System.Drawing.Rectangle(4, 28, 345, 152) };
                textBoxvpnip地址.Width = 325;
                label17.Text = "请输入代理IP地址及端口(IP:端口),每行一个:";
                label19.Text = "例如 1.2.3.4:8080";
                label19.Location = new System.Drawing.Point(8, 125);
                button确认添加.Text = "确认添加";
                button确认添加.Location = new System.Drawing.Point(175, 122);
                button关闭添加界面.Text = "关闭";
                button关闭添加界面.Location = new System.Drawing.Point(258, 122);
                button确认添加.Click += button确认添加_Click;
                // Closing only hides the panel, which is reused on the next click.
                button关闭添加界面.Click += (s, a) => panel添加代理.Visible = false;
                panel添加代理.Controls.AddRange(new Control[] { label17, textBoxvpnip地址, label19, button确认添加, button关闭添加界面 });
                IP代理上网.Controls.Add(panel添加代理);
            }
            textBoxvpnip地址.Text = "";
            panel添加代理.Visible = true;
            panel添加代理.BringToFront();
            textBoxvpnip地址.Focus();
        }

        /// <summary>Adds the entered lines to the list and saves it.</summary>
        private void button确认添加_Click(object sender, EventArgs e)
        {
            // Each entered line goes through add_代理, which skips blank lines. The ip:port format
            // is not checked.
            foreach (string line in textBoxvpnip地址.Lines)
            {
                add_代理(line);
            }
            save_dlip();
            panel添加代理.Visible = false;
        }

        private void buttot删除选中的代理_Click(object sender, EventArgs e)
        {
            if (listView_代理地址.SelectedItems.Count == 0)
            {
                MessageBox.Show("请先选择要删除的代理!", "提示");
                return;
            }
            // Only the first selected item is removed. The current index is kept as it is, and the
            // modulo in changip_dl brings it back into range.
            listView_代理地址.Items.Remove(listView_代理地址.SelectedItems[0]);
            for (int i = 0; i < listView_代理地址.Items.Count; i++)
            {
                listView_代理地址.Items[i].Text = (i + 1).ToString();
            }
            save_dlip();
        }

        private void button清除地址_Click(object sender, EventArgs e)
        {
            listView_代理地址.Items.Clear();
            // Reset so the next change starts from the first entry.
            int_当前代理 = -1;
            save_dlip();
        }

        /// <summary>手动更换代理IP: the next proxy, after the free-use wait for unregistered users.</summary>
        private void button启用代理_Click(object sender, EventArgs e)
        {
            // Checking the radio runs set_上网方式, which shows tab 2 and saves the mode.
            radioButtonIP代理上网.Checked = true;
            // The free-use wait applies only to a non-empty list. An empty list goes straight to
            // changip_dl, which logs the empty-list message.
            if (listView_代理地址.Items.Count > 0 && !bp_免费使用等待("代理换IP"))
            {
                return;
            }
            changip_dl();
        }

        private void button取消代理_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing null only sets ProxyEnable to 0.
                set_IE代理(null);
                label代理状态.Text = "已停用代理IP";
                add_运行状态("已停用代理IP");
            }
            catch (Exception er)
            {
                add_运行状态("停用代理失败:" + er.Message);
            }
        }
    }
}
