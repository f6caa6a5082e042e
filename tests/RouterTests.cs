/*
 * Covers changing the address through a router: a successful change twice, a wrong password,
 * looking up a model's data and choosing the login address, timed page refresh, and the help link.
 * RouterForm selects router mode, a brand from the model's first letter and the custom-address
 * option pointing at App.Router.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    public class RouterTests
    {
        /// <summary>Chooses a stand-in model and the stand-in router's address through 其它地址.</summary>
        private static ipchange.ipchange RouterForm(string model, string password)
        {
            ipchange.ipchange form = App.Main;
            App.Ui(() =>
            {
                App.Get<RadioButton>(form, "radioButton路由器局域网上网").Checked = true;
                // Models starting with "A" belong to brand "测试路由A", all others to "测试路由B".
                App.Get<ComboBox>(form, "comboBox品牌").Text = model.StartsWith("A") ? "测试路由A" : "测试路由B";
                form.comboBox路由器品牌型号.Text = model;
                App.Get<ComboBox>(form, "combox路由器ip地址").Text = "其它地址";
                form.textBox其它登录路由器地址.Text = App.Router;
                form.textBox路由器登录用户名.Text = "admin";
                form.textBox路由器登录密码.Text = password;
                App.Get<TextBox>(form, "Textystime").Text = "1";
                App.Get<jqm_frm.免费使用提示>(form, "frm_免费使用提示").int_waittimer = 1;
            });
            return form;
        }

        [Fact]
        public void RouterButtonGetsANewIpTwice()
        {
            ipchange.ipchange form = RouterForm("A-200 V2.0", "admin");
            string before = App.Ip();
            // Each click has ended by the time Ui returns, so the IP file read next already holds
            // the new address.
            App.Ui(() => form.button断开后自动连接.PerformClick());
            string first = App.Ip();
            App.Ui(() => form.button断开后自动连接.PerformClick());
            string second = App.Ip();
            Assert.NotEqual(before, first);
            Assert.NotEqual(first, second);
            App.Ui(() =>
            {
                Assert.Equal(second, form.Textip.Text);
                var items = App.Get<ListView>(form, "listViewip地址列表").Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
                Assert.Equal(new[] { first, second }, items.Skip(items.Count - 2));
            });
        }

        [Fact]
        public void WrongPasswordIsAFailedChangeWithNoNewIp()
        {
            ipchange.ipchange form = RouterForm("B-300 V1.0", "wrong");
            string ip = App.Ip();
            int history = App.Ui(() => App.Get<ListView>(form, "listViewip地址列表").Items.Count);
            App.Ui(() => form.button断开后自动连接.PerformClick());
            // A wrong password leaves the IP file and the history count unchanged and logs
            // "路由器更换IP失败".
            Assert.Equal(ip, App.Ip());
            Assert.Equal(history, App.Ui(() => App.Get<ListView>(form, "listViewip地址列表").Items.Count));
            Assert.Contains(App.Log(form), l => l.Contains("路由器更换IP失败"));
        }

        [Fact]
        public void ModelIsFoundByItsEncryptedNameAndLoginAddressIsChosen()
        {
            ipchange.ipchange form = RouterForm("B-400 V3.0", "admin");
            // A known model returns true and fills the brand's model list, the connection URL and
            // notuser_路由器用户名 from its data.
            Assert.True((bool)App.Call(form, "get_路由器型号数据"));
            App.Ui(() =>
            {
                Assert.Equal(new[] { "B-300 V1.0", "B-400 V3.0" }, form.comboBox路由器品牌型号.Items.Cast<string>());
                Assert.Equal("/b400/status?wan=up", form.url_路由器连接);
                Assert.Equal("true", form.notuser_路由器用户名);
                Assert.True(form.textBox其它登录路由器地址.Visible);
                // This model shows the custom-address box, and the login address is the one typed
                // there.
                Assert.Equal(App.Router, form.get_路由器登录地址());
                form.comboBox路由器品牌型号.Text = "B-300 V1.0";
                // Switching to B-300 gives a fixed login address instead and hides the custom box.
                Assert.Equal("192.168.1.1", form.get_路由器登录地址());
                Assert.False(form.textBox其它登录路由器地址.Visible);
                // A model absent from the data returns false and empties url_路由器连接.
                form.comboBox路由器品牌型号.Items.Add("X-1");
                form.comboBox路由器品牌型号.Text = "X-1";
            });
            Assert.False((bool)App.Call(form, "get_路由器型号数据"));
            Assert.Equal("", form.url_路由器连接);
        }

        [Fact]
        public void RouterPageIsReReadEveryNMinutesWhenTheModelAllows()
        {
            ipchange.ipchange form = RouterForm("A-100 V1.0", "admin");
            // The box is emptied first so that setting "2" is a change even when it already held
            // "2".
            App.Ui(() => form.textBox路由器页面自动刷新.Text = "");
            App.Ui(() => form.textBox路由器页面自动刷新.Text = "2");
            Func<int> refreshes = () => App.Log(form).Count(l => l.Contains("已刷新路由器页面"));
            int before = refreshes();
            // With 2 minutes, the first tick logs no refresh and the second logs one.
            App.Call(form, "timer自动刷新路由器功能_Tick");
            Assert.Equal(before, refreshes());
            App.Call(form, "timer自动刷新路由器功能_Tick");
            Assert.Equal(before + 1, refreshes());
            // A-200 V2.0 is expected not to allow refreshing, so two more ticks add none.
            RouterForm("A-200 V2.0", "admin");
            App.Call(form, "timer自动刷新路由器功能_Tick");
            App.Call(form, "timer自动刷新路由器功能_Tick");
            Assert.Equal(before + 1, refreshes());
        }

        [Fact]
        public void HelpLabelOpensTheServicePageInTheBrowser()
        {
            ipchange.ipchange form = App.Main;
            App.Call(form, "label如何查看路由器内部型号及版本_Click");
            string opened = System.IO.Path.Combine(App.State, "opened.log");
            // The browser call is logged to opened.log asynchronously, so the file is polled for
            // up to 10 seconds.
            App.WaitFor(() => System.IO.File.Exists(opened), 10);
            Assert.Contains(App.Host + "ipchange/help_xinghao.aspx", System.IO.File.ReadAllText(opened));
        }
    }
}
