/*
 * Starts fresh windows and checks what start-up loads: service lists, registration state, current
 * address and the saved IP and MAC histories. A second test points the host at an unreachable
 * address and checks that start-up still ends. Each test restores MainLoad.form_main, and where
 * changed the static host, for later tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    public class StartTests
    {
        [Fact]
        public void StartUpLoadsServiceDataIpAndHistories()
        {
            // the files lie where the program looks for them: its ApplicationBase + name
            string dir = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // Both history files are written before Start so the new window loads them.
            File.WriteAllText(dir + "ipsgt.dat", "1.2.3.4|2026-01-02 03:04:05\r\n");
            File.WriteAllText(dir + "macsgt.dat", "020000000001|2026-01-02 03:04:05\r\n");
            // The shared window is created first so it exists to be put back into form_main at the
            // end.
            ipchange.ipchange shared = App.Main;
            ipchange.ipchange form = App.Start(App.Host);
            App.Ui(() =>
            {
                Assert.False(App.Get<Panel>(form, "panel加载").Visible);
                Assert.True(App.Get<ToolStrip>(form, "toolStrip1").Enabled);
                Assert.True(form.ljbut手动更换IP.Enabled && form.button断开后自动连接.Enabled && form.button开始自动更换IP.Enabled);
                // The connection label must match what
                // MeshworkLinkMode.Program.Fun_InternetGetConnectedState returns.
                Assert.Equal(MeshworkLinkMode.Program.Fun_InternetGetConnectedState(), App.Get<Label>(form, "label_上网方式").Text);
                Assert.Equal("未注册", App.Get<Label>(form, "lb_注册状态").Text);
                ComboBox channels = App.Get<ComboBox>(form, "comboBoxipip查询通道");
                // Both lookup channels come from the service, and the first one is selected.
                Assert.Equal(new[] { App.Host + "ip.aspx", App.Host + "ip2.aspx" }, channels.Items.Cast<string>());
                Assert.Equal(App.Host + "ip.aspx", channels.Text);
                Assert.Equal(new[] { "测试路由A", "测试路由B" }, App.Get<ComboBox>(form, "comboBox品牌").Items.Cast<string>());
                Assert.Equal(App.Ip(), form.Textip.Text);
                Assert.Equal("1.2.3.4", App.Get<ListView>(form, "listViewip地址列表").Items[0].Text);
                Assert.Equal("020000000001", App.Get<ListView>(form, "listViewMac记录").Items[0].Text);
            });
            string[] log = App.Log(form);
            Assert.Contains(log, l => l.Contains("软件注册状态:未注册"));
            Assert.Contains(log, l => l.Contains("当前IP地址是:" + App.Ip()));
            App.Ui(() => form.Hide());
            ipchange.MainLoad.form_main = shared;
        }

        [Fact]
        public void UnreachableServiceIsReportedAndStartUpEnds()
        {
            ipchange.ipchange shared = App.Main;
            string host = App.Host;
            try
            {
                // Start still returns because start-up is expected to finish even when the service
                // cannot be reached.
                ipchange.ipchange form = App.Start("http://127.0.0.1:9/");
                Assert.Contains(App.Log(form), l => l.Contains("连接服务器失败"));
                Assert.True(App.Ui(() => form.ljbut手动更换IP.Enabled));
                App.Ui(() => form.Hide());
            }
            finally
            {
                // hosturl is static, so it is restored even when an assertion fails.
                ipchange.Class_all.hosturl = host;
                ipchange.MainLoad.form_main = shared;
            }
        }
    }
}
