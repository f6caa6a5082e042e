/*
 * The dial-up change: the checks before a dial, Windows' rasdial, the IP history file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ipchange
{
    public partial class ipchange
    {
        /// <summary>
        /// The dial settings are usable: a connection name, and for broadband a user name and a
        /// password. Says what is missing.
        /// </summary>
        public bool get_判断是否可以换ip()
        {
            // Holds the label of the first required field found empty, and an empty string means
            // nothing is missing. The checks run in order (connection name, then user name, then
            // password), so only one field is ever reported.
            string missing = "";
            if (Combo_宽带连接名称.Text.Trim() == "")
            {
                missing = "宽带拨号连接名称";
            }
            else if (radioButton_adsl家庭宽带拨号.Checked && comboBox宽带拨号单多选择.SelectedIndex != 1)
            {
                // User name and password are required only for the ADSL radio when the account
                // choice is not index 1. Index 1 is the multi-account list, which shows
                // panel多帐号拨号2. Any other dial type needs only the connection name.
                if (textBox拨号用户名.Text.Trim() == "")
                {
                    missing = "宽带拨号用户名";
                }
                else if (textBox拨号密码.Text.Trim() == "")
                {
                    missing = "宽带拨号密码";
                }
            }
            // A missing field is reported twice, once in the status list and once in a message
            // box, and then the change is refused.
            if (missing != "")
            {
                add_运行状态("请先填写" + missing + "!");
                MessageBox.Show("请先填写" + missing + "才能换IP!", "提示");
                return false;
            }
            return true;
        }

        /// <summary>断开网络后等待几秒连接网络</summary>
        private void get_获取网络断开后延长时间()
        {
            // Full-width digits are converted to half-width before parsing. Text that still does
            // not parse leaves the delay at 0, because TryParse sets its out value to 0 on
            // failure.
            int.TryParse(Class_半角全角转换.ToDBC(Textystime.Text.Trim()), out int_timer_断开网络后延长多久);
        }

        /// <summary>Runs rasdial hidden, logging its output; true when it exits 0.</summary>
        private bool rasdial(string args)
        {
            try
            {
                // Redirecting output requires UseShellExecute to be false. CreateNoWindow keeps
                // rasdial's console hidden.
                ProcessStartInfo psi = new ProcessStartInfo("rasdial", args)
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardOutput = true,
                    StandardOutputEncoding = Encoding.UTF8
                };
                using (Process p = Process.Start(psi))
                {
                    // The whole output is read before WaitForExit, so the child cannot block on a
                    // full output pipe while this thread waits for it to exit.
                    string output = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    // Splitting on both '\r' and '\n' would yield an empty entry for every "\r\n",
                    // and RemoveEmptyEntries drops those, so each real output line is logged once.
                    foreach (string line in output.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        add_运行状态(line);
                    }
                    return p.ExitCode == 0;
                }
            }
            catch (Exception e)
            {
                // Any start or I/O failure, such as rasdial not being found, is logged and counts
                // as a failed dial.
                add_运行状态("拨号程序出错:" + e.Message);
                return false;
            }
        }

        /// <summary>拨号连接</summary>
        public bool connect_拨号(string name, string user, string pwd, string domainSwitch, string phoneSwitch)
        {
            add_运行状态("正在拨号连接[" + name + "]......");
            // Each value is quoted so a name containing spaces stays one argument: name 宽带连接, user
            // u, password p give "宽带连接" "u" "p". The domain and phone switches are appended as
            // given, and only when non-empty.
            string args = "\"" + name + "\" \"" + user + "\" \"" + pwd + "\"";
            if (domainSwitch != "")
            {
                args += " " + domainSwitch;
            }
            if (phoneSwitch != "")
            {
                args += " " + phoneSwitch;
            }
            return rasdial(args);
        }

        /// <summary>断开拨号连接</summary>
        public bool DISCONNECT_拨号(string name)
        {
            add_运行状态("正在断开连接[" + name + "]......");
            return rasdial("\"" + name + "\" /DISCONNECT");
        }

        /// <summary>Appends one line to the IP history file (twin of insetinto_mac_文件).</summary>
        private void insetintoipwj(string str)
        {
            try
            {
                // The file is opened in append mode, so each call adds one line and creates the
                // file if it is absent. Any exception is swallowed and nothing is logged.
                StreamWriter sw = new StreamWriter(ip_保存文件, true);
                sw.Write(str + "\r\n");
                sw.Close();
            }
            catch { }
        }

        /// <summary>Stops the two flash timers and gives the change button its colour back.</summary>
        public void set_恢复闪动的控件()
        {
            timer手动换ip按钮闪动红.Enabled = false;
            timer手动换ip按钮闪动恢复.Enabled = false;
            // Puts back the system colours, since either flash timer may have stopped with the
            // button in its flashing colours.
            ljbut手动更换IP.BackColor = System.Drawing.SystemColors.Control;
            ljbut手动更换IP.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        private void button断开连接_Click(object sender, EventArgs e)
        {
            // The rasdial result is not used here. Its output already appears in the status list.
            DISCONNECT_拨号(Combo_宽带连接名称.Text.Trim());
        }

        /// <summary>While on, the tray shows the dial icon whenever a dial-up link is up.</summary>
        private void checkBox拨号后显示托盘连接图标_CheckedChanged(object sender, EventArgs e)
        {
            // Hiding the icon here means unchecking leaves no stale icon. While the box is
            // checked, the next tick sets the icon from the current connection mode.
            timer判断拨号连接显示图标.Enabled = checkBox拨号后显示托盘连接图标.Checked;
            notifyIcon拨号图标.Visible = false;
            savesetup();
        }

        private void timer判断拨号连接显示图标_Tick(object sender, EventArgs e)
        {
            // The icon shows only while the detected mode string equals 电脑拨号上网 exactly.
            notifyIcon拨号图标.Visible = MeshworkLinkMode.Program.Fun_InternetGetConnectedState() == "电脑拨号上网";
        }

        /// <summary>ADSL多宽带电脑拨号 shows the account list in place of the single account.</summary>
        private void comboBox宽带拨号单多选择_SelectedIndexChanged(object sender, EventArgs e)
        {
            panel多帐号拨号2.Visible = comboBox宽带拨号单多选择.SelectedIndex == 1;
            panel多帐号拨号2.BringToFront();
            // Saving waits until loading has finished, so restoring the saved choice at start-up
            // does not write it straight back.
            if (bool_软件是否加载完)
            {
                RegistryStorage.SaveInfo("宽带拨号单多选择", comboBox宽带拨号单多选择.Text);
            }
        }

        private void checkBox清除IE缓存_Click(object sender, EventArgs e)
        {
            savesetup();
        }

        private void checkBox手动换ip时重复自动换ip_CheckedChanged(object sender, EventArgs e)
        {
            savesetup();
        }

        private void comboBox重复ip段_SelectedIndexChanged(object sender, EventArgs e)
        {
            savesetup();
        }

        private void comboBox重复ip段_MouseLeave(object sender, EventArgs e)
        {
            savesetup();
        }
    }
}
