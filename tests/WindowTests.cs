/*
 * Checks window behaviour on the shared window: tray hide and show, saving settings and reading
 * them back after a restart, the registration refusal, a manual address lookup, automatic clearing
 * of old addresses, the update window and what closing does. Tests that start extra windows hide
 * them and point MainLoad.form_main back at App.Main.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace tests
{
    public class WindowTests
    {
        [Fact]
        public void HidesToTheTrayAndShowsAgain()
        {
            ipchange.ipchange form = App.Main;
            App.Call(form, "toolStripButton隐藏软件_Click");
            Assert.False(App.Ui(() => form.Visible));
            App.Call(form, "显示主界面ToolStripMenuItem_Click");
            Assert.True(App.Ui(() => form.Visible));
            App.Call(form, "toolStripButton隐藏软件_Click");
            // Explicit arguments are passed as given: a left double click at 0,0.
            App.Call(form, "notifyIcon1_MouseDoubleClick", form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.True(App.Ui(() => form.Visible && form.WindowState == FormWindowState.Normal));
        }

        [Fact]
        public void SettingsComeBackAfterARestartAndActAfterTheNextChange()
        {
            ipchange.Form_软件设置 settings = ipchange.MainLoad.form_软件设置;
            App.Ui(() =>
            {
                settings.checkBox托盘图标提醒.Checked = true;
                settings.checkBox声音提醒.Checked = true;
                settings.checkBox修改计算机名称.Checked = true;
                settings.checkBox更换IP快捷键.Checked = true;
                settings.comboBox热键2.Text = "Ctrl+F2";
                // The warning field gets a full-width digit, and after saving int_提前提示换ip is 3, so
                // full-width digits are accepted.
                settings.textBox_更换前提示.Text = "３";
            });
            // Reading Handle creates the main window's handle if it does not yet exist, before the
            // save.
            App.Main.Handle.ToInt32();
            App.Dialogs.Clear();
            App.Call(settings, "button保存_Click");
            Assert.Contains(App.Dialogs, d => d.Contains("快捷键设置成功"));
            Assert.Equal(3, App.Main.int_提前提示换ip);

            // A new window reads the three reminder flags back from storage.
            ipchange.ipchange restarted = App.Start(App.Host);
            Assert.True(restarted.b_托盘图标提醒 && restarted.b_声音提醒 && restarted.b_修改计算机名称);
            // get_设置 reloads the settings form from storage, bringing the hotkey text back.
            App.Ui(() => settings.get_设置());
            Assert.Equal("Ctrl+F2", App.Ui(() => settings.comboBox热键2.Text));
            // insertnewip with an address runs the path that logs the computer-name change.
            App.Call(restarted, "insertnewip", "9.9.9.9");
            Assert.Contains(App.Log(restarted), l => l.Contains("修改计算机名称["));
            // calls.log records the system functions the program called, among them renaming the
            // computer and registering the hotkey.
            string calls = File.ReadAllText(Path.Combine(App.State, "calls.log"));
            Assert.Contains("SetComputerNameEx", calls);
            Assert.Contains("RegisterHotKey", calls);
            // the reminder plays the sound file shipped beside the program (a missing one ends the program)
            Assert.True(File.Exists(Path.Combine(ipchange.Class_all.str_软件运行目录, "sound.wav")));
            App.Ui(() => restarted.Hide());
            ipchange.MainLoad.form_main = App.Main;
            // All four options are cleared and saved again so later tests run without reminders,
            // renaming or the hotkey.
            App.Ui(() => settings.checkBox托盘图标提醒.Checked = settings.checkBox修改计算机名称.Checked = settings.checkBox更换IP快捷键.Checked = settings.checkBox声音提醒.Checked = false);
            App.Call(settings, "button保存_Click");
        }

        [Fact]
        public void RegistrationWindowSavesTheCodeAndShowsTheRefusal()
        {
            ipchange.ipchange form = App.Main;
            // The registration window is built and shown on the UI thread.
            jqm_frm.Form_软件注册 reg = App.Ui(() => { var f = new jqm_frm.Form_软件注册(); f.Show(); return f; });
            App.Ui(() => reg.textBox注册码.Text = "ABC-123");
            App.Call(reg, "button注册_Click");
            App.Ui(() =>
            {
                // A refused code leaves the main window's status at "未注册"; the code is still saved
                // below.
                Assert.Equal(ipchange.jqm_zc.jqm, reg.textBox机器码.Text);
                Assert.Contains("注册失败", reg.label结果.Text);
                Assert.Equal("未注册", App.Get<Label>(form, "lb_注册状态").Text);
                reg.Close();
            });
            Assert.Equal("ABC-123", ipchange.RegistryStorage.ReadConfiger("注册码"));
            Assert.False(ipchange.Class_all.bool是否已注册);
        }

        [Fact]
        public void ManualLookupShowsTheIpTheLookupPageReports()
        {
            ipchange.ipchange form = App.Main;
            // Whatever the IP file holds is what the lookup page is expected to report.
            File.WriteAllText(Path.Combine(App.State, "ip.txt"), "44.33.22.11");
            App.Call(form, "button查询ip_Click");
            Assert.Equal("44.33.22.11", App.Ui(() => form.Textip.Text));
        }

        [Fact]
        public void AutoClearRemovesIpsOlderThanTheMinutesAndNeedsMinutes()
        {
            ipchange.ipchange form = App.Main;
            CheckBox auto = App.Get<CheckBox>(form, "checkBox自动清除多少分钟前的ip地址");
            TextBox minutes = App.Get<TextBox>(form, "textBox自动清除多少分钟前的ip地址");
            App.Ui(() => { minutes.Text = ""; auto.Checked = false; });
            App.Dialogs.Clear();
            // OnClick toggles the box as a user click would and raises Click; with the minutes
            // empty the handler is expected to clear it again and show a box.
            App.Ui(() => typeof(CheckBox).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(auto, new object[] { EventArgs.Empty }));
            Assert.False(App.Ui(() => auto.Checked));
            Assert.True(App.Ui(() => minutes.Enabled));
            Assert.Contains(App.Dialogs, d => d.Contains("请先填写清除多少分钟前的地址"));

            App.Ui(() =>
            {
                form.dt_ip列表.Rows.Clear();
                // Rows 90 and 10 minutes old; with a 60-minute limit only the newer one should
                // remain.
                form.dt_ip列表.Rows.Add("1.1.1.1", DateTime.Now.AddMinutes(-90));
                form.dt_ip列表.Rows.Add("2.2.2.2", DateTime.Now.AddMinutes(-10));
            });
            // Refreshes the history list from dt_ip列表 before the timer runs.
            App.Call(form, "readto_listViewip地址列表");
            App.Ui(() => { minutes.Text = "60"; auto.Checked = true; });
            App.Call(form, "timer定时自动清除IP地址_Tick");
            App.Ui(() =>
            {
                Assert.Equal(new[] { "2.2.2.2" }, App.Get<ListView>(form, "listViewip地址列表").Items.Cast<ListViewItem>().Select(i => i.Text));
                auto.Checked = false;
            });
            // The save file is rewritten, so it now starts with the remaining address.
            Assert.StartsWith("2.2.2.2|", File.ReadAllText(form.ip_保存文件));
        }

        [Fact]
        public void NewerServiceVersionShowsTheUpdateWindow()
        {
            string version = Path.Combine(App.State, "version.txt");
            // version.txt makes the service report a newer version, so the starting window opens
            // the update window, which the closer records.
            File.WriteAllText(version, "9.9.9.9");
            try
            {
                App.Dialogs.Clear();
                ipchange.ipchange form = App.Start(App.Host);
                Assert.Contains(App.Dialogs, d => d.Contains("发现新版本 V9.9.9.9"));
                Assert.Equal(App.Host + "ipchange/download.aspx", ipchange.updatefrm.xzdownurl);
                App.Ui(() => form.Hide());
            }
            finally
            {
                // Deleting the file lets later starts see no newer version.
                File.Delete(version);
                ipchange.MainLoad.form_main = App.Main;
            }
        }

        [Fact]
        public void ClosingSavesSettingsAndSwitchesTheProxyOff()
        {
            ipchange.ipchange form = App.Main;
            App.Ui(() => form.textBox其它登录路由器地址.Text = "127.0.0.1:1");
            // The proxy is switched on first so the closing handler has something to switch off.
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings").SetValue("ProxyEnable", 1);
            // The closing handler is called directly, so the shared window stays open for other
            // tests.
            App.Call(form, "ipchange_FormClosing", form, new FormClosingEventArgs(CloseReason.UserClosing, false));
            Assert.Equal("127.0.0.1:1", ipchange.RegistryStorage.ReadConfiger("textBox其它登录路由器地址"));
            Assert.Equal(0, Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings").GetValue("ProxyEnable"));
        }
    }
}
