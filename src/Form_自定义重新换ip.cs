/*
 * Watches a web page for a keyword and calls the main window's changip when the keyword appears.
 * 保存 copies the dialog's inputs into the public fields, and set_监控 turns those fields into a timer
 * interval and an on/off state. Each Tick reads the page through bp_出现关键词, using either the
 * WebBrowser control or an HTTP request in the chosen encoding. The timer stops itself whenever
 * the main window's checkBox启用自定义重新换ip功能 is off.
 */
using System;
using System.Windows.Forms;
using ChinaIp;

namespace ipchange
{
    /// <summary>
    /// 外部网页关键词监控设置: while checkBox启用自定义重新换ip功能 is on, every str_刷新间隔时间 seconds
    /// the page str_指定网址 is read in the encoding str_编码方式 and the IP is changed when
    /// str_指定关键词 is on it.
    /// </summary>
    public class Form_自定义重新换ip : Form
    {
        public ComboBox comboBox指定编码 = new ComboBox();
        public ComboBox comboBox网页获取方式 = new ComboBox();
        public WebBrowser webBrowserzdywy = new WebBrowser();
        public string str_指定网址 = "";
        public string str_指定关键词 = "";
        public string str_编码方式 = "utf-8";
        /// <summary>
        /// Kept as text; set_监控 parses it into seconds.
        /// </summary>
        public string str_刷新间隔时间 = "60";

        private TextBox textBox网址 = new TextBox();
        private TextBox textBox关键词 = new TextBox();
        private TextBox textBox刷新间隔 = new TextBox();
        private Button button保存 = new Button();
        private Timer timer监控 = new Timer();

        public Form_自定义重新换ip()
        {
            Text = "外部网页关键词监控设置";
            ClientSize = new System.Drawing.Size(460, 330);
            StartPosition = FormStartPosition.CenterParent;
            comboBox指定编码.Items.AddRange(new object[] { "utf-8", "gb2312", "gbk", "big5" });
            comboBox网页获取方式.Items.AddRange(new object[] { "HttpXml", "WebBrowser" });
            string[] labels = { "监控网址:", "出现关键词:", "网页编码:", "获取方式:", "刷新间隔/秒:" };
            Control[] inputs = { textBox网址, textBox关键词, comboBox指定编码, comboBox网页获取方式, textBox刷新间隔 };
            for (int i = 0; i < inputs.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Left = 10, Top = 14 + i * 30, Width = 90 });
                inputs[i].SetBounds(100, 10 + i * 30, 340, 21);
                Controls.Add(inputs[i]);
            }
            button保存.Text = "保存";
            button保存.SetBounds(365, 160, 75, 25);
            button保存.Click += button保存_Click;
            Controls.Add(button保存);
            webBrowserzdywy.SetBounds(10, 195, 430, 125);
            Controls.Add(webBrowserzdywy);
            timer监控.Tick += timer监控_Tick;
        }

        protected override void OnShown(EventArgs e)
        {
            // The text boxes are filled from the fields each time the form is shown, so the fields
            // hold the settings, not the boxes.
            textBox网址.Text = str_指定网址;
            textBox关键词.Text = str_指定关键词;
            textBox刷新间隔.Text = str_刷新间隔时间;
            base.OnShown(e);
        }

        private void button保存_Click(object sender, EventArgs e)
        {
            str_指定网址 = textBox网址.Text.Trim();
            str_指定关键词 = textBox关键词.Text;
            str_编码方式 = comboBox指定编码.Text;
            str_刷新间隔时间 = Class_半角全角转换.ToDBC(textBox刷新间隔.Text.Trim());
            // Only the two combo texts go to the registry here; the address, keyword and interval
            // stay in the fields.
            RegistryStorage.SaveInfo("comboBox指定编码", comboBox指定编码.Text);
            RegistryStorage.SaveInfo("comboBox网页获取方式", comboBox网页获取方式.Text);
            Close();
        }

        /// <summary>Starts or stops the page monitor.</summary>
        public void set_监控(bool 启用)
        {
            int seconds;
            int.TryParse(str_刷新间隔时间, out seconds);
            // An unparsable, zero or negative value counts as 1 second, and "60" gives 60000 ms.
            timer监控.Interval = Math.Max(seconds, 1) * 1000;
            // The timer runs only when both an address and a keyword are set.
            timer监控.Enabled = 启用 && str_指定网址 != "" && str_指定关键词 != "";
        }

        /// <summary>Reads the page; the keyword on it changes the IP.</summary>
        public bool bp_出现关键词()
        {
            string html = null;
            if (comboBox网页获取方式.Text == "WebBrowser")
            {
                webBrowserzdywy.Navigate(str_指定网址);
                // When the control has no document yet, the page is read over HTTP instead. HTTP
                // errors propagate to the caller.
                html = webBrowserzdywy.Document == null ? null : webBrowserzdywy.DocumentText;
            }
            if (html == null)
            {
                html = Get_HttpHtml.GetHtml(str_指定网址, str_编码方式);
            }
            // An ordinal, case-sensitive match.
            return html.Contains(str_指定关键词);
        }

        private void timer监控_Tick(object sender, EventArgs e)
        {
            ipchange main = MainLoad.form_main;
            if (!main.checkBox启用自定义重新换ip功能.Checked)
            {
                timer监控.Enabled = false;
                return;
            }
            // The timer is stopped while the page is read and changip runs, so no further Tick
            // starts in between. It is restarted only if the checkbox is still on.
            timer监控.Enabled = false;
            try
            {
                if (bp_出现关键词())
                {
                    main.add_运行状态("网页出现关键词[" + str_指定关键词 + "],开始换IP");
                    main.changip();
                }
            }
            catch (Exception er)
            {
                main.add_运行状态("读取监控网页失败:" + er.Message);
            }
            timer监控.Enabled = main.checkBox启用自定义重新换ip功能.Checked;
        }
    }
}
