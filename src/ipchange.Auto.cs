/*
 * The automatic, timed and monitored changes.
 */
using System;
using System.Linq;

namespace ipchange
{
    public partial class ipchange
    {
        /// <summary>Fills the time slot list from one ';'-separated string.</summary>
        private void set_list定时时间段(string s)
        {
            listBox定时换ip时间段.Items.Clear();
            foreach (string t in s.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                listBox定时换ip时间段.Items.Add(t);
            }
        }

        /// <summary>The time slot list as one ';'-separated string.</summary>
        private string get_list定时时间段()
        {
            return string.Join(";", listBox定时换ip时间段.Items.Cast<object>());
        }

        /// <summary>Starts or stops the window monitor (registered users only).</summary>
        public void set_启用外部程序窗口监控()
        {
            form_外部程序窗口监控.timer监控.Tick -= timer外部程序窗口监控_Tick;
            form_外部程序窗口监控.timer监控.Tick += timer外部程序窗口监控_Tick;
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
                IntPtr window = Form_外部程序窗口监控.FindWindow(null, form_外部程序窗口监控.textBox窗口标题.Text.Trim());
                if (window == IntPtr.Zero)
                {
                    return;
                }
                form_外部程序窗口监控.timer监控.Enabled = false;
                add_运行状态("检测到窗口[" + form_外部程序窗口监控.textBox窗口标题.Text.Trim() + "],开始换IP");
                changip();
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
            set_启用外部程序窗口监控();
        }
    }
}
