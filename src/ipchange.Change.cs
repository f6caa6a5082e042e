/*
 * Handles the main window's IP-changing work: it loads account settings from the web service into
 * the controls, runs the dial, router and proxy change paths, and keeps the IP and MAC address
 * histories. Each history is held in three places that are kept in step: a DataTable, a ListView
 * and a text file with one "value|yyyy-MM-dd HH:mm:ss" line per entry. A manual change runs the
 * dial path on a worker thread while the UI thread pumps messages. The automatic path runs it
 * directly and retries by calling itself. After every recorded IP, the reminders and the follow-up
 * tasks of form_更换IP后操作 run.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Web;
using System.Threading;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Management;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using ChinaIp;
using jqm_frm;

namespace ipchange
{
    public partial class ipchange : System.Windows.Forms.Form
	{
        #region 网络数据
        /// <summary>
        /// Copies the account's stored settings from GetWebService.user_datatable into the
        /// controls, then builds query_原来网络数据 as a snapshot of what was loaded. Most values are
        /// decrypted with jiami and split on '|'. Each group has its own try, so a missing or
        /// malformed key only skips that group and later groups still load. When the user is
        /// unregistered or the table is empty, the method returns before the snapshot is built.
        /// </summary>
        private void get_网络数据()
        {
            // The checkbox state is written to the registry before the server values below can
            // overwrite the checkbox.
            RegistryStorage.SaveInfo("自动清除多少分钟前的ip地址", checkBox自动清除多少分钟前的ip地址.Checked.ToString());
            string onestr = "";
            string serverstr = "";
            string eleven清除地址 = "";
            string eight路由器刷新 = "";
            string nine定时时间段 = "";

            try
            {
                if (Class_all.bool是否已注册 == false)
                {
                    return;
                }
                if (GetWebService.user_datatable == "")
                {
                    return;
                }
                //拨号网络参数
                try
                {
                    //拨号用户名及密码
                    onestr = jiami.Decrypt(GetWebService.GetKeyValue(GetWebService.user_datatable, "one"));
                    if (onestr != "")
                    {
                        try
                        {
                            // Stored credentials are applied only in broadband mode. The mobile
                            // modes keep their own values, which set_重新设置移动数据网络拨号号码 may fill with
                            // defaults.
                            if (
                          radioButton电信3G拨号.Checked == false
                          && radioButton联通3G无线拨号.Checked == false
                          && radioButton移动3G上网.Checked == false
                                )
                            {
                                // Expects "user|password". If there is no '|', the username is
                                // still set and the password line throws, which is swallowed.
                                textBox拨号用户名.Text = onestr.Split('|')[0];
                                textBox拨号密码.Text = onestr.Split('|')[1];
                            }

                        }
                        catch { }
                    }
                }
                catch { }
                //拨号品牌信息
                try
                {
                    string two拨号品牌 = GetWebService.GetKeyValue(GetWebService.user_datatable, "two");
                    if (two拨号品牌 != "")
                    {
                        two拨号品牌 = jiami.Decrypt(two拨号品牌);
                        string[] splist品牌型号 = two拨号品牌.Split('|');
                        comboBox品牌.Text = splist品牌型号[0];
                        comboBox路由器品牌型号.Text = splist品牌型号[1];
                    }
                }
                catch { }

                //自定义换ip参数
                try
                {
                    string six自定义url = GetWebService.GetKeyValue(GetWebService.user_datatable, "six");
                    if (six自定义url != "")
                    {
                        six自定义url = jiami.Decrypt(six自定义url);
                    }
                    // The four fields are assigned in order until a missing part throws. An empty
                    // stored value sets the URL to "" and stops at the keyword.
                    form_自定义重新换ip.str_指定网址 = six自定义url.Split('|')[0];
                    form_自定义重新换ip.str_指定关键词 = six自定义url.Split('|')[1];
                    form_自定义重新换ip.str_编码方式 = six自定义url.Split('|')[2];
                    form_自定义重新换ip.str_刷新间隔时间 = six自定义url.Split('|')[3];
                }
                catch { }
                //换ip延迟时间
                try
                {
                    Textystime.Text = GetWebService.GetKeyValue(GetWebService.user_datatable, "five");
                    // "four" must parse as a decimal. Texttime_隔几秒换一次IP mirrors the control as
                    // text for the snapshot and keeps its old value if parsing fails.
                    textBox_隔几秒换一次IP.Value = decimal.Parse(GetWebService.GetKeyValue(GetWebService.user_datatable, "four"));
                    Texttime_隔几秒换一次IP = textBox_隔几秒换一次IP.Value.ToString();
                }
                catch { }
                //软件参数
                try
                {
                    serverstr = jiami.Decrypt(GetWebService.GetKeyValue(GetWebService.user_datatable, "server"));
                    // The literal text "null" is treated as no setting, the same as an empty
                    // string.
                    if (serverstr != "" && serverstr != "null")
                    {
                        string[] splist软件参数 = serverstr.Split('|');
                        MainLoad.form_软件设置.checkBox更换IP快捷键.Checked = bool.Parse(splist软件参数[0]);	//是否支持热键
                        MainLoad.form_软件设置.comboBox热键2.Text = splist软件参数[1];			//热键键位
                        // The hotkey is registered only when the stored flag enables it.
                        if (MainLoad.form_软件设置.checkBox更换IP快捷键.Checked == true)//是否支持热键
                        {
                            //注册快捷键
                            MainLoad.set_自动注册热键(false);
                        }
                    }
                }
                catch { }

                //路由器参数

                try
                {
                    eight路由器刷新 = jiami.Decrypt(GetWebService.GetKeyValue(GetWebService.user_datatable, "eighth"));
                    if (eight路由器刷新 != "" && eight路由器刷新 != "null")
                    {
                        string[] splist路由器刷新 = eight路由器刷新.Split('|');
                        checkBox启用路由器页面自动刷新功能.Checked = bool.Parse(splist路由器刷新[0]);
                        textBox路由器页面自动刷新.Text = splist路由器刷新[1];
                    }
                }
                catch { }
                //设置定时时间段参数
                try
                {
                    // The whole decrypted string is passed through, and set_list定时时间段 does its own
                    // parsing.
                    nine定时时间段 = jiami.Decrypt(GetWebService.GetKeyValue(GetWebService.user_datatable, "nine"));
                    set_list定时时间段(nine定时时间段);
                }
                catch { }
                //设置调用第三方程序参数
                try
                {
                    str_第三方程序路径 = jiami.Decrypt(GetWebService.GetKeyValue(GetWebService.user_datatable, "ten"));
                }
                catch { }

                //设置清除ip地址参数
                try
                {
                    // Unlike most keys, "eleven" is stored unencrypted. Its format is
                    // bool|minutes|bool|time-of-day.
                    eleven清除地址 = GetWebService.GetKeyValue(GetWebService.user_datatable, "eleven");
                    string[] splist清除地址 = eleven清除地址.Split('|');

                    checkBox自动清除多少分钟前的ip地址.Checked = bool.Parse(splist清除地址[0]);
                    textBox自动清除多少分钟前的ip地址.Text = splist清除地址[1];
                    checkBox定时清除IP地址.Checked = bool.Parse(splist清除地址[2]);
                    dateTimePicker定时清除IP地址.Value = DateTime.Parse(splist清除地址[3]);
                }
                catch { }
            }
            catch { }
            // Keys one, server, eighth, nine, ten and eleven are rebuilt from the raw strings read
            // above. Keys two and six are rebuilt from the current control and form values. So a
            // group that failed to load is stored as the encryption of an empty string, or as the
            // last value held. Keys four, five and eleven are written without encryption, which
            // matches how they were read.
            query_原来网络数据 = "one='" + jiami.Encrypt(onestr)
                       + "',two='" + jiami.Encrypt(comboBox品牌.Text + "|" + comboBox路由器品牌型号.Text)
                       + "',four='" + Texttime_隔几秒换一次IP
                       + "',five='" + Class_半角全角转换.ToDBC(Textystime.Text)
                       + "',six='" + jiami.Encrypt(form_自定义重新换ip.str_指定网址 + "|" + form_自定义重新换ip.str_指定关键词 + "|" + form_自定义重新换ip.str_编码方式 + "|" + form_自定义重新换ip.str_刷新间隔时间)
                       + "',server='" + jiami.Encrypt(serverstr)
                       + "',eighth='" + jiami.Encrypt(eight路由器刷新)
                        + "',nine='" + jiami.Encrypt(nine定时时间段)
                       + "',ten='" + jiami.Encrypt(str_第三方程序路径)
                       + "',eleven='" + eleven清除地址
                       + "'";
        }

        /// <summary>
        /// 初始化网络配置
        /// </summary>
        /// 
        private void set_初始化网络配置()
        {
            // Pumps pending messages so the window stays responsive while the settings and the
            // router list are loaded.
            Application.DoEvents();
            try
            {
                // Fills the router brand list from Class_all.datatable路由器型号. This runs for all
                // users, before the check for unregistered users.
                set_luyouxinghao_路由器型号列表赋值();
                //写人速度网络如果没注册
                if (Class_all.bool是否已注册 == false)
                {
                    //推广信息
                    soft_tuiguan.int_softmax_每次推荐数 = int.Parse(GetWebService.GetKeyValue(GetWebService.ipchange_datatable, "softmax"));
                    //软件试用期设置
                    frm_免费使用提示.int_waittimer_sy = int.Parse(GetWebService.GetKeyValue(GetWebService.ipchange_datatable, "waittimer_sy"));
                    // Trial wait times come from ipchange_datatable. int.Parse throws if a key is
                    // missing or not numeric, which sends control to the failure branch.
                    frm_免费使用提示.int_waittimer = int.Parse(GetWebService.GetKeyValue(GetWebService.ipchange_datatable, "waittimer"));
                    // Promotion entries are fetched only when the configured count per showing is
                    // positive.
                    if (soft_tuiguan.int_softmax_每次推荐数 > 0)
                    {
                        form_软件推广.get_soft();
                    }

                }


            }
            catch (Exception er)
            {
                // Any failure is logged, reported to the user and then handed to
                // jqm_zc.killAllProcess, so startup does not continue with half-loaded settings.
                add_运行状态(er.Message);
                Application.DoEvents();
                MessageBox.Show("初始化网络配置数据错误：请重新打开软件试试！", "初始化失败提示");
                jqm_zc.killAllProcess();
            }
            Application.DoEvents();
        }

        #endregion


        /// <summary>
        /// Fills the IP lookup channel combo from the ';'-separated "cxtd" value and selects the
        /// channel saved in the registry. For example, with "a;b;c" and "b" saved, b is chosen.
        /// With nothing matching, the first entry, a, is chosen. Unregistered users are always
        /// forced to a.
        /// </summary>
        private void get_查询通道()
        {
            //初始化查询通道
            try
            {

                string[] splist查询通道 = GetWebService.GetKeyValue(GetWebService.ipchange_datatable, "cxtd").Split(';');
                for (int i = 0; i < splist查询通道.Length; i++)
                {
                    // Items are appended without clearing, so each call adds the whole list again.
                    this.comboBoxipip查询通道.Items.Add(splist查询通道[i]);

                    try
                    {
                        if (splist查询通道[i] == RegistryStorage.ReadConfiger("ip查询通道"))
                        {

                            this.comboBoxipip查询通道.Text = splist查询通道[i];
                        }
                    }
                    catch { }
                }
                if (this.comboBoxipip查询通道.Text == "")
                {
                    // Falls back to the first channel when the saved one is not in the list.
                    this.comboBoxipip查询通道.Text = splist查询通道[0];
                }
                if (Class_all.bool是否已注册 == false)
                {
                    this.comboBoxipip查询通道.Text = splist查询通道[0];
                }
            }
            catch { }


        }

        #region 换ip地址
        /// <summary>
        /// Runs one manual IP change. It first checks that a usable dial mode is chosen. It then
        /// runs the dial on a worker thread and records the resulting IP. When a named connection
        /// other than the default "宽带连接" is chosen, all the mode checks are skipped.
        /// </summary>
        private void ljbut手动更换IP_Click(object sender, System.EventArgs e)
        {
            set_恢复闪动的控件();
            // A custom connection name implies home broadband dialing, so that mode is forced.
            if (Combo_宽带连接名称.Text != "" && Combo_宽带连接名称.Text != "宽带连接")
            {

                radioButton_adsl家庭宽带拨号.Checked = true;
            }
            else
            {
                // When the label says router mode, the connection state is detected again. Dialing
                // refreshes the mode, router mode sends the user to the router tab (index 1), and
                // no network stops the change.
                if (label_上网方式.Text == "路由器有线、无线上网")
                {
                    string str上网方式 = MeshworkLinkMode.Program.Fun_InternetGetConnectedState();
                    if (str上网方式 == "电脑拨号上网")
                        get_上网方式();
                    else if (str上网方式 == "路由器有线、无线上网")
                    {
                        MessageBox.Show("当前上网方式是【" + label_上网方式.Text + "】,点击确定转到【" + label_上网方式.Text + "】界面使用换IP功能！" + "\r\n\r\n如需了解 【" + tabControl1.TabPages[tabControl1.SelectedIndex].Text + "】 使用说明请点击最上面菜单[软件教程]", "提示");
                        tabControl1.SelectedIndex = 1;
                        return;
                    }
                    else if (str上网方式 == "未连接网络")
                    {
                        MessageBox.Show("检测到未连接网络，请先连接网络或者重新打开软件！", "提示");
                        return;
                    }

                }






                // The MAC flag is cleared before each manual attempt.
                bool_已换过MAC = false;
                // A true result means a warning was already shown, so the click stops here.
                if (bp_是否需要选择用哪个移动网络() == true)
                {
                    return;
                }
                if (radioButton_adsl家庭宽带拨号.Checked == false && radioButton电信3G拨号.Checked == false && radioButton联通3G无线拨号.Checked == false && radioButton移动3G上网.Checked == false)
                {
                    this.Show();
                    Application.DoEvents();
                    MessageBox.Show("请选择拨号方式才能换IP!", "提示");
                    return;
                }
                //判断能否换ip
                if (get_判断是否可以换ip() == false)
                {
                    return;
                }
            }
            // Loads the wait time used after disconnecting, before the dial thread reads it.
            get_获取网络断开后延长时间();

            if (Class_all.bool是否已注册)
            {
            }
            else
            {
                frm_免费使用提示.str_gn = "IP";
                // Unregistered users must wait out the trial dialog. Closing it early cancels the
                // change.
                frm_免费使用提示.ShowDialog();
                if (免费使用提示.bool等待时间已到 == false)
                {
                    return;
                }
            }
            // The buttons are disabled so no second change can start while the worker runs.
            ljbut手动更换IP.Enabled = false;
            button断开后自动连接.Enabled = false;
            // The dial runs on its own thread. The loop below keeps pumping messages every 10 ms
            // until the thread stops, so this handler blocks without freezing the UI. This is why
            // get_拨号_重新换IP地址 turns off cross-thread checks.
            Thread thr获取 = new Thread(get_拨号_重新换IP地址);
            thr获取.Start();

            while (thr获取.ThreadState != System.Threading.ThreadState.Stopped)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            add_运行状态("更换ip地址完成！");

            // The IP is recorded only after the dial has finished. The duplicate check inside the
            // dial therefore compares against earlier IPs and not the new one.
            insertnewip(Textip.Text.Trim());
            ljbut手动更换IP.Enabled = true;
            button断开后自动连接.Enabled = true;

            if (CheckBox启用外部程序窗口监控.Checked)
            {
                // The message box caption comes from the "TextBox本身提示标题" element's value in the
                // monitor form's browser. The message is shown only when that value is non-empty.
                if (form_外部程序窗口监控.webBrowserwbdyhip.Document.GetElementById("TextBox本身提示标题").GetAttribute("Value") != "")
                {

                    MessageBox.Show("该窗口为第三方调用监控使用！", form_外部程序窗口监控.webBrowserwbdyhip.Document.GetElementById("TextBox本身提示标题").GetAttribute("Value"));
                }
            }
        }
        /// <summary>
        /// 判断是否需要选择哪个移动网络上网
        /// </summary>
        /// 
        public bool bp_是否需要选择用哪个移动网络()
        {
            // Returns true, after a warning, only when all of these hold: router LAN mode is not
            // selected, none of the three mobile modes is checked, and both the router LAN and
            // broadband options are disabled. In that state only mobile choices are left and none
            // is picked. Callers must stop when it returns true.
            if (radioButton路由器局域网上网.Checked == false)
            {
                if (radioButton电信3G拨号.Checked == false && radioButton联通3G无线拨号.Checked == false && radioButton移动3G上网.Checked == false && radioButton路由器局域网上网.Enabled == false && radioButton_adsl家庭宽带拨号.Enabled == false)
                {
                    MessageBox.Show("请先选择你当前使用的拨号是哪一个运营商？如【电信】【移动】或【联通】！", "提示");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs one automatic IP change in the selected connection mode. It calls itself to retry
        /// on failure or, up to int_IP重复最多重拨次数 times in a row, when the new IP was seen
        /// before. It ends by recording the IP once. Unregistered users are blocked, and the
        /// auto-change button is disabled.
        /// </summary>
        public void changip()
        {
            get_获取网络断开后延长时间();

            if (Class_all.bool是否已注册 == false)
            {
                button开始自动更换IP.Enabled = false;
                MessageBox.Show("软件未注册!", "提示");
                return;
            }
            // An enabled start button means automatic changing is not running. In that case the
            // method proceeds only if timed changing or custom-page changing is on.
            if (button开始自动更换IP.Enabled && checkBox启用定时更换功能.Checked == false && checkBox启用自定义重新换ip功能.Checked == false)
            {
                return;
            }
            Yanshi yanchi = new Yanshi();
            // Reset so each attempt starts as a failure. The dial branch sets the result inside
            // get_拨号_重新换IP地址. If no dial type is chosen, the result stays false.
            b_拨号结果 = false;
            if (radioButton电脑拨号上网.Checked == true)//网络是否断线判断
            {
                if (radioButton_adsl家庭宽带拨号.Checked || radioButton电信3G拨号.Checked || radioButton联通3G无线拨号.Checked || radioButton移动3G上网.Checked)
                {
                    // Dialing runs synchronously on this thread, with the broadband tab shown. The
                    // 300 ms pause lets the new state settle.
                    tabControl1.SelectedIndex = 0;
                    get_拨号_重新换IP地址();
                    yanchi.yanshi(300);
                    Application.DoEvents();

                }
            }
            else if (radioButton路由器局域网上网.Checked == true)
            {
                tabControl1.SelectedIndex = 1;
                b_拨号结果 = luyou路由_重新更换IP地址();
            }
            else if (radioButtonIP代理上网.Checked == true)
            {

                b_拨号结果 = changip_dl();

            }
            // Failures in proxy mode are not retried here.
            if (b_拨号结果 == false && radioButtonIP代理上网.Checked == false)
            {
                if (cb_重新拨号.Checked == false)
                {
                    // Without retry enabled, the change timer is stopped so no further automatic
                    // changes run.
                    timercip.Enabled = false;
                    add_运行状态("拨号失败,请检查拨号设置!");
                }
                else
                {
                    // Retries happen only while automatic changing is running, with the button
                    // disabled. A retry waits 3 s and then repeats the whole method.
                    if (button开始自动更换IP.Enabled)
                    {
                        return;
                    }
                    add_运行状态("换IP失败，请等待3秒后重新换IP!");
                    yanchi.yanshi(3000);
                    changip();
                    return;
                }
            }
            // The duplicate check applies only during registered automatic runs with a known IP. A
            // repeat triggers a full new change.
            if (CheckIP重复时自动重新拨号.Checked && Textip.Text != "" && button开始自动更换IP.Enabled == false && Class_all.bool是否已注册 && int_IP重复重拨次数 < int_IP重复最多重拨次数)
            {
                if (bplistip())//检查ip地址是否重复
                {
                    add_运行状态("IP出现重复，正在重新拨号");
                    int_IP重复重拨次数++;
                    changip();
                    int_IP重复重拨次数--;
                    // The new change has recorded its IP and run the after-change actions.
                    return;
                }
            }


            insertnewip(Textip.Text.Trim());
        }

        /// <summary>
        /// Performs one dial cycle: disconnect, wait, change MAC, dial again and read the new IP.
        /// It may run on the worker thread started by the manual button, or directly from changip.
        /// The outcome is left in b_拨号结果. Any exception is swallowed, so the result keeps the value
        /// it had before the failure.
        /// </summary>
        public void get_拨号_重新换IP地址()
        {
            // Turns off the cross-thread control check, because this method reads and writes form
            // controls from a worker thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            Yanshi yanshi = new Yanshi();
            string str号码参数 = ""; string str域参数 = "";
            string username = "";
            string pwd = "";

            try
            {
                // Mobile modes need a dial number. Defaults are filled in before the connection is
                // dropped.
                set_重新设置移动数据网络拨号号码();
                DISCONNECT_拨号(Combo_宽带连接名称.Text);
                // Waits int_timer_断开网络后延长多久 seconds (plus one) between disconnecting and
                // reconnecting.
                set_断开后等待连接();
                //每一次拨号修改mac
                form_macchange.set_换ip前更换mac();
                username = textBox拨号用户名.Text.Trim();
                pwd = textBox拨号密码.Text.Trim();
                // Only non-broadband (mobile) dialing passes the number and domain switches to
                // connect_拨号.
                if (radioButton_adsl家庭宽带拨号.Checked == false)
                {
                    str号码参数 = "/PHONE:" + textBox拨号号码.Text;
                    str域参数 = "/DomAin:";
                }

                string str宽带连接名称 = Combo_宽带连接名称.Text.Trim();
                // Index 1 means connections are used in turn. form_换ip设置 replaces the name and
                // credentials by ref with the next entry in the rotation.
                if (comboBox宽带拨号单多选择.SelectedIndex == 1)//轮流使用宽带连接
                {
                    form_换ip设置.get_当前要使用的宽带连接(ref str宽带连接名称, ref username, ref pwd);
                }
                b_拨号结果 = connect_拨号(str宽带连接名称, username, pwd, str域参数, str号码参数);
                add_运行状态("拨号完成，等待查询ip地址......");
                // Waits one second so the new connection is up before the IP lookup.
                yanshi.yanshi(1000);
                get_当前IP地址();
                // Applies to manual changes only, where the auto button is still enabled. A
                // repeated IP causes another full dial cycle, up to int_IP重复最多重拨次数 in a row.
                if (checkBox手动换ip时重复自动换ip.Checked && button开始自动更换IP.Enabled && Textip.Text != "" && int_IP重复重拨次数 < int_IP重复最多重拨次数)
                {
                    add_运行状态("判断ip地址是否重复.....");
                    if (bplistip())//检查ip地址是否重复
                    {
                        add_运行状态("IP出现重复，正在重新拨号!");
                        int_IP重复重拨次数++;
                        get_拨号_重新换IP地址();
                        int_IP重复重拨次数--;
                    }
                }
                if (checkBox清除IE缓存.Checked)
                {
                    add_运行状态("正在清除IE缓存及Cookie");
                    Class_IEclear.IEclear();
                    add_运行状态("清除IE缓存及Cookiep完成");
                }
            }
            catch { }

        }

        /// <summary>
        /// Fills in a default dial number, and for one carrier a default username and password,
        /// only when the dial number box is empty. This is why values typed by the user always take
        /// precedence.
        /// </summary>
        private void set_重新设置移动数据网络拨号号码()
        {
            if (textBox拨号号码.Text.Trim() == "")
            {
                if (radioButton移动3G上网.Checked)
                {
                    textBox拨号号码.Text = "*98*1#";
                }
                else if (radioButton联通3G无线拨号.Checked)
                {
                    textBox拨号号码.Text = "*99#";
                }
                else if (radioButton电信3G拨号.Checked)
                {
                    // Default credentials are set only when the username is empty.
                    if (textBox拨号用户名.Text == "")
                    {
                        textBox拨号用户名.Text = "card";
                        textBox拨号密码.Text = "card";

                    }
                    textBox拨号号码.Text = "#777";
                }
            }

        }
        /// <summary>
        /// Shows a countdown while waiting after a disconnect. For example, a setting of 5 logs 5,
        /// 4, 3, 2, 1 one second apart, then waits one more second, about 6 s in all. With 0 or
        /// less, only the final second is waited.
        /// </summary>
        private void set_断开后等待连接()
        {
            Yanshi yanshi = new Yanshi();
            add_运行状态("已断开连接请等待" + int_timer_断开网络后延长多久.ToString() + "秒后重新连接网络!");
            for (int i = 0; i < int_timer_断开网络后延长多久; i++)
            {
                add_运行状态("已断开连接请等待" + (int_timer_断开网络后延长多久 - i).ToString() + "秒后重新连接网络!", true);
                Application.DoEvents();
                yanshi.yanshi(1000);
            }

            yanshi.yanshi(1000);

        }

        public bool bplistip()
        {
            string ip当前 = Textip.Text.Trim();
            string ip匹配 = ip当前;
            if (comboBox重复ip段.Text == "判断三个IP段")
            {
                try
                {
                    string[] splist1 = ip当前.Split('.');
                    // The first three segments with their dot, so 1.2.3 does not match 1.2.30. An
                    // IP with fewer than two dots makes the indexing throw; the full text is then
                    // compared whole.
                    ip匹配 = splist1[0] + "." + splist1[1] + "." + splist1[2] + ".%";
                }
                catch { }
            }
            try
            {
                DataRow[] dr重复 = dt_ip列表.Select("ip like '" + ip匹配 + "'");
                if (dr重复.Length > 0)
                {
                    return true;
                }
            }
            catch { }
            // A failing filter expression counts as "not repeated".
            return false;

        }
        /// <summary>
        /// 读取文件中的ip地址
        /// </summary>
        /// 
        private void readip_从文本读入ip()
        {
            // Loads the IP history file, one "ip|time" line per entry, into dt_ip列表 and then
            // rebuilds the list view. Blank lines are skipped. A line without '|' throws and ends
            // the reading, but rows added before it stay.
            try
            {
                StreamReader sr = new StreamReader(ip_保存文件);
                while (sr.Peek() > -1)
                {
                    string line = sr.ReadLine();
                    if (line.Trim() == "")
                    {
                        continue;
                    }
                    string[] splist1 = line.Split('|');
                    inserintodtip(splist1[0], splist1[1]);
                }
                sr.Close();
            }
            catch { }
            readto_listViewip地址列表();
        }
        /// <summary>
        /// Appends one row to the IP table. A blank IP is ignored. A time that DateTime.Parse
        /// rejects drops the row without an error.
        /// </summary>
        private void inserintodtip(string ip, string ghtimer)
        {
            try
            {
                if (ip.Trim() == "")
                {
                    return;
                }
                DataRow drip = dt_ip列表.NewRow();
                drip["ip"] = ip;
                drip["ghtimer"] = DateTime.Parse(ghtimer);
                dt_ip列表.Rows.Add(drip);
            }
            catch { }
        }

        /// <summary>
        /// 数据集传到listViewip列表
        /// </summary>
        /// 
        private void readto_listViewip地址列表()
        {

            // The list view is rebuilt from the table, with times shown as "yyyy-MM-dd HH:mm:ss".
            // A row whose time cannot be parsed is skipped.
            listViewip地址列表.Items.Clear();
            for (int i = 0; i < dt_ip列表.Rows.Count; i++)
            {
                try
                {
                    ListViewItem lvi = this.listViewip地址列表.Items.Add(dt_ip列表.Rows[i]["ip"].ToString());
                    lvi.SubItems.Add(DateTime.Parse(dt_ip列表.Rows[i]["ghtimer"].ToString()).ToString("yyyy-MM-dd HH:mm:ss"));
                }
                catch { }

            }
        }
        /// <summary>
        /// Records a newly obtained IP in the list view, the table and the history file, then runs
        /// the after-change actions. A blank IP returns before any of this. Before startup finishes
        /// (bool_软件是否加载完 false), nothing is recorded, but the after-change actions still run.
        /// </summary>
        private void insertnewip(string ip)
        {
            if (ip.Trim() == "")
            {
                return;
            }
            try
            {

                if (bool_软件是否加载完)
                {
                    // One timestamp string is shared by the list, the table and the file line, so
                    // all three stay identical.
                    string str更换时间 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The entries are taken from Textip.Text and not from the ip argument. The
                    // argument only guards against blank input and is passed on.
                    ListViewItem lvi = this.listViewip地址列表.Items.Add(Textip.Text.Trim());
                    lvi.SubItems.Add(str更换时间);

                    this.listViewip地址列表.EnsureVisible(this.listViewip地址列表.Items.Count - 1);
                    this.listViewip地址列表.Items[this.listViewip地址列表.Items.Count - 1].Selected = true;
                    inserintodtip(Textip.Text.Trim(), str更换时间);
                    // The file is appended to, not rewritten.
                    insetintoipwj(Textip.Text.Trim() + "|" + str更换时间);

                }
            }
            catch { }
            set_更换IP后操作(ip);
        }

        /// <summary>
        /// Rewrites the IP history file from dt_ip列表. The old file is deleted first. When the list
        /// view is empty, the method returns after the delete, which leaves no file at all.
        /// </summary>
        private void save_ip文件()
        {

            try
            {
                File.Delete(ip_保存文件);
            }
            catch { }
            if (listViewip地址列表.Items.Count == 0)
            {
                return;
            }
            string filestr = "";
            try
            {
                for (int i = 0; i < dt_ip列表.Rows.Count; i++)
                {
                    try
                    {
                        filestr += dt_ip列表.Rows[i]["ip"].ToString() + "|" + DateTime.Parse(dt_ip列表.Rows[i]["ghtimer"].ToString()).ToString("yyyy-MM-dd HH:mm:ss") + "" + "\r\n";
                    }
                    catch { }
                }
            }
            catch { }
            try
            {
                StreamWriter sw = new System.IO.StreamWriter(ip_保存文件, false);
                sw.Write(filestr);
                sw.Close();
            }
            catch { }
        }

        /// <summary>
        /// Clears the IP history in all three places. File.Delete does not throw when the file is
        /// already gone.
        /// </summary>
        private void Command清除IP地址列表_Click(object sender, System.EventArgs e)
        {
            listViewip地址列表.Items.Clear();
            dt_ip列表.Rows.Clear();
            File.Delete(ip_保存文件);

        }
        /// <summary>
        /// 修改过的mac是否保存
        /// </summary>
        /// <param name="mac"></param>
        public void add_mac修改历史(string mac)
        {
            // Records a changed MAC in the list view, the table and the history file, stamped with
            // the current time. It follows the same rules as insertnewip: blank input is ignored,
            // and nothing is recorded before startup finishes.
            if (mac.Trim() == "")
            {
                return;
            }
            try
            {

                if (bool_软件是否加载完)
                {
                    string str更换时间 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    ListViewItem lvi = this.listViewMac记录.Items.Add(mac);
                    lvi.SubItems.Add(str更换时间);
                    this.listViewMac记录.EnsureVisible(this.listViewMac记录.Items.Count - 1);
                    this.listViewMac记录.Items[this.listViewMac记录.Items.Count - 1].Selected = true;
                    inserintodtmac(mac, str更换时间);
                    insetinto_mac_文件(mac + "|" + str更换时间);
                }
            }
            catch { }
        }

        /// <summary>
        /// Appends one line terminated by "\r\n" to the MAC history file, creating the file if
        /// needed.
        /// </summary>
        private void insetinto_mac_文件(string str)
        {
            try
            {
                StreamWriter sw = new System.IO.StreamWriter(mac_保存文件, true);
                sw.Write(str + "\r\n");
                sw.Close();
            }
            catch { }
        }
        /// <summary>
        /// 读取文件中的mac地址
        /// </summary>
        /// 
        private void get_mac历史文件()
        {
            // Loads the MAC history file into dt_mac列表 in the same "value|time" format as the IP
            // file, then rebuilds the MAC list view. A line without '|' ends the reading early.
            try
            {
                StreamReader sr = new StreamReader(mac_保存文件);
                while (sr.Peek() > -1)
                {
                    string line = sr.ReadLine();
                    if (line.Trim() == "")
                    {
                        continue;
                    }
                    string[] splist1 = line.Split('|');
                    inserintodtmac(splist1[0], splist1[1]);
                }
                sr.Close();
            }
            catch { }
            readto_listViewipmac地址列表();
        }

        /// <summary>
        /// Rewrites the MAC history file from dt_mac列表 after deleting it. An empty list view leaves
        /// no file.
        /// </summary>
        private void save_mac历史文件()
        {
            try
            {
                File.Delete(mac_保存文件);
            }
            catch { }
            if (listViewMac记录.Items.Count == 0)
            {
                return;
            }
            string filestr = "";
            try
            {
                for (int i = 0; i < dt_mac列表.Rows.Count; i++)
                {
                    try
                    {
                        filestr += dt_mac列表.Rows[i]["mac"].ToString() + "|" + DateTime.Parse(dt_mac列表.Rows[i]["ghtimer"].ToString()).ToString("yyyy-MM-dd HH:mm:ss") + "" + "\r\n";
                    }
                    catch { }
                }
            }
            catch { }
            try
            {
                StreamWriter sw = new System.IO.StreamWriter(mac_保存文件, false);
                sw.Write(filestr);
                sw.Close();
            }
            catch { }
        }
        /// <summary>
        /// 数据集传到listViewipmac地址列表
        /// </summary>
        /// 
        private void readto_listViewipmac地址列表()
        {
            // Rebuilds the MAC list view from the table. Rows with unparsable times are skipped.
            listViewMac记录.Items.Clear();
            for (int i = 0; i < dt_mac列表.Rows.Count; i++)
            {
                try
                {
                    ListViewItem lvi = this.listViewMac记录.Items.Add(dt_mac列表.Rows[i]["mac"].ToString());
                    lvi.SubItems.Add(DateTime.Parse(dt_mac列表.Rows[i]["ghtimer"].ToString()).ToString("yyyy-MM-dd HH:mm:ss"));
                }
                catch { }
            }
        }

        /// <summary>
        /// Appends one row to the MAC table. Blank values and unparsable times are dropped.
        /// </summary>
        private void inserintodtmac(string mac, string ghtimer)
        {
            try
            {
                if (mac.Trim() == "")
                {
                    return;
                }
                DataRow drmac = dt_mac列表.NewRow();
                drmac["mac"] = mac;
                drmac["ghtimer"] = DateTime.Parse(ghtimer);
                dt_mac列表.Rows.Add(drmac);
            }
            catch { }
        }

        /// <summary>
        /// Clears the MAC history in the view, the table and the file.
        /// </summary>
        private void button清除mac地址_Click(object sender, EventArgs e)
        {
            listViewMac记录.Items.Clear();
            dt_mac列表.Rows.Clear();
            File.Delete(mac_保存文件);
        }

        /// <summary>
        /// Runs the MAC purge modes. The timer is turned off while it works and back on afterwards
        /// only if either mode is still checked, so a tick cannot overlap the previous one.
        /// </summary>
        private void timer定时清除mac_Tick(object sender, EventArgs e)
        {
            timer定时清除mac.Enabled = false;
            try
            {
                if (checkBox自动清除多少分钟前的mac地址.Checked)
                {
                    int int分钟数 = 0;
                    // The text is passed through Class_半角全角转换.ToDBC before parsing. Text that does
                    // not parse leaves 0.
                    int.TryParse(Class_半角全角转换.ToDBC(textBox自动清除多少分钟前的mac地址.Text), out int分钟数);
                    // A negative value purges nothing here; the fixed-time purge below still runs.
                    if (int分钟数 >= 0)
                    {
                        // Example: 30 minutes at 10:00 gives a cutoff of 09:30, and every row stamped
                        // earlier than that is removed. A value of 0 removes every row older than now.
                        DateTime dt清除时间 = DateTime.Now.AddMinutes(0 - int分钟数);
                        DataRow[] dr删除 = dt_mac列表.Select("ghtimer<'" + dt清除时间.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                        if (dr删除.Length > 0)
                        {
                            for (int i = 0; i < dr删除.Length; i++)
                            {
                                // The matches are collected before any row is removed, so deleting
                                // does not disturb the filter.
                                dt_mac列表.Rows.Remove(dr删除[i]);
                            }
                            //重新导出
                            readto_listViewipmac地址列表();
                            save_mac历史文件();
                        }
                    }
                }
                if (checkBox定时清除mac地址.Checked)
                {
                    // Matches on hour and minute only. Every tick during that minute clears the
                    // history again, which leaves the same empty result.
                    if (DateTime.Now.ToString("HH:mm") == dateTimePicker定时清除mac地址.Value.ToString("HH:mm"))
                    {
                        listViewMac记录.Items.Clear();
                        dt_mac列表.Rows.Clear();
                        readto_listViewipmac地址列表();
                        save_mac历史文件();
                    }
                }
            }
            catch { }
            if (checkBox自动清除多少分钟前的mac地址.Checked || checkBox定时清除mac地址.Checked)
            {
                timer定时清除mac.Enabled = true;
            }
        }

        private void checkBox自动清除多少分钟前的mac地址_CheckedChanged(object sender, EventArgs e)
        {
            // The minutes box is locked while the purge is on, so the value cannot change under
            // the running timer.
            textBox自动清除多少分钟前的mac地址.Enabled = !checkBox自动清除多少分钟前的mac地址.Checked;
        }

        private void checkBox自动清除多少分钟前的mac地址_Click(object sender, EventArgs e)
        {
            // Enabling the purge needs a minutes value. With an empty box, the check is undone and
            // focus moves to the box.
            if (checkBox自动清除多少分钟前的mac地址.Checked)
            {
                if (textBox自动清除多少分钟前的mac地址.Text == "")
                {
                    MessageBox.Show("请先填写清除多少分钟前的地址！", "提示");
                    textBox自动清除多少分钟前的mac地址.Focus();
                    checkBox自动清除多少分钟前的mac地址.Checked = false;
                    return;
                }
                clearmac_dsfz();

            }
        }
        /// <summary>
        /// 开启定时清除mc多少分钟前的地址
        /// </summary>
        /// 
        private void clearmac_dsfz()
        {
            // Starts the purge timer only when the minutes value is positive and the timer is not
            // already running.
            try
            {
                int int分钟数 = 0;
                if (checkBox自动清除多少分钟前的mac地址.Checked)
                {
                    int.TryParse(Class_半角全角转换.ToDBC(textBox自动清除多少分钟前的mac地址.Text), out int分钟数);
                    if (int分钟数 > 0 && timer定时清除mac.Enabled == false)
                    {
                        timer定时清除mac.Enabled = true;
                    }
                }
            }
            catch { }
        }

        private void checkBox定时清除mac地址_Click(object sender, EventArgs e)
        {
            // Starts the timer for the fixed-time purge only if it is not already running.
            if (timer定时清除mac.Enabled == false && checkBox定时清除mac地址.Checked)
            {
                timer定时清除mac.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Runs after each recorded IP: the reminders first, then the tasks configured in
        /// form_更换IP后操作.
        /// </summary>
        public void set_更换IP后操作(string ip)
        {

            //提醒操作
            set_提醒操作();
            form_更换IP后操作.set_执行任务();

        }

        /// <summary>
        /// 设置提醒操作
        /// </summary>
        /// 
        public void set_提醒操作()
        {
            // Each reminder has its own flag: a 3-second tray balloon with the new IP, the
            // sound.wav file from the program folder, and a computer rename.
            if (b_托盘图标提醒)
                notifyIcon1.ShowBalloonTip(3000, "速改通ip转换修改器", "最新IP：" + Textip.Text.Trim(), ToolTipIcon.Info);
            if (b_声音提醒)
            {
                try
                {
                    System.Media.SoundPlayer played = new System.Media.SoundPlayer(Class_all.str_软件运行目录 + "sound.wav");
                    played.Play();
                }
                catch { }
            }
            if (b_修改计算机名称)
            {
                set_修改计算机名称();
            }
        }

        //修改计算机名称
        #region 修改计算机名称

        public void set_修改计算机名称()
        {
            // Gives the computer a random name of 10 to 14 characters (Random.Next excludes 15)
            // through apiSetComputerNameEx. The new name takes effect after a reboot. When the
            // registry value "beizu" is non-empty, a reboot is started with "shutdown -r -t 10",
            // which restarts after 10 seconds.
            try
            {
                //修改计算机名称
                Random rd = new Random();
                int int位数 = rd.Next(10, 15);
                string random = Class_all.RndString(int位数);
                string beizu = RegistryStorage.ReadConfiger("beizu");
                apiSetComputerNameEx(5, random);
                add_运行状态("修改计算机名称[" + random + "]成功,将在下次启动计算机时生效!");
                if (beizu != "")
                {
                    Process.Start("shutdown", "-r -t 10");
                }
            }
            catch (Exception er)
            {
                add_运行状态("修改计算机名称失败:" + er.Message);
            }
        }

        #endregion

        private void set_luyouxinghao_路由器型号列表赋值()
        {
            // Fills the brand combo with the distinct brands from the router table, decrypted with
            // jiami路由器型号, and chooses the saved brand and model again.
            try
            {
                this.comboBox路由器品牌型号.Items.Clear();
                this.comboBox品牌.Items.Clear();
                string[] s = GetNamesFromDataTable(Class_all.datatable路由器型号);
                for (int i = 0; i < s.Length; i++)
                {
                    this.comboBox品牌.Items.Add(jiami路由器型号.Decrypt(s[i]));
                }
                // the saved router choice
                this.comboBox品牌.Text = RegistryStorage.ReadConfiger("comboBox品牌");
                this.comboBox路由器品牌型号.Text = RegistryStorage.ReadConfiger("comboBox路由器品牌型号");
            }
            catch (Exception er)
            {
                add_运行状态("获取路由器型号及数据:" + er.Message);
            }
        }
        /// <summary>
        /// 获取路由器品牌
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public string[] GetNamesFromDataTable(DataTable dataTable)
        {
            // ToTable(true, ...) keeps one row per distinct "pinpai" value. The returned names are
            // still encrypted, and the caller decrypts them.
            DataView dv = dataTable.DefaultView;
            dataTable = dv.ToTable(true, new string[] { "pinpai" });
            //创建一个字符串数组
            string[] Names = new string[dataTable.Rows.Count];
            //循环遍历整个DataTable赋值给字符串数组
            for (int i = 0; i < Names.Length; i++)
            {
                Names[i] = dataTable.Rows[i][0].ToString();
            }
            return Names;//返回字符串数组
        }

        #region 路由器参数
        /// <summary>
        /// Loads the connect and disconnect URLs, the POST data and the flags for the selected
        /// router model into fields, all decrypted with jiami路由器型号. Returns true only when a
        /// connect URL is found. If no row matches, dr[0] throws, the message is logged and false
        /// is returned.
        /// </summary>
        private bool get_路由器型号数据()
        {
            bool bool找到连接地址=false;
            try
            {
                // Reset first, so a failed lookup cannot leave the previous model's URL in use.
                url_路由器连接 = "";
                //获取路由器连接地址
                DataRow[] dr = Class_all.datatable路由器型号.Select("nb_xinghao='" + jiami路由器型号.Encrypt(comboBox路由器品牌型号.Text) + "'");

                // The lookup above encrypts the chosen model and compares it with the stored
                // column. A match relies on Encrypt giving the same text as the stored value.
                url_路由器连接 = jiami路由器型号.Decrypt(dr[0]["Connect_Url"].ToString().Trim());
                url编码 = jiami路由器型号.Decrypt(dr[0]["urlcode"].ToString().Trim());

                // An empty encoding defaults to "utf-8".
                if (url编码 == "")
                {
                    url编码 = "utf-8";
                }
                //路由器url的post的data数据
                data_路由器连接 = jiami路由器型号.Decrypt(dr[0]["Connect_Data"].ToString().Trim()).Replace(@"\r\n", "\r\n");

                // Stored values hold the two characters backslash-r-backslash-n, and these are
                // turned into real line breaks before use.
                url_路由器断开 = jiami路由器型号.Decrypt(dr[0]["Disconnect_Url"].ToString().Trim()).Replace(@"\r\n", "\r\n");
                data_路由器断开 = jiami路由器型号.Decrypt(dr[0]["Disconnect_Data"].ToString().Trim()).Replace(@"\r\n", "\r\n");
                host_路由器登录ip地址 = jiami路由器型号.Decrypt(dr[0]["lyhost"].ToString().Trim());
                closemsgbox = jiami路由器型号.Decrypt(dr[0]["closemsgbox"].ToString().Trim());
                str_是否可以刷新路由器 = jiami路由器型号.Decrypt(dr[0]["refresh"].ToString().Trim());
                notuser_路由器用户名 = jiami路由器型号.Decrypt(dr[0]["notuser"].ToString().Trim());
                notuser_路由器用户名 = notuser_路由器用户名.ToLower();
                //路由器缓存
                bool.TryParse(jiami路由器型号.Decrypt(dr[0]["boolcookie"].ToString().Trim()), out ipchang_HttpHtml.boolcookie);
                // bool.TryParse writes false into these fields when a value is missing or not
                // "true"/"false".
                bool.TryParse(jiami路由器型号.Decrypt(dr[0]["Post"].ToString().Trim()), out post_路由器);
                bool.TryParse(jiami路由器型号.Decrypt(dr[0]["webluyouhuanip"].ToString().Trim()), out web_路由器更换登录_xml换ip);

                bool.TryParse(jiami路由器型号.Decrypt(dr[0]["webdianji_kaitong"].ToString().Trim()), out bool_web_dianjj);
                if (url_路由器连接 == "")
                {
                    bool找到连接地址 = false;

                }
                else
                {
                    bool找到连接地址 = true;
                }
            }
            catch (Exception er)
            {
                add_运行状态(er.Message);
            }
            return bool找到连接地址;
        }
        #endregion
        /// <summary>
        /// Checks the upgrade flags in Class_all. It may send the user to a download page and call
        /// jqm_zc.killAllProcess, or show updatefrm. Unregistered users are skipped when upgrades
        /// are limited to registered users.
        /// </summary>
        private void bpupdate()
        {
            try
            {
                if (Class_all.bool_只限制注册用户升级 && Class_all.bool是否已注册 == false)
                {
                    return;
                }
                // When this flag is set, the message says automatic upgrading failed, the page at
                // updatefrm.xzdownurl is opened, and jqm_zc.killAllProcess is called.
                if (Class_all.boo_下载安装升级)
                {
                    try
                    {
                        MessageBox.Show("软件自动升级失败,点击确定后到网站重新下载安装", "自动升级提示");
                        Process.Start(updatefrm.xzdownurl);
                        Application.DoEvents();
                        Application.DoEvents();
                        jqm_zc.killAllProcess();
                    }
                    catch
                    {
                    }

                    
                }
                updatefrm frm = new updatefrm();


                // The install-after-download flag takes precedence over the download-only flag.
                // Only the first also sets 下载安装更新 on the form before showing it.
                if (Class_all.bool_需要安装升级)
                {
                    frm.下载安装更新 = true;
                    frm.ShowDialog();
                }
                else if (Class_all.bool_需要升级)
                {
                    frm.ShowDialog();
                }
            }
            catch { }
        }
        
    }
}
