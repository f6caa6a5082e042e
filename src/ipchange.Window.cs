/*
 * The window, tray and toolbar, the IP lookup and the IP history purge.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jqm_frm;

namespace ipchange
{
    public partial class ipchange
    {
        /// <summary>
        /// Hiding leaves the tray icon as the only way back, through its double-click or the 显示主界面
        /// menu item, both of which call set_显示主界面.
        /// </summary>
        private void toolStripButton隐藏软件_Click(object sender, EventArgs e)
        {
            Hide();
            notifyIcon1.Visible = true;
        }

        /// <summary>Minimized, the window goes to the tray.</summary>
        private void ipchange_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                Hide();
                notifyIcon1.Visible = true;
            }
        }

        /// <summary>
        /// A window hidden by ipchange_Resize is still Minimized, so the state is reset to Normal
        /// after Show, and Activate brings it to the front. The tray icon is left visible here.
        /// </summary>
        private void set_显示主界面()
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            set_显示主界面();
        }

        private void 显示主界面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            set_显示主界面();
        }

        /// <summary>A left click tells that the menu is on the right button.</summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A left click only shows the balloon, with 3000 ms as the requested display time.
                notifyIcon1.ShowBalloonTip(3000);
            }
        }

        private void 退出程序ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close runs ipchange_FormClosing, so leaving from the tray menu also saves
            // everything.
            Close();
        }

        /// <summary>Saves the settings, the histories and the proxy list, switches the browser proxy off and ends.</summary>
        private void ipchange_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The five saves run before the proxy reset and outside the try. Only set_IE代理 has its
            // exceptions swallowed, so closing still reaches the tray icons.
            savesetup();
            save_ip文件();
            save_mac历史文件();
            save_dlip();
            save_网络数据();
            try
            {
                set_IE代理(null);
            }
            catch { }
            // Both tray icons are hidden so they do not stay in the notification area after the
            // process ends.
            notifyIcon1.Visible = false;
            notifyIcon拨号图标.Visible = false;
        }

        private void toolStripButton关于软件_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Text + "\r\n版本:V" + Application.ProductVersion, "关于软件");
        }

        private void toolStripButton软件介绍_Click(object sender, EventArgs e)
        {
            set_打开帮助("jieshao.aspx");
        }

        private void toolStripButton联系我们_Click(object sender, EventArgs e)
        {
            set_打开帮助("lianxi.aspx");
        }

        private void toolStripButton建议_Click(object sender, EventArgs e)
        {
            set_打开帮助("jianyi.aspx");
        }

        private void toolStripButton软件教程_Click(object sender, EventArgs e)
        {
            // Item Bounds are relative to toolStrip1, so Left and Bottom put the menu's top-left
            // corner at the button's lower-left corner.
            contextMenuStrip软件教程.Show(toolStrip1, toolStripButton软件教程.Bounds.Left, toolStripButton软件教程.Bounds.Bottom);
        }

        private void 使用电脑拨号上网方式说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            set_打开帮助("jiaocheng_dial.aspx");
        }

        private void 使用路由器有线无线上网方式说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            set_打开帮助("jiaocheng_luyou.aspx");
        }

        private void 使用IP代理上网换ip方式说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            set_打开帮助("jiaocheng_daili.aspx");
        }

        private void toolStripButton软件设置_Click(object sender, EventArgs e)
        {
            // The settings form is a shared instance on MainLoad that is reused and not disposed.
            // get_设置 runs on it before every modal showing.
            MainLoad.form_软件设置.get_设置();
            MainLoad.form_软件设置.ShowDialog();
        }

        private void toolStripButton软件注册_Click(object sender, EventArgs e)
        {
            // Unlike the settings form, each registration dialog is new and is disposed after it
            // closes.
            using (Form_软件注册 frm = new Form_软件注册())
            {
                frm.ShowDialog();
            }
        }

        private void timer_注册判断_Tick(object sender, EventArgs e)
        {
            bp_判断是否注册软件();
        }

        private void button查询ip_Click(object sender, EventArgs e)
        {
            get_当前IP地址();
        }

        private void timer查询ip_Tick(object sender, EventArgs e)
        {
            get_当前IP地址();
        }

        private void comboBoxip查询地址_SelectedIndexChanged(object sender, EventArgs e)
        {
            savesetup();
        }

        private void groupBox基本设置_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the IP purge modes, the twin of timer定时清除mac_Tick: entries older than the minutes
        /// box, and all entries at the set time of day.
        /// </summary>
        private void timer定时自动清除IP地址_Tick(object sender, EventArgs e)
        {
            // The timer is off while the tick runs and is turned on again at the end only if a
            // purge mode is still checked, so unchecking both stops it.
            timer定时自动清除ip地址.Enabled = false;
            try
            {
                if (checkBox自动清除多少分钟前的ip地址.Checked)
                {
                    int int分钟数 = 0;
                    // The text goes through Class_半角全角转换.ToDBC first; text that does not parse
                    // leaves 0.
                    int.TryParse(Class_半角全角转换.ToDBC(textBox自动清除多少分钟前的ip地址.Text), out int分钟数);
                    // 0 is accepted here and purges every entry older than now. For example, 30 at
                    // 10:00:00 gives a cutoff of 09:30:00, and earlier ghtimer values are removed.
                    if (int分钟数 >= 0)
                    {
                        DateTime dt清除时间 = DateTime.Now.AddMinutes(0 - int分钟数);
                        // The yyyy-MM-dd HH:mm:ss form sorts in time order, so the string
                        // comparison in the filter follows time.
                        DataRow[] dr删除 = dt_ip列表.Select("ghtimer<'" + dt清除时间.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                        if (dr删除.Length > 0)
                        {
                            // Select returns a separate array, so removing rows from the table
                            // does not disturb this loop.
                            foreach (DataRow dr in dr删除)
                            {
                                dt_ip列表.Rows.Remove(dr);
                            }
                            readto_listViewip地址列表();
                            save_ip文件();
                        }
                    }
                }
                // The match is at minute precision, so every tick within that minute clears the
                // list again.
                if (checkBox定时清除IP地址.Checked && DateTime.Now.ToString("HH:mm") == dateTimePicker定时清除IP地址.Value.ToString("HH:mm"))
                {
                    dt_ip列表.Rows.Clear();
                    readto_listViewip地址列表();
                    save_ip文件();
                }
            }
            catch { }
            // This check runs after the catch, so a failed purge does not stop the timer.
            if (checkBox自动清除多少分钟前的ip地址.Checked || checkBox定时清除IP地址.Checked)
            {
                timer定时自动清除ip地址.Enabled = true;
            }
        }

        private void checkBox自动清除多少分钟前的ip地址_CheckStateChanged(object sender, EventArgs e)
        {
            // The minutes box is locked while the purge is on, and it is unlocked when the box is
            // unchecked.
            textBox自动清除多少分钟前的ip地址.Enabled = !checkBox自动清除多少分钟前的ip地址.Checked;
        }

        /// <summary>Turning the purge on needs a minutes value.</summary>
        private void checkBox自动清除多少分钟前的ip地址_Click(object sender, EventArgs e)
        {
            // Only an empty box is refused; text that does not parse is accepted here, but
            // set_启动清除ip定时器 then reads 0.
            if (checkBox自动清除多少分钟前的ip地址.Checked && textBox自动清除多少分钟前的ip地址.Text == "")
            {
                MessageBox.Show("请先填写清除多少分钟前的地址！", "提示");
                textBox自动清除多少分钟前的ip地址.Focus();
                // through CheckState, so that CheckStateChanged unlocks the minutes box again
                checkBox自动清除多少分钟前的ip地址.CheckState = CheckState.Unchecked;
                return;
            }
            set_启动清除ip定时器();
        }

        private void textBox自动清除多少分钟前的ip地址_TextChanged(object sender, EventArgs e)
        {
            // Editing the minutes can start the timer but never stops it; stopping happens in the
            // tick.
            set_启动清除ip定时器();
        }

        private void checkBox定时清除IP地址_Click(object sender, EventArgs e)
        {
            set_启动清除ip定时器();
        }

        /// <summary>Starts the purge timer while a purge mode is on.</summary>
        private void set_启动清除ip定时器()
        {
            int int分钟数;
            int.TryParse(Class_半角全角转换.ToDBC(textBox自动清除多少分钟前的ip地址.Text), out int分钟数);
            // Here the minutes must be above 0 to start the timer, while the tick also purges with
            // 0. The time-of-day mode starts it regardless of the box.
            if ((checkBox自动清除多少分钟前的ip地址.Checked && int分钟数 > 0) || checkBox定时清除IP地址.Checked)
            {
                timer定时自动清除ip地址.Enabled = true;
            }
        }
    }
}
