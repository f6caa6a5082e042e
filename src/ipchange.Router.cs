/*
 * The router change: the chosen model's disconnect and connect requests against the router's
 * login address.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ChinaIp;

namespace ipchange
{
    public partial class ipchange
    {
        /// <summary>路由器登录地址: the chosen address, or the typed one for 其它地址.</summary>
        public string get_路由器登录地址()
        {
            return combox路由器ip地址.Text == "其它地址" ? textBox其它登录路由器地址.Text.Trim() : combox路由器ip地址.Text.Trim();
        }

        /// <summary>
        /// One request to the router at its login address, in the model's encoding, logged in with
        /// the router user and password unless the model needs no login.
        /// </summary>
        private string get_路由器页面(string path, string postData)
        {
            return ipchang_HttpHtml.GetHtml("http://" + get_路由器登录地址() + path, url编码, postData,
                notuser_路由器用户名 == "true" ? null : textBox路由器登录用户名.Text.Trim(), textBox路由器登录密码.Text.Trim());
        }

        /// <summary>
        /// Makes the router reconnect: the model's disconnect request, the wait, the connect request,
        /// then the new IP is looked up. True when both requests succeed.
        /// </summary>
        public bool luyou路由_重新更换IP地址()
        {
            if (!get_路由器型号数据())
            {
                add_运行状态("请先选择路由器品牌及型号!");
                return false;
            }
            try
            {
                add_运行状态("正在断开路由器连接......");
                get_路由器页面(url_路由器断开, post_路由器 ? data_路由器断开 : null);
                set_断开后等待连接();
                add_运行状态("正在重新连接路由器......");
                get_路由器页面(url_路由器连接, post_路由器 ? data_路由器连接 : null);
            }
            catch (Exception e)
            {
                add_运行状态("路由器换IP失败:" + e.Message);
                return false;
            }
            add_运行状态("路由器重新连接完成,等待查询ip地址......");
            new Yanshi().yanshi(1000);
            get_当前IP地址();
            return true;
        }

        private static readonly object[] 路由器常用地址 = { "192.168.1.1", "192.168.0.1", "192.168.1.253", "192.168.2.1", "10.0.0.1", "其它地址" };
        private int int_路由器刷新分钟 = 0;

        /// <summary>其它地址 shows the box for the typed address.</summary>
        private void set_其它地址显示()
        {
            if (combox路由器ip地址.Text == "其它地址")
            {
                textBox其它登录路由器地址.Visible = true;
                label如何查看登录地址.Left = textBox其它登录路由器地址.Left + textBox其它登录路由器地址.Width + 2;
            }
            else
            {
                textBox其它登录路由器地址.Visible = false;
                label如何查看登录地址.Left = combox路由器ip地址.Left + combox路由器ip地址.Width + 2;
            }
        }

        /// <summary>Fills the model list with the decrypted models of the chosen brand.</summary>
        private void comboBox品牌_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox路由器品牌型号.Items.Clear();
            foreach (DataRow dr in Class_all.datatable路由器型号.Select("pinpai='" + jiami路由器型号.Encrypt(comboBox品牌.Text) + "'"))
            {
                comboBox路由器品牌型号.Items.Add(jiami路由器型号.Decrypt(dr["nb_xinghao"].ToString()));
            }
            if (bool_软件是否加载完)
            {
                RegistryStorage.SaveInfo("comboBox品牌", comboBox品牌.Text);
            }
        }

        private void comboBox品牌_MouseLeave(object sender, EventArgs e)
        {
            savesetup();
        }

        /// <summary>Loads the chosen model and shows its usual login address.</summary>
        private void comboBox路由器品牌型号_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!get_路由器型号数据() || !bool_软件是否加载完)
            {
                return;
            }
            RegistryStorage.SaveInfo("comboBox路由器品牌型号", comboBox路由器品牌型号.Text);
            if (host_路由器登录ip地址 != "")
            {
                if (!combox路由器ip地址.Items.Contains(host_路由器登录ip地址))
                {
                    combox路由器ip地址.Items.Insert(0, host_路由器登录ip地址);
                }
                combox路由器ip地址.Text = host_路由器登录ip地址;
            }
        }

        private void comboBox路由器品牌型号_Click(object sender, EventArgs e)
        {
            if (comboBox品牌.Text == "")
            {
                add_运行状态("请先选择路由器品牌!");
            }
        }

        private void comboBox路由器品牌型号_MouseLeave(object sender, EventArgs e)
        {
            savesetup();
        }

        private void combox路由器ip地址_SelectedIndexChanged(object sender, EventArgs e)
        {
            set_其它地址显示();
            savesetup();
        }

        private void combox路由器ip地址_Click(object sender, EventArgs e)
        {
            set_其它地址显示();
        }

        private void combox路由器ip地址_MouseLeave(object sender, EventArgs e)
        {
            savesetup();
        }

        /// <summary>Opens one of the service's help pages in the browser.</summary>
        private void set_打开帮助(string page)
        {
            try
            {
                Class_all.open_网页(Class_all.hosturl + "ipchange/" + page);
            }
            catch (Exception er)
            {
                add_运行状态("打开网页失败:" + er.Message);
            }
        }

        private void label如何查看路由器内部型号及版本_Click(object sender, EventArgs e)
        {
            set_打开帮助("help_xinghao.aspx");
        }

        private void label如何另付费增加其它路由器型号版本_Click(object sender, EventArgs e)
        {
            set_打开帮助("help_addxinghao.aspx");
        }

        private void label查看路由器登录地址_Click(object sender, EventArgs e)
        {
            set_打开帮助("help_luyouip.aspx");
        }

        private void label可以登录路由器界面_Click(object sender, EventArgs e)
        {
            set_打开帮助("help_luyoulogin.aspx");
        }

        /// <summary>
        /// The router tab's 手动更换IP: the router change after the free-use wait for unregistered
        /// users; the new IP is recorded.
        /// </summary>
        private void button断开后自动连接_Click(object sender, EventArgs e)
        {
            set_恢复闪动的控件();
            radioButton路由器局域网上网.Checked = true;
            get_获取网络断开后延长时间();
            if (!bp_免费使用等待("路由器换IP"))
            {
                return;
            }
            ljbut手动更换IP.Enabled = false;
            button断开后自动连接.Enabled = false;
            if (luyou路由_重新更换IP地址())
            {
                add_运行状态("更换ip地址完成！");
                insertnewip(Textip.Text.Trim());
            }
            else
            {
                add_运行状态("路由器更换IP失败,请检查路由器型号、登录地址、用户名和密码!");
            }
            ljbut手动更换IP.Enabled = true;
            button断开后自动连接.Enabled = true;
        }

        /// <summary>The page refresh needs a number of minutes.</summary>
        private void checkBox启用路由器页面自动刷新功能_Click(object sender, EventArgs e)
        {
            int minutes;
            if (checkBox启用路由器页面自动刷新功能.Checked
                && !int.TryParse(Class_半角全角转换.ToDBC(textBox路由器页面自动刷新.Text.Trim()), out minutes))
            {
                MessageBox.Show("请先填写路由器刷新间隔分钟数!", "提示");
                checkBox启用路由器页面自动刷新功能.Checked = false;
            }
            int_路由器刷新分钟 = 0;
            timer自动刷新路由器功能.Enabled = checkBox启用路由器页面自动刷新功能.Checked;
        }

        private void textBox路由器页面自动刷新_TextChanged(object sender, EventArgs e)
        {
            int_路由器刷新分钟 = 0;
        }

        /// <summary>Every N minutes re-reads the router's page when the model allows refresh.</summary>
        private void timer自动刷新路由器功能_Tick(object sender, EventArgs e)
        {
            int minutes;
            int.TryParse(Class_半角全角转换.ToDBC(textBox路由器页面自动刷新.Text.Trim()), out minutes);
            if (++int_路由器刷新分钟 < minutes || !get_路由器型号数据() || str_是否可以刷新路由器.ToLower() != "true")
            {
                return;
            }
            int_路由器刷新分钟 = 0;
            try
            {
                get_路由器页面("/", null);
                add_运行状态("已刷新路由器页面");
            }
            catch (Exception er)
            {
                add_运行状态("刷新路由器页面失败:" + er.Message);
            }
        }
    }
}
