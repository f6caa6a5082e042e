/*
 * Drives dialling on the shared window: manual change, a missing user name, several accounts taken
 * in turn, redialling a repeated address, the repeat rule and the MAC change before a dial.
 * Results are read from the IP and rasdial log files in App.State, the history list, the save file
 * and the run log. PerformClick runs on the UI thread, so each Ui call returns only after the
 * whole change has finished.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    public class DialTests
    {
        /// <summary>Prepares the dial tab of the shared window for a quick dial.</summary>
        private static ipchange.ipchange DialForm(string user)
        {
            ipchange.ipchange form = App.Main;
            App.Ui(() =>
            {
                // Sets dial mode, entry "测试宽带1", credentials, Textystime and int_waittimer both 1,
                // and single-account mode (index 0).
                App.Get<RadioButton>(form, "radioButton电脑拨号上网").Checked = true;
                form.Combo_宽带连接名称.Text = "测试宽带1";
                form.textBox拨号用户名.Text = user;
                form.textBox拨号密码.Text = "pwd";
                App.Get<TextBox>(form, "Textystime").Text = "1";
                App.Get<jqm_frm.免费使用提示>(form, "frm_免费使用提示").int_waittimer = 1;
                App.Get<ComboBox>(form, "comboBox宽带拨号单多选择").SelectedIndex = 0;
            });
            return form;
        }

        [Fact]
        public void ManualDialWaitsOutFreeUseThenGetsAndRecordsNewIps()
        {
            ipchange.ipchange form = DialForm("user1");
            string before = App.Ip();
            App.Ui(() => form.ljbut手动更换IP.PerformClick());
            // The click has returned only after the free-use wait, so its static flag is already
            // set.
            Assert.True(jqm_frm.免费使用提示.bool等待时间已到);
            string first = App.Ip();
            Assert.NotEqual(before, first);
            App.Ui(() => form.ljbut手动更换IP.PerformClick());
            string second = App.Ip();
            Assert.NotEqual(first, second);
            App.Ui(() =>
            {
                Assert.Equal(second, form.Textip.Text);
                var items = App.Get<ListView>(form, "listViewip地址列表").Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
                // Only the last two history rows are compared, so rows left by earlier tests do
                // not matter.
                Assert.Equal(new[] { first, second }, items.Skip(items.Count - 2));
            });
            string file = File.ReadAllText(form.ip_保存文件);
            // Each saved line starts with the address followed by "|".
            Assert.Contains(first + "|", file);
            Assert.Contains(second + "|", file);
            Assert.Contains(App.Log(form), l => l.Contains("已断开连接请等待"));
        }

        [Fact]
        public void NoUserNameStopsTheDefaultConnectionAndFailsANamedEntrysDial()
        {
            ipchange.ipchange form = DialForm("");
            string rasdialLog = Path.Combine(App.State, "rasdial.log");
            // The byte length of the rasdial log is the baseline; an unchanged length shows that
            // no rasdial call was logged.
            long before = File.Exists(rasdialLog) ? new FileInfo(rasdialLog).Length : 0;
            Label mode = App.Get<Label>(form, "label_上网方式");
            // The detected connection type is kept so it can be put back after it is overwritten
            // below.
            string detected = App.Ui(() => mode.Text);
            App.Ui(() =>
            {
                mode.Text = "电脑拨号上网";
                form.Combo_宽带连接名称.Text = "宽带连接";
                form.radioButton_adsl家庭宽带拨号.Checked = true;
                // Default entry "宽带连接", ADSL mode and an empty user name: the change is expected
                // to stop with "请先填写宽带拨号用户名" before any dial.
                form.ljbut手动更换IP.PerformClick();
            });
            Assert.Contains(App.Log(form), l => l.Contains("请先填写宽带拨号用户名"));
            Assert.Equal(before, File.Exists(rasdialLog) ? new FileInfo(rasdialLog).Length : 0);

            // A named entry with the same empty user name is dialled and is expected to fail with
            // "错误 691".
            App.Ui(() => { mode.Text = detected; form.Combo_宽带连接名称.Text = "测试宽带1"; form.ljbut手动更换IP.PerformClick(); });
            Assert.Contains(App.Log(form), l => l.Contains("错误 691"));
            // the failed dial hung the line up: dial it again as the other tests found it
            App.Ui(() => { form.textBox拨号用户名.Text = "user1"; form.ljbut手动更换IP.PerformClick(); });
            Assert.NotEqual("", App.Ip());
        }

        [Fact]
        public void MultiAccountDialUsesTheAccountsInTurn()
        {
            ipchange.ipchange form = DialForm("user1");
            // Saves two lines of entry|account|password; get_配置 reloads them, and index 1 selects
            // multi-account dialling.
            ipchange.RegistryStorage.SaveInfo("多帐号拨号", "测试宽带1|a1|p1\r\n测试宽带2|a2|p2");
            App.Ui(() =>
            {
                App.Get<ipchange.Form_换ip设置>(form, "form_换ip设置").get_配置();
                App.Get<ComboBox>(form, "comboBox宽带拨号单多选择").SelectedIndex = 1;
            });
            for (int i = 0; i < 3; i++)
            {
                App.Ui(() => form.get_拨号_重新换IP地址());
            }
            // Disconnect lines are dropped; Reverse, Take(3), Reverse keeps the last three dials
            // in their original order.
            string[] dials = File.ReadAllLines(Path.Combine(App.State, "rasdial.log"))
                .Where(l => !l.Contains("/DISCONNECT")).Reverse().Take(3).Reverse().ToArray();
            Assert.Equal(new[] { "rasdial 测试宽带1 a1", "rasdial 测试宽带2 a2", "rasdial 测试宽带1 a1" }, dials);
            // Back to single-account mode for the other tests.
            App.Ui(() => App.Get<ComboBox>(form, "comboBox宽带拨号单多选择").SelectedIndex = 0);
        }

        [Fact]
        public void ManualChangeRedialsARepeatedIpAtMostFiveTimes()
        {
            ipchange.ipchange form = DialForm("user1");
            CheckBox repeat = App.Get<CheckBox>(form, "checkBox手动换ip时重复自动换ip");
            string rasdialLog = Path.Combine(App.State, "rasdial.log");
            string pool = Path.Combine(App.State, "pool.txt");
            // The pool holds one address, which the test relies on so that every dial returns an
            // address already in the history.
            File.WriteAllText(pool, "10.20.30.40\n");
            try
            {
                App.Ui(() => { repeat.Checked = false; form.ljbut手动更换IP.PerformClick(); });
                // Baseline count taken after one dial with repeating off, so the next click's
                // dials are counted alone.
                int before = File.ReadAllLines(rasdialLog).Length;
                App.Ui(() => { repeat.Checked = true; form.ljbut手动更换IP.PerformClick(); });
                // Six dials: the click's own dial plus at most five redials of the repeated
                // address.
                Assert.Equal(6, File.ReadAllLines(rasdialLog).Skip(before).Count(l => !l.Contains("/DISCONNECT")));
            }
            finally
            {
                // Deleting the pool lets later dials get fresh addresses again.
                File.Delete(pool);
                App.Ui(() => repeat.Checked = false);
            }
        }

        [Fact]
        public void RepeatRuleComparesThreeOrFourIpSegments()
        {
            ipchange.ipchange form = App.Main;
            App.Ui(() =>
            {
                form.dt_ip列表.Rows.Add("9.8.7.60", DateTime.Now);
                ComboBox segments = App.Get<ComboBox>(form, "comboBox重复ip段");
                form.Textip.Text = "9.8.7.200";
                // Three-segment rule: the stored row shares its first three segments with the
                // first input and only two with the second.
                segments.Text = "判断三个IP段";
                Assert.True(form.bplistip());
                form.Textip.Text = "9.8.70.1";
                Assert.False(form.bplistip());
                // Four-segment rule: a last segment of 6 does not match 60, so segments are
                // compared whole, not by prefix.
                segments.Text = "判断四个IP段";
                form.Textip.Text = "9.8.7.6";
                Assert.False(form.bplistip());
                form.Textip.Text = "9.8.7.60";
                Assert.True(form.bplistip());
            });
        }

        [Fact]
        public void MacIsChangedOnceBeforeTheDialAndRecorded()
        {
            ipchange.ipchange form = DialForm("user1");
            ipchange.Form_macchange mac = App.Get<ipchange.Form_macchange>(form, "form_macchange");
            App.Ui(() =>
            {
                mac.checkBox换ip前更换mac.Checked = true;
                // Clearing bool_已换过MAC makes a MAC change due; two dials follow, and only the
                // first is expected to change it.
                form.bool_已换过MAC = false;
                form.get_拨号_重新换IP地址();
                form.get_拨号_重新换IP地址();
                mac.checkBox换ip前更换mac.Checked = false;
            });
            // Reads NetworkAddress from the adapter key 0001 under 网卡类; the MAC list should end
            // with that value and hold it once.
            string key = ipchange.Form_macchange.网卡类 + "\\0001";
            string written;
            using (var k = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key))
            {
                written = k.GetValue("NetworkAddress").ToString();
            }
            App.Ui(() =>
            {
                var macs = App.Get<ListView>(form, "listViewMac记录").Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
                Assert.Equal(written, macs.Last());
                Assert.Equal(1, macs.Count(m => m == written));
            });
            Assert.Contains("admin=enabled", File.ReadAllText(Path.Combine(App.State, "netsh.log")));
        }
    }
}
