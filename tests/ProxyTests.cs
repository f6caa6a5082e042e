/*
 * Checks the browser-proxy list: adding entries, switching proxies in turn through the current
 * user's Internet Settings registry values, keeping the list across a restart, switching off, and
 * deleting with renumbering. ProxyForm rebuilds the list on the shared window before each test.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace tests
{
    public class ProxyTests
    {
        private static object Proxy(string name)
        {
            // Reads the values the proxy handlers write; null when the key is missing.
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings"))
            {
                return k == null ? null : k.GetValue(name);
            }
        }

        private static ipchange.ipchange ProxyForm(string entries)
        {
            ipchange.ipchange form = App.Main;
            // Clears the list, opens the add panel, fills the entry box and confirms;
            // int_waittimer 1 is set before confirming.
            App.Call(form, "button清除地址_Click");
            App.Call(form, "button添加ip地址_Click");
            App.Ui(() =>
            {
                App.Get<TextBox>(form, "textBoxvpnip地址").Text = entries;
                App.Get<jqm_frm.免费使用提示>(form, "frm_免费使用提示").int_waittimer = 1;
            });
            App.Call(form, "button确认添加_Click");
            return form;
        }

        [Fact]
        public void ProxiesAreAddedUsedInTurnKeptAndSwitchedOff()
        {
            // The blank line between entries is skipped, so the two entries are numbered 1 and 2
            // with no gap.
            ipchange.ipchange form = ProxyForm("1.1.1.1:8080\r\n\r\n2.2.2.2:3128");
            App.Ui(() => Assert.Equal(new[] { "1|1.1.1.1:8080", "2|2.2.2.2:3128" },
                form.listView_代理地址.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text)));
            // Each press takes the next entry: first, second, then back to the first; ProxyEnable
            // is 1 while on.
            App.Call(form, "button启用代理_Click");
            Assert.Equal("1.1.1.1:8080", Proxy("ProxyServer"));
            Assert.Equal(1, Proxy("ProxyEnable"));
            App.Call(form, "button启用代理_Click");
            Assert.Equal("2.2.2.2:3128", Proxy("ProxyServer"));
            App.Call(form, "button启用代理_Click");
            Assert.Equal("1.1.1.1:8080", Proxy("ProxyServer"));
            App.Call(form, "button取消代理_Click");
            Assert.Equal(0, Proxy("ProxyEnable"));

            // A freshly started window shows the same entries, so the list is kept outside the
            // window.
            ipchange.ipchange restarted = App.Start(App.Host);
            App.Ui(() => Assert.Equal(new[] { "1.1.1.1:8080", "2.2.2.2:3128" },
                restarted.listView_代理地址.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text)));
            App.Ui(() => restarted.Hide());
            // The restarted window is hidden and form_main is pointed back at the shared one.
            ipchange.MainLoad.form_main = form;
        }

        [Fact]
        public void EmptyListSaysSoAndChangesNothing()
        {
            ipchange.ipchange form = ProxyForm("");
            object before = Proxy("ProxyServer");
            App.Call(form, "button启用代理_Click");
            Assert.Equal(before, Proxy("ProxyServer"));
            // With no entries the registry value stays as it was and the last log line reports the
            // empty list.
            Assert.Contains("代理地址列表为空", App.Log(form).Last());
        }

        [Fact]
        public void DeletingNeedsASelectionAndRenumbers()
        {
            ipchange.ipchange form = ProxyForm("1.1.1.1:1\r\n2.2.2.2:2\r\n3.3.3.3:3");
            App.Dialogs.Clear();
            // With nothing selected the delete handler shows a box; after the first entry is
            // removed, the rest are renumbered from 1.
            App.Call(form, "buttot删除选中的代理_Click");
            Assert.Contains(App.Dialogs, d => d.Contains("请先选择要删除的代理"));
            App.Ui(() => form.listView_代理地址.Items[0].Selected = true);
            App.Call(form, "buttot删除选中的代理_Click");
            App.Ui(() => Assert.Equal(new[] { "1|2.2.2.2:2", "2|3.3.3.3:3" },
                form.listView_代理地址.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text)));
        }
    }
}
