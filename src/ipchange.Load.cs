/*
 * The main window's start-up members: its fields and child windows, the status list, the loading
 * layout, the registration check, the connection mode, the IP lookup and the browser version.
 */
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ChinaIp;
using jqm_frm;
using Microsoft.Win32;

namespace ipchange
{
    public partial class ipchange
    {
        private const int WM_HOTKEY = 0x0312;

        public DataTable dt_ip列表 = new DataTable();
        public DataTable dt_mac列表 = new DataTable();
        public string ip_保存文件 = "";
        public bool bool_软件是否加载完 = false;
        public bool bool_软件是否可以退出 = false;
        public bool bool_已换过MAC = false;
        public bool bool_web_dianjj = false;
        public string url编码 = "utf-8";
        public string host_路由器登录ip地址 = "";

        //子窗口
        private Form_更换IP后操作 form_更换IP后操作 = new Form_更换IP后操作();
        private Form_换ip设置 form_换ip设置 = new Form_换ip设置();
        private Form_macchange form_macchange = new Form_macchange();
        private Form_外部程序窗口监控 form_外部程序窗口监控 = new Form_外部程序窗口监控();
        internal Form_软件推广 form_软件推广 = new Form_软件推广();
        private 免费使用提示 frm_免费使用提示 = new 免费使用提示();

        /// <summary>The registered hotkey runs a manual change.</summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_HOTKEY && m.WParam.ToInt32() == MainLoad.热键ID)
            {
                ljbut手动更换IP.PerformClick();
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Adds a time-stamped line to the status list and shows it; with 替换 the last line is
        /// replaced instead (a countdown). Lines from a worker thread are handed to the UI thread.
        /// </summary>
        public void add_运行状态(string msg, bool 替换 = false)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => add_运行状态(msg, 替换)));
                return;
            }
            string line = DateTime.Now.ToString("HH:mm:ss") + "  " + msg;
            if (替换 && List_运行状态.Items.Count > 0)
            {
                List_运行状态.Items[List_运行状态.Items.Count - 1] = line;
            }
            else
            {
                List_运行状态.Items.Add(line);
            }
            List_运行状态.TopIndex = List_运行状态.Items.Count - 1;
            if (!bool_软件是否加载完 && msg != "")
            {
                textBox_加载过程.Text = msg;
            }
        }

        /// <summary>
        /// The first layout while loading: the loading panel in front, the toolbar and the change
        /// buttons disabled until timer延时初始化_Tick ends.
        /// </summary>
        private void set_显示界面()
        {
            // the right column (mode radios, monitors, timed changes) beside the tabs
            groupBox定时换IP.Location = new System.Drawing.Point(groupBox4.Left, groupBox4.Bottom + 6);
            ClientSize = new System.Drawing.Size(groupBox4.Right + 6, ClientSize.Height);
            groupBox请选择时间段.Visible = false;
            panel加载.Top = (ClientSize.Height - panel加载.Height) / 2;
            panel加载.Visible = true;
            panel加载.BringToFront();
            toolStrip1.Enabled = false;
            ljbut手动更换IP.Enabled = false;
            button断开后自动连接.Enabled = false;
            button开始自动更换IP.Enabled = false;
        }

        /// <summary>
        /// Asks the account service whether this machine code and the saved registration code are
        /// registered, and shows what registration unlocks.
        /// </summary>
        public void bp_判断是否注册软件()
        {
            add_运行状态("正在验证软件注册信息......");
            try
            {
                Class_all.bool是否已注册 = GetWebService.get_是否注册(jqm_zc.jqm, Class_all.reg_注册码);
            }
            catch (Exception e)
            {
                Class_all.bool是否已注册 = false;
                add_运行状态("验证注册信息失败:" + e.Message);
            }
            lb_注册状态.Text = Class_all.bool是否已注册 ? "已注册" : "未注册";
            Textystime.Enabled = true;
            Textystime.ReadOnly = !Class_all.bool是否已注册;
            label12未注册不能修改时间.Visible = !Class_all.bool是否已注册;
            add_运行状态("软件注册状态:" + lb_注册状态.Text);
        }

        /// <summary>
        /// Shows the detected connection mode, selects its radio (a saved proxy mode wins) and
        /// restores the saved dial type.
        /// </summary>
        private void get_上网方式()
        {
            label_上网方式.Text = MeshworkLinkMode.Program.Fun_InternetGetConnectedState();
            add_运行状态("当前上网方式:" + label_上网方式.Text);
            if (RegistryStorage.ReadConfiger("radioButtonIP代理上网").ToLower() == "true")
            {
                radioButtonIP代理上网.Checked = true;
            }
            else if (label_上网方式.Text == "电脑拨号上网")
            {
                radioButton电脑拨号上网.Checked = true;
            }
            else if (label_上网方式.Text == "路由器有线、无线上网"
                || RegistryStorage.ReadConfiger("radioButton路由器局域网上网").ToLower() == "true")
            {
                radioButton路由器局域网上网.Checked = true;
            }
            if (RegistryStorage.ReadConfiger("radioButton电信3G拨号").ToLower() == "true")
            {
                radioButton电信3G拨号.Checked = true;
            }
            else
            {
                radioButton_adsl家庭宽带拨号.Checked = true;
            }
            // the single/multi account choice stands over the ADSL radio's text
            comboBox宽带拨号单多选择.Visible = true;
            comboBox宽带拨号单多选择.BringToFront();
            button断开连接.Visible = true;
        }

        /// <summary>
        /// Fetches the page of the chosen lookup channel and shows the first IPv4 address on it in
        /// Textip. A failure is logged and Textip keeps its value.
        /// </summary>
        public void get_当前IP地址()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(get_当前IP地址));
                return;
            }
            ping是否联网 = false;
            try
            {
                add_运行状态("正在查询当前IP地址......");
                string html = Get_HttpHtml.GetHtml(comboBoxipip查询通道.Text, "utf-8");
                Match m = Regex.Match(html, @"\b(25[0-5]|2[0-4]\d|1?\d?\d)(\.(25[0-5]|2[0-4]\d|1?\d?\d)){3}\b");
                if (m.Success)
                {
                    ping是否联网 = true;
                    Textip.Text = m.Value;
                    add_运行状态("当前IP地址是:" + m.Value);
                }
                else
                {
                    add_运行状态("查询IP地址失败:查询页面上没有IP地址");
                }
            }
            catch (Exception e)
            {
                add_运行状态("查询IP地址失败:" + e.Message);
            }
            if (checkBox更换后判断是否连接网络.Checked && !ping是否联网)
            {
                add_运行状态("检测到当前未连接网络,请检查网络连接!");
            }
            set_控件排列();
        }

        private static readonly string[] IE版本 = { "IE7", "IE8", "IE9", "IE10", "IE11" };

        /// <summary>Fills the browser version list and selects the saved one.</summary>
        private void get_IE版本()
        {
            comboBoxIE内核版本.Items.Clear();
            comboBoxIE内核版本.Items.AddRange(IE版本);
            int i = Array.IndexOf(IE版本, RegistryStorage.ReadConfiger("comboBoxIE内核版本"));
            comboBoxIE内核版本.SelectedIndex = i < 0 ? IE版本.Length - 1 : i;
        }

        /// <summary>Sets the browser emulation of this program to the chosen version and saves it.</summary>
        private void comboBoxIE内核版本_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int version = int.Parse(comboBoxIE内核版本.Text.Substring(2)) * 1000;
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
                {
                    key.SetValue(Class_all.str_软件名称, version, RegistryValueKind.DWord);
                }
                RegistryStorage.SaveInfo("comboBoxIE内核版本", comboBoxIE内核版本.Text);
            }
            catch (Exception er)
            {
                add_运行状态("设置IE内核版本失败:" + er.Message);
            }
        }

        /// <summary>Fills Combo_宽带连接名称 with the entries of the Windows phonebook.</summary>
        private void get_所有拨号连接名称()
        {
            string pbk = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "Microsoft", "Network", "Connections", "Pbk", "rasphone.pbk");
            Combo_宽带连接名称.Items.Clear();
            try
            {
                foreach (string line in File.ReadAllLines(pbk))
                {
                    Match m = Regex.Match(line.Trim(), @"^\[(.+)\]$");
                    if (m.Success)
                    {
                        Combo_宽带连接名称.Items.Add(m.Groups[1].Value);
                    }
                }
            }
            catch (Exception e)
            {
                add_运行状态("读取拨号连接失败:" + e.Message);
            }
            if (Combo_宽带连接名称.Text == "")
            {
                Combo_宽带连接名称.Text = "宽带连接";
            }
        }

        /// <summary>A chosen mode shows its tab and is saved.</summary>
        private void set_上网方式(RadioButton radio, int tab)
        {
            if (!radio.Checked)
            {
                return;
            }
            tabControl1.SelectedIndex = tab;
            if (bool_软件是否加载完)
            {
                RegistryStorage.SaveInfo("radioButtonIP代理上网", radioButtonIP代理上网.Checked.ToString());
                savesetup();
            }
        }

        private void radioButton电脑拨号上网_CheckedChanged(object sender, EventArgs e)
        {
            set_上网方式(radioButton电脑拨号上网, 0);
        }

        private void radioButton路由器局域网上网_CheckedChanged(object sender, EventArgs e)
        {
            set_上网方式(radioButton路由器局域网上网, 1);
        }

        private void radioButtonIP代理上网_CheckedChanged(object sender, EventArgs e)
        {
            set_上网方式(radioButtonIP代理上网, 2);
        }

        /// <summary>
        /// Unregistered users wait out the free-use window before the function gn runs; false when
        /// they close it early.
        /// </summary>
        private bool bp_免费使用等待(string gn)
        {
            if (Class_all.bool是否已注册)
            {
                return true;
            }
            frm_免费使用提示.str_gn = gn;
            frm_免费使用提示.ShowDialog();
            return 免费使用提示.bool等待时间已到;
        }
    }
}
