/*
 * The automatic, timed and monitored changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ipchange
{
    public partial class ipchange
    {
        /// <summary>Fills the time slot list from one ';'-separated string.</summary>
        private void set_list定时时间段(string s)
        {
            listBox定时换ip时间段.Items.Clear();
            // Empty segments are dropped, so "" or ";;" gives an empty list. For example,
            // "08:00;12:30" gives two items.
            foreach (string t in s.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                listBox定时换ip时间段.Items.Add(t);
            }
        }

        /// <summary>The time slot list as one ';'-separated string.</summary>
        private string get_list定时时间段()
        {
            // This is the inverse of set_list定时时间段, because items are "HH:mm" strings that contain
            // no ';'.
            return string.Join(";", listBox定时换ip时间段.Items.Cast<object>());
        }

        /// <summary>Starts or stops the window monitor (registered users only).</summary>
        public void set_启用外部程序窗口监控()
        {
            // Removing the handler before adding it keeps exactly one subscription, however often
            // this runs. Removing a handler that is not attached does nothing.
            form_外部程序窗口监控.timer监控.Tick -= timer外部程序窗口监控_Tick;
            form_外部程序窗口监控.timer监控.Tick += timer外部程序窗口监控_Tick;
            // The timer runs only when the checkbox is checked, the user is registered and the
            // window title is not blank.
            form_外部程序窗口监控.timer监控.Enabled = CheckBox启用外部程序窗口监控.Checked && Class_all.bool是否已注册
                && form_外部程序窗口监控.textBox窗口标题.Text.Trim() != "";
        }

        /// <summary>
        /// When the watched window appears, the IP is changed and the window's button is clicked.
        /// </summary>
        private void timer外部程序窗口监控_Tick(object sender, EventArgs e)
        {
            try
            {
                // With a null class name, FindWindow matches the exact window title.
                IntPtr window = Form_外部程序窗口监控.FindWindow(null, form_外部程序窗口监控.textBox窗口标题.Text.Trim());
                if (window == IntPtr.Zero)
                {
                    return;
                }
                // The timer is stopped before changing, so a tick fired while changip pumps
                // messages cannot start a second change.
                form_外部程序窗口监控.timer监控.Enabled = false;
                add_运行状态("检测到窗口[" + form_外部程序窗口监控.textBox窗口标题.Text.Trim() + "],开始换IP");
                changip();
                // The button is looked up by caption among the direct children of the window that
                // was found.
                IntPtr button = Form_外部程序窗口监控.FindWindowEx(window, IntPtr.Zero, null, form_外部程序窗口监控.textBox按钮标题.Text.Trim());
                if (button != IntPtr.Zero)
                {
                    Form_外部程序窗口监控.SendMessage(button, WM_CLICK, IntPtr.Zero, IntPtr.Zero);
                }
            }
            catch (Exception er)
            {
                add_运行状态("外部程序窗口监控出错:" + er.Message);
            }
            // This runs even after an exception. It restarts the timer under the same conditions,
            // so monitoring resumes.
            set_启用外部程序窗口监控();
        }

        /// <summary>
        /// Guards timercip_Tick against re-entry, because changip pumps messages and the timer can
        /// tick again during it.
        /// </summary>
        private bool bool_正在自动换ip = false;
        /// <summary>
        /// The minute of the last timed change. Several ticks within one minute therefore change
        /// the IP only once.
        /// </summary>
        private string str_上次定时时间 = "";

        /// <summary>Registration-only functions say so for unregistered users.</summary>
        private bool bp_已注册(string 功能)
        {
            if (!Class_all.bool是否已注册)
            {
                MessageBox.Show("软件未注册,注册后才能使用[" + 功能 + "]功能!", "提示");
            }
            return Class_all.bool是否已注册;
        }

        private void button开始自动更换IP_Click(object sender, EventArgs e)
        {
            if (!bp_已注册("自动更换IP"))
            {
                return;
            }
            // The counter is reset so the first change comes a full interval after starting.
            int_timer_自动换IP累积时间 = 0;
            button开始自动更换IP.Enabled = false;
            button停止自动更换IP.Enabled = true;
            timercip.Enabled = true;
            add_运行状态("已开始自动更换IP,每隔" + textBox_隔几秒换一次IP.Value + "秒更换一次");
        }

        private void button停止自动更换IP_Click(object sender, EventArgs e)
        {
            timercip.Enabled = false;
            set_恢复闪动的控件();
            button开始自动更换IP.Enabled = true;
            button停止自动更换IP.Enabled = false;
            add_运行状态("已停止自动更换IP");
        }

        /// <summary>
        /// Counts the seconds to the interval and changes the IP; int_提前提示换ip seconds before, the
        /// change button starts flashing. A change that stops the timer (a failed dial without retry)
        /// gives the start button back.
        /// </summary>
        private void timercip_Tick(object sender, EventArgs e)
        {
            if (bool_正在自动换ip)
            {
                return;
            }
            // Example with an interval of 60 and a notice of 5: tick 55 leaves 5, logs the notice
            // and starts the flashing. Tick 60 leaves 0 and changes the IP.
            int_timer_自动换IP累积时间++;
            decimal 剩余 = textBox_隔几秒换一次IP.Value - int_timer_自动换IP累积时间;
            if (int_提前提示换ip > 0 && 剩余 == int_提前提示换ip)
            {
                add_运行状态(剩余 + "秒后自动更换IP");
                timer手动换ip按钮闪动红.Enabled = true;
            }
            // The remainder can go negative if the interval is lowered mid-cycle. Any value of
            // zero or less still triggers the change.
            if (剩余 > 0)
            {
                return;
            }
            int_timer_自动换IP累积时间 = 0;
            set_恢复闪动的控件();
            // The flag is cleared in finally, so an exception in changip cannot block every later
            // tick.
            bool_正在自动换ip = true;
            try
            {
                changip();
            }
            finally
            {
                bool_正在自动换ip = false;
            }
            // changip disables timercip when a dial fails without retry, so the buttons are put
            // back in the stopped state.
            if (!timercip.Enabled)
            {
                button开始自动更换IP.Enabled = true;
                button停止自动更换IP.Enabled = false;
            }
        }

        private void timer手动换ip按钮闪动红_Tick(object sender, EventArgs e)
        {
            // The two flash timers each disable themselves and enable the other, so one runs at a
            // time and the colours alternate.
            timer手动换ip按钮闪动红.Enabled = false;
            ljbut手动更换IP.BackColor = System.Drawing.Color.Red;
            ljbut手动更换IP.ForeColor = System.Drawing.Color.White;
            timer手动换ip按钮闪动恢复.Enabled = true;
        }

        private void timer手动换ip按钮闪动恢复_Tick(object sender, EventArgs e)
        {
            timer手动换ip按钮闪动恢复.Enabled = false;
            ljbut手动更换IP.BackColor = System.Drawing.SystemColors.Control;
            ljbut手动更换IP.ForeColor = System.Drawing.SystemColors.ControlText;
            timer手动换ip按钮闪动红.Enabled = true;
        }

        private void checkBox启用定时更换功能_Click(object sender, EventArgs e)
        {
            // Click runs after Checked has toggled, so Checked is the new state. Enabling is
            // undone when the user is unregistered or no slot exists.
            if (checkBox启用定时更换功能.Checked && !bp_已注册("定时换IP"))
            {
                checkBox启用定时更换功能.Checked = false;
            }
            else if (checkBox启用定时更换功能.Checked && listBox定时换ip时间段.Items.Count == 0)
            {
                MessageBox.Show("请先添加定时时间段!", "提示");
                checkBox启用定时更换功能.Checked = false;
            }
            // The timer follows the final state, including any undo above.
            timer定时更换.Enabled = checkBox启用定时更换功能.Checked;
        }

        private void button添加定时时间段_Click(object sender, EventArgs e)
        {
            // The picker panel is moved to a fixed spot and raised above the other controls.
            groupBox请选择时间段.Location = new System.Drawing.Point(6, 12);
            groupBox请选择时间段.Visible = true;
            groupBox请选择时间段.BringToFront();
        }

        private void button不添加定时时间段_Click(object sender, EventArgs e)
        {
            groupBox请选择时间段.Visible = false;
        }

        /// <summary>
        /// Adds the chosen time; a time already listed or within 2 minutes of another is refused,
        /// as label12 says.
        /// </summary>
        private void button确定添加时间段_Click(object sender, EventArgs e)
        {
            // Only hours and minutes are kept, matching the format that timer定时更换_Tick compares.
            string t = dateTimePicker定时时间段.Value.ToString("HH:mm");
            foreach (string item in listBox定时换ip时间段.Items)
            {
                double 分钟 = Math.Abs((TimeSpan.Parse(item) - TimeSpan.Parse(t)).TotalMinutes);
                // The distance wraps around midnight. 23:59 and 00:00 are 1439 minutes apart, but
                // Min(1439, 1) = 1, so the time is refused. 12:00 and 12:02 give 2, which is
                // allowed.
                if (Math.Min(分钟, 1440 - 分钟) < 2)
                {
                    // A distance under one minute means the same time. The closeness message is
                    // shown otherwise.
                    MessageBox.Show(分钟 < 1 ? "该时间段已经存在!" : label12.Text + "!", "提示");
                    return;
                }
            }
            listBox定时换ip时间段.Items.Add(t);
            groupBox请选择时间段.Visible = false;
        }

        private void button删除时间段_Click(object sender, EventArgs e)
        {
            if (listBox定时换ip时间段.SelectedIndex < 0)
            {
                MessageBox.Show("请先选择要删除的时间段!", "提示");
                return;
            }
            listBox定时换ip时间段.Items.RemoveAt(listBox定时换ip时间段.SelectedIndex);
        }

        /// <summary>Changes the IP once when the clock reaches a listed time.</summary>
        private void timer定时更换_Tick(object sender, EventArgs e)
        {
            string now = DateTime.Now.ToString("HH:mm");
            // Only an exact "HH:mm" match with a listed item triggers a change.
            if (!checkBox启用定时更换功能.Checked || now == str_上次定时时间 || !listBox定时换ip时间段.Items.Contains(now))
            {
                return;
            }
            str_上次定时时间 = now;
            add_运行状态("到达定时换IP时间" + now + ",开始换IP");
            changip();
        }

        private void 启用外部程序窗口监控_Click(object sender, EventArgs e)
        {
            if (CheckBox启用外部程序窗口监控.Checked && !bp_已注册("外部程序窗口监控"))
            {
                CheckBox启用外部程序窗口监控.Checked = false;
            }
            // The setting is saved even when the check was undone above.
            savesetup();
            set_启用外部程序窗口监控();
        }

        private void linkLabel外部程序窗口监控设置_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ShowDialog blocks until the settings window closes. The monitor is then checked
            // again, because the titles may have changed.
            form_外部程序窗口监控.ShowDialog();
            set_启用外部程序窗口监控();
        }

        private void checkBox启用自定义重新换ip功能_Click(object sender, EventArgs e)
        {
            if (checkBox启用自定义重新换ip功能.Checked && !bp_已注册("外部网页关键词监控"))
            {
                checkBox启用自定义重新换ip功能.Checked = false;
            }
            savesetup();
            // The final checkbox state is passed on, including an undo for unregistered users.
            form_自定义重新换ip.set_监控(checkBox启用自定义重新换ip功能.Checked);
        }

        private void linkLabel外部网页监控设置_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            form_自定义重新换ip.ShowDialog();
            form_自定义重新换ip.set_监控(checkBox启用自定义重新换ip功能.Checked);
        }

        private void Textystime_Click(object sender, EventArgs e)
        {
            if (!Class_all.bool是否已注册)
            {
                // This only informs the user. The control is not locked here.
                MessageBox.Show(label12未注册不能修改时间.Text + "!", "提示");
            }
        }

        private void Textystime_TextChanged(object sender, EventArgs e)
        {
            // Re-reads the disconnect wait whenever the text changes, so the next dial uses the
            // new value.
            get_获取网络断开后延长时间();
        }
    }
}
