/*
 * Main window of an IP-switching tool, whose startup is split into two stages. Load records paths,
 * shows the tray icon and starts a one-shot timer; the timer tick embeds the child forms, reads
 * stored settings, loads the saved lists and network details, checks registration, and only then
 * enables the buttons and background timers. Settings are read with RegistryStorage.ReadConfiger
 * and written back by savesetup. save_网络数据 joins the account, router, timing, hot-key and clearing
 * settings into an encrypted assignment string and sends it through GetWebService when it has
 * changed. Both writers do nothing until bool_软件是否加载完 is set at the end of the delayed startup.
 */
namespace ipchange {
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows.Forms;
    using System.Threading;
    using System.Linq;

    public partial class ipchange : Form {

        private const int WM_CLICK = 245;

        /// <summary>
        /// Imports the Win32 SetComputerNameEx function; the first argument selects which name
        /// format is set, and a nonzero return means success.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint="SetComputerNameEx")]//修改计算机名称
        public static extern int apiSetComputerNameEx(int type, string lpComputerName);

        public Label Label1;
        public Label Label当前上网ip地址是;
        public Button Command清除IP列表;
        public Button ljbut手动更换IP;
        public CheckBox CheckIP重复时自动重新拨号;
        private System.Windows.Forms.Timer timercip;
        private CheckBox cb_重新拨号;
        private Label lb_注册状态;
        private Label label当前上网方法是;
        private Label label_上网方式;
        private TabPage 拔号上网;
        private TabPage 使用路由器上网;
        public ListBox List_运行状态;
        private Label label8;
        private Label label9;
        public TextBox textBox路由器登录密码;
        public TextBox textBox路由器登录用户名;
        private Label label10;
        private Button button停止自动更换IP;
        private RadioButton radioButton路由器局域网上网;
        private ToolTip toolTip1;
        internal TextBox textBox拨号密码;
        internal TextBox textBox拨号用户名;
        public Label label21;
        public Label label20;
        protected internal ComboBox Combo_宽带连接名称;
        private TextBox textBoxvpnip地址;
        private Button button确认添加;
        private Label label17;
        private Button button关闭添加界面;
        private Label label19;
        private Label label5;
        private Label label路由器使用条件;
        private Label label如何另付费增加其它路由器型号版本;
        private ContextMenuStrip cm_托盘菜单;
        private ToolStripMenuItem 显示主界面ToolStripMenuItem;
        private ToolStripMenuItem 退出程序ToolStripMenuItem;
        private CheckBox checkBox清除IE缓存;
        private PictureBox pictureBox_加载图片;
        private TextBox textBox_加载过程;
        private Label label27;
        private ComboBox comboBox品牌;
        private Label label可以登录路由器界面;
        private Label label如何查看登录地址;
        public ComboBox comboBox路由器品牌型号;
        private ComboBox comboBoxipip查询通道;
        private CheckBox checkBox手动换ip时重复自动换ip;
        private ComboBox combox路由器ip地址;
        public TextBox textBox其它登录路由器地址;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton隐藏软件;
        private ToolStripButton toolStripButton软件教程;
        private ToolStripButton toolStripButton软件注册;
        private ToolStripButton toolStripButton联系我们;
        private ComboBox comboBox重复ip段;
        public CheckBox checkBox启用自定义重新换ip功能;
        private LinkLabel linkLabel外部网页监控设置;
        public CheckBox checkBox更换后判断是否连接网络;
        private Panel panel加载;
        private GroupBox groupBox基本设置;
        private ListView listViewip地址列表;
        private ColumnHeader columnHeaderIP地址;
        private ColumnHeader columnHeader更换时间;
        private TextBox textBox自动清除多少分钟前的ip地址;
        private CheckBox checkBox自动清除多少分钟前的ip地址;
        private Label label6;
        private LinkLabel linkLabel外部程序窗口监控设置;
        private Label label14;
        private Label labelip查询通道;
        private TextBox Textystime;
        private Label label28;
        private Label label4;
        private ToolStripButton toolStripButton软件设置;
        public System.Windows.Forms.TabControl tabControl1;
        public Button button断开后自动连接;
        public System.Windows.Forms.NotifyIcon notifyIcon1;
        public Label Textip;
        private ToolStripButton toolStripButton关于软件;
        private Label label11;
        private CheckBox checkBox启用定时更换功能;
        private GroupBox groupBox定时换IP;
        private ListBox listBox定时换ip时间段;
        private GroupBox groupBox4;
        private Button button添加定时时间段;
        private GroupBox groupBox请选择时间段;
        private DateTimePicker dateTimePicker定时时间段;
        private Button button不添加定时时间段;
        private Button button确定添加时间段;
        private Label label12;
        private Label label如何查看路由器内部型号及版本;
        private System.Windows.Forms.Timer timer定时更换;
        private Button button删除时间段;
        private Label label12未注册不能修改时间;
        private Label label拨号使用条件;
        public CheckBox CheckBox启用外部程序窗口监控;
        private System.Windows.Forms.Timer timer查询ip;
        private System.Windows.Forms.Timer timer_注册判断;
        public Button button查询ip;
        private TextBox textBox拨号号码;
        private ContextMenuStrip contextMenuStrip软件教程;
        private ToolStripMenuItem 使用电脑拨号上网方式说明ToolStripMenuItem;
        private ToolStripMenuItem 使用路由器有线无线上网方式说明ToolStripMenuItem;
        private DateTimePicker dateTimePicker定时清除IP地址;
        private CheckBox checkBox定时清除IP地址;
        private System.Windows.Forms.Timer timer定时自动清除ip地址;
        private Label label13;
        private NumericUpDown textBox_隔几秒换一次IP;
        private Panel panel1;
        public Button button开始自动更换IP;
        public System.Windows.Forms.Timer timer手动换ip按钮闪动红;
        private System.Windows.Forms.Timer timer手动换ip按钮闪动恢复;
        private System.Windows.Forms.TabControl TabControl已更换IP地址列表;
        private System.Windows.Forms.TabPage 运行状态;
        private System.Windows.Forms.TabPage IP更换记录;
        private System.Windows.Forms.TextBox textBox焦点专用;
        public System.Windows.Forms.TextBox textBox路由器页面自动刷新;
        public System.Windows.Forms.CheckBox checkBox启用路由器页面自动刷新功能;
        public Label label2;
        public Label label7;
        public ComboBox comboBoxIE内核版本;
        private System.Windows.Forms.Timer timer自动刷新路由器功能;
        private Panel panel更换IP后操作;
        private TabPage IP代理上网;
        private TabPage mac更换记录;
        private Panel panelmac设置;
        public RadioButton radioButton电信3G拨号;
        public RadioButton radioButton_adsl家庭宽带拨号;
        public RadioButton radioButton联通3G无线拨号;
        public RadioButton radioButton移动3G上网;
        private RadioButton radioButtonIP代理上网;
        private RadioButton radioButton电脑拨号上网;
        private Button button断开连接;
        private CheckBox checkBox拨号后显示托盘连接图标;
        private NotifyIcon notifyIcon拨号图标;
        private System.Windows.Forms.Timer timer判断拨号连接显示图标;
        private Panel panel多帐号拨号换ip;
        private ComboBox comboBox宽带拨号单多选择;
        private Panel panel多帐号拨号2;
        private System.Windows.Forms.Timer timer延时初始化;
        private GroupBox groupBox自动更换IP;
        private Label label3;
        private Label label代理状态;
        private Button button取消代理;
        private Button button添加ip地址;
        private Button button清除地址;
        public ListView listView_代理地址;
        private ColumnHeader 序号;
        private ColumnHeader IP地址;
        private ColumnHeader 连接类型;
        private Button button启用代理;
        private Button buttot删除选中的代理;
        private ToolStripMenuItem 使用IP代理上网换ip方式说明ToolStripMenuItem;
        private Label label15;
        public Button button清除mac;
        private TextBox textBox自动清除多少分钟前的mac地址;
        private Label label16;
        private CheckBox checkBox定时清除mac地址;
        private DateTimePicker dateTimePicker定时清除mac地址;
        private Label label18;
        private CheckBox checkBox自动清除多少分钟前的mac地址;
        private ListView listViewMac记录;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private System.Windows.Forms.Timer timer定时清除mac;

        /// <summary>
        /// URL and request-body pairs, kept per action, for the router disconnect and connect
        /// steps; they start empty.
        /// </summary>
        public string url_路由器断开 = "";
        public string data_路由器断开 = "";
        public string url_路由器连接 = "";
        public string data_路由器连接 = "";

        public string closemsgbox = "";
        /// <summary>
        /// Kept as the string "false" rather than a bool, so readers must compare text.
        /// </summary>
        public string str_是否可以刷新路由器 = "false";
        public bool bool_需要web登录路由器 = false;
        private string Texttime_隔几秒换一次IP = "";

        public bool web_路由器更换登录_xml换ip = false;
        public bool post_路由器 = false;
        public bool ping是否联网 = false;
        public bool b_拨号结果 = false;
        // Redials for a repeated IP that are in progress, and how many may run in a row.
        private int int_IP重复重拨次数 = 0;
        /// <summary>
        /// Caps the consecutive redials started because the new IP was a repeat; the counter above
        /// is checked against this value.
        /// </summary>
        private const int int_IP重复最多重拨次数 = 5;

        public bool b_托盘图标提醒 = false;
        public bool b_修改计算机名称 = false;
        public bool b_声音提醒 = false;
        /// <summary>
        /// Read back in savesetup from the stored "textBox_更换前提示" value; TryParse leaves it 0 when
        /// that value is missing or not a number.
        /// </summary>
        public decimal int_提前提示换ip = 0;
        public bool b_打开第三方程序 = false;
        public string str_第三方程序路径 = "";
        public int int_timer_自动换IP累积时间 = 0;
        public string notuser_路由器用户名 = "";
        /// <summary>
        /// Starts at 3 before any stored setting replaces it.
        /// </summary>
        public int  int_timer_断开网络后延长多久 = 3;

        private ToolStripButton toolStripButton软件介绍;
        private ToolStripButton toolStripButton建议;
        private string query_原来网络数据 = "";
        public int int_没有任务列表的高度 = 0;



        //子窗口
        private Form_自定义重新换ip  form_自定义重新换ip = new Form_自定义重新换ip();

        /// <summary>
        /// Created with the form, so the same browser instance is reused for each router page
        /// refresh.
        /// </summary>
        private WebBrowser w_刷新路由器 = new WebBrowser();
        public string mac_保存文件 = "";//mac地址文档

        /// <summary>
        /// Designer container that holds the components created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ipchange() {
            InitializeComponent();
        }
        /// <summary>
        /// 初始化加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ipchange_Load(object sender, EventArgs e) {
            Class_all.str_软件名称 = Path.GetFileName(System.Windows.Forms.Application.ExecutablePath);
            // Records the form height as it is at load, before set_显示界面 may change the layout, so
            // it can be restored later.
            int_没有任务列表的高度 = this.Height;
            set_显示界面();

            // Gives the focus-only text box the tab control's background so it does not stand out.
            textBox焦点专用.BackColor = TabControl已更换IP地址列表.BackColor;
           
            // Centres the loading panel horizontally inside the form.
            panel加载.Left = (this.Width - panel加载.Width) / 2;
            // Lets the form repaint now so the loading panel shows before the slower steps below.
            Application.DoEvents();
            notifyIcon1.Icon = this.Icon;


            notifyIcon1.Visible = true;
            Application.DoEvents();
            Class_all.str_系统版本 = Class_all.get_system_banben();

            Class_all.str_软件运行目录 = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // Both data files sit in the application base directory; ApplicationBase is joined
            // directly with the file names.
            ip_保存文件 = Class_all.str_软件运行目录 + "ipsgt.dat";
            mac_保存文件 = Class_all.str_软件运行目录 + "macsgt.dat";
            // The heavy initialization runs in the timer tick, so Load returns quickly and the
            // window appears first.
            timer延时初始化.Enabled = true;

        }

        /// <summary>
        /// 初始化载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer延时初始化_Tick(object sender, EventArgs e) {
            try {
                // Disabled at once so the tick body runs only once, even if a later step pumps
                // messages through DoEvents.
                timer延时初始化.Enabled = false;
                add_运行状态("", true);
                Application.DoEvents();
                load_form_子窗口();

                label_上网方式.Text = MeshworkLinkMode.Program.Fun_InternetGetConnectedState();
                Application.DoEvents();

                // Connection detection is reported as text, so the no-network case is recognised
                // by comparing the label with "未连接网络". The user is only warned, and startup
                // carries on.
                if (label_上网方式.Text == "未连接网络") {
                    MessageBox.Show("无法检测到本机已连接到网络，请确认连接网络后重新打开软件!", "提示");
                }
                add_运行状态("", true);
                Application.DoEvents();
                // Called before the stored settings load and again near the end, because label
                // widths change once their texts are filled.
                set_控件排列();


                Class_all.reg_注册码 = Class_all.get_注册码();

                jqm_zc.jqm = jqm_zc.getjqm();
                Application.DoEvents();
                // The result is true only at 96 DPI on both axes and is passed to the data-table
                // loading thread.
                bool b = set_判断屏幕大小();
                Class_all.thread_get_ipchange_datatable(b);
                add_运行状态("", true);


                // Must run first: it adds the columns of dt_ip列表 and dt_mac列表. A second call would
                // throw on the duplicate column names, and its catch would then silently skip
                // every setting.
                read_读配置文件();
                get_dlip();
                readip_从文本读入ip();
                get_mac历史文件();
                get_所有拨号连接名称();
                get_上网方式();




                // The registration check runs after the settings and lists load, and before the
                // update check and the network setup that follow.
                bp_判断是否注册软件();


                if (Class_all.bool_需要升级) {
                    bpupdate();
                }

                set_初始化网络配置();
                get_网络数据();
                get_查询通道();
                get_当前IP地址();


                // Uses the machine code and registration code read above, so it has to come after
                // them.
                set_fwwypz();

                set_控件排列();

                get_IE版本();
            } catch(Exception exp) {
                MessageBox.Show("ILoad:" + exp.Message + (exp.InnerException != null ? exp.InnerException.ToString() : ""),"提示");
            }
           

            toolStrip1.Enabled = true;
            ljbut手动更换IP.Enabled = true;
            button断开后自动连接.Enabled = true;
            button开始自动更换IP.Enabled = true;

            Application.DoEvents();
            panel加载.Visible = false;
            // From here on savesetup and save_网络数据 actually write, so values set by code during
            // startup are not saved over the stored ones.
            bool_软件是否加载完 = true;
            set_启用外部程序窗口监控();
            timer定时自动清除ip地址.Enabled = true;
            timer查询ip.Enabled = true;
            timer_注册判断.Enabled = true;

            // ToLower makes the match case-insensitive, so "True" and "true" both start a dial.
            // Switching to dial mode first makes the simulated click take the dial path.
            if (RegistryStorage.ReadConfiger("checkBox启动软件时自动拨号").ToLower() == "true") {
                radioButton电脑拨号上网.Checked = true;
                ljbut手动更换IP.PerformClick();
            }
            
        }

        /// <summary>
        /// 初始化载入子窗口
        /// </summary>
        private void load_form_子窗口() {
            Application.DoEvents();
            //更换IP后操作
            form_更换IP后操作.TopLevel = false;
            form_更换IP后操作.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            panel更换IP后操作.Controls.Add(form_更换IP后操作);
            form_更换IP后操作.Show();
            // The width is set after Show so the child fits its panel with a 5-pixel margin.
            form_更换IP后操作.Width = panel更换IP后操作.Width - 5;

            //form_换ip设置
            form_换ip设置.TopLevel = false;
            form_换ip设置.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            panel多帐号拨号换ip.Controls.Add(form_换ip设置);
            form_换ip设置.Show();
            Application.DoEvents();

            //form_macchange
            form_macchange.TopLevel = false;
            form_macchange.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            panelmac设置.Controls.Add(form_macchange);
            form_macchange.Show();
            form_macchange.Width = panelmac设置.Width - 5;
        }

        /// <summary>
        /// 设置屏幕显示大小
        /// </summary>
        /// <returns></returns>
        public bool set_判断屏幕大小() {
            bool 返回 = false;
            try {
                float axisX;
                float axisY;

                Graphics g = this.CreateGraphics();
                axisX = g.DpiX;
                axisY = g.DpiY;
                g.Dispose();
                if (axisX == 96 && axisY == 96) {
                    返回 = true;
                }
            } catch {
            }
            return 返回;
        }

        /// <summary>
        /// 设置控件排列
        /// </summary>
        private void set_控件排列() {
            try {
                this.Label当前上网ip地址是.Left = 0;
                this.Textip.Left = this.Label当前上网ip地址是.Width + this.Label当前上网ip地址是.Left;
                this.label_上网方式.Left = this.label当前上网方法是.Left + this.label当前上网方法是.Width + 5;
            } catch {
            }
        }

        /// <summary>
        /// 访问服务器相关页面
        /// </summary>
        private void set_fwwypz() {
            try {
                form_外部程序窗口监控.webBrowserwbdyhip.Navigate(Class_all.hosturl + "ipchange/wbdyhip.aspx?&jqm=" + jqm_zc.jqm + "&zcm=" + Class_all.reg_注册码);
                form_自定义重新换ip.webBrowserzdywy.Navigate(Class_all.hosturl + "ipchange/zdywy.aspx?&jqm=" + jqm_zc.jqm + "&zcm=" + Class_all.reg_注册码);
            }
            catch { }
        }

        /// <summary>
        /// 读配置文件
        /// </summary>
        private void read_读配置文件() {
            // One flag is reused for every TryParse; a missing or unparseable value sets it to
            // false, so that box ends up unchecked.
            bool b = false;
            try {

                // Both tables hold an address string and a DateTime change time under the column
                // name "ghtimer".
                dt_ip列表.Columns.Add("ip", typeof(string));
                dt_ip列表.Columns.Add("ghtimer", typeof(DateTime));

                dt_mac列表.Columns.Add("mac", typeof(string));
                dt_mac列表.Columns.Add("ghtimer", typeof(DateTime));

                comboBox重复ip段.Text = RegistryStorage.ReadConfiger("判断重复ip段");

                textBox其它登录路由器地址.Text = RegistryStorage.ReadConfiger("textBox其它登录路由器地址");
                textBox自动清除多少分钟前的mac地址.Text = RegistryStorage.ReadConfiger("textBox自动清除多少分钟前的mac地址");
                textBox路由器登录用户名.Text = RegistryStorage.ReadConfiger("textBox路由器登录用户名");
                textBox路由器登录密码.Text = RegistryStorage.ReadConfiger("textBox路由器登录密码");
                // Only filled from storage when no connection name is already shown, so a name set
                // earlier wins.
                if (Combo_宽带连接名称.Text == "")
                {
                    Combo_宽带连接名称.Text = RegistryStorage.ReadConfiger("Combo_宽带连接名称");
                }

                form_自定义重新换ip.comboBox指定编码.Text = RegistryStorage.ReadConfiger("comboBox指定编码");
                form_自定义重新换ip.comboBox网页获取方式.Text = RegistryStorage.ReadConfiger("comboBox网页获取方式");
                // Defaults used when nothing is stored: "utf-8" for the page encoding and
                // "HttpXml" for the fetch method.
                if (form_自定义重新换ip.comboBox指定编码.Text=="")
                {
                    form_自定义重新换ip.comboBox指定编码.Text="utf-8";
                }
                if (form_自定义重新换ip.comboBox网页获取方式.Text == "") {
                    form_自定义重新换ip.comboBox网页获取方式.Text = "HttpXml";
                }

                bool.TryParse(RegistryStorage.ReadConfiger("IP重复时自动重新拨号"), out b);
                CheckIP重复时自动重新拨号.Checked = b;
                
                bool.TryParse(RegistryStorage.ReadConfiger("更换后判断是否连接网络"), out b);
                checkBox更换后判断是否连接网络.Checked = b;


                bool.TryParse(RegistryStorage.ReadConfiger("checkBox清除IE缓存"), out b);
                checkBox清除IE缓存.Checked = b;

                bool.TryParse(RegistryStorage.ReadConfiger("cb_重新拨号"), out b);
                cb_重新拨号.Checked = b;

                bool.TryParse(RegistryStorage.ReadConfiger("checkBox手动换ip时重复自动换ip"), out b);
                checkBox手动换ip时重复自动换ip.Checked = b;

                bool.TryParse(RegistryStorage.ReadConfiger("CheckBox启用外部程序窗口监控"), out b);
                CheckBox启用外部程序窗口监控.Checked = b;
                
                bool.TryParse(RegistryStorage.ReadConfiger("checkBox声音提醒"), out b);
                b_声音提醒 = b;

                bool.TryParse(RegistryStorage.ReadConfiger("checkBox托盘图标提醒"), out b);
                b_托盘图标提醒 = b;

                bool.TryParse(RegistryStorage.ReadConfiger("checkBox修改计算机名称"), out b);
                b_修改计算机名称 = b;

                
                bool.TryParse(RegistryStorage.ReadConfiger("checkBox打开第三方程序"), out b);
                b_打开第三方程序 = b;

                bool.TryParse(RegistryStorage.ReadConfiger("拨号后显示托盘连接图标"), out b);
                checkBox拨号后显示托盘连接图标.Checked = b;

                bool.TryParse(RegistryStorage.ReadConfiger("checkBox定时清除mac地址"), out b);
                checkBox定时清除mac地址.Checked = b;

                bool.TryParse(RegistryStorage.ReadConfiger("checkBox自动清除多少分钟前的mac地址"), out b);
                checkBox自动清除多少分钟前的mac地址.Checked = b;

                // Blank router credentials fall back to "admin" for both the user name and the
                // password.
                if (textBox路由器登录用户名.Text == "") {
                    textBox路由器登录用户名.Text = "admin";
                }
                if (textBox路由器登录密码.Text == "") {
                    textBox路由器登录密码.Text = "admin";
                }
                // A value that was never saved means checked, which overrides the false set by the
                // TryParse above; only an explicitly stored "False" leaves it unchecked.
                if (RegistryStorage.ReadConfiger("更换后判断是否连接网络") == "")
                {
                    checkBox更换后判断是否连接网络.Checked = true;
                }

                // The common router addresses are added as choices first, and the stored address
                // is then shown as the text.
                combox路由器ip地址.Items.AddRange(路由器常用地址);
                combox路由器ip地址.Text = RegistryStorage.ReadConfiger("combox路由器ip地址");
                set_其它地址显示();
                
                string str宽带拨号单多选择 = RegistryStorage.ReadConfiger("宽带拨号单多选择");
                // A nested try, so a date that does not parse leaves the picker unchanged without
                // abandoning the remaining settings.
                try
                {
                    dateTimePicker定时清除IP地址.Value = DateTime.Parse(RegistryStorage.ReadConfiger("dateTimePicker定时清除IP地址"));
                }
                catch { }
                // With no stored choice the first entry is selected; otherwise the stored text is
                // shown as is.
                if (str宽带拨号单多选择 == "")
                {
                    comboBox宽带拨号单多选择.SelectedIndex = 0;
                }
                else
                {
                    comboBox宽带拨号单多选择.Text = str宽带拨号单多选择;
                }
               
                // The IP-change child form loads its own settings last. Any exception above is
                // swallowed by the outer catch, and this call is then skipped too.
                form_换ip设置.get_配置();
            } catch {
            }
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        private void savesetup() {
           
            // Writes nothing until startup has finished, so events raised while settings are still
            // loading cannot overwrite stored values.
            if (bool_软件是否加载完) {
                
            
                // Each value is stored as text; check boxes are stored as "True" or "False", the
                // same form that bool.TryParse reads back.
                RegistryStorage.SaveInfo("拨号后显示托盘连接图标", this.checkBox拨号后显示托盘连接图标.Checked.ToString());
                RegistryStorage.SaveInfo("更换后判断是否连接网络", this.checkBox更换后判断是否连接网络.Checked.ToString());
                
                RegistryStorage.SaveInfo("判断重复ip段", this.comboBox重复ip段.Text);
                
                RegistryStorage.SaveInfo("combox路由器ip地址", this.combox路由器ip地址.Text);
              
                RegistryStorage.SaveInfo("IP重复时自动重新拨号", this.CheckIP重复时自动重新拨号.Checked.ToString());
                RegistryStorage.SaveInfo("textBox其它登录路由器地址", this.textBox其它登录路由器地址.Text);
             
                RegistryStorage.SaveInfo("Combo_宽带连接名称", this.Combo_宽带连接名称.Text);
              
                RegistryStorage.SaveInfo("cb_重新拨号", this.cb_重新拨号.Checked.ToString());
              
                RegistryStorage.SaveInfo("radioButton路由器局域网上网", this.radioButton路由器局域网上网.Checked.ToString());
              
                RegistryStorage.SaveInfo("radioButton电信3G拨号", this.radioButton电信3G拨号.Checked.ToString());
               
                RegistryStorage.SaveInfo("checkBox清除IE缓存", this.checkBox清除IE缓存.Checked.ToString());
                
                RegistryStorage.SaveInfo("textBox路由器登录密码", this.textBox路由器登录密码.Text);
               
                RegistryStorage.SaveInfo("textBox路由器登录用户名", this.textBox路由器登录用户名.Text);
                
                RegistryStorage.SaveInfo("checkBox手动换ip时重复自动换ip", this.checkBox手动换ip时重复自动换ip.Checked.ToString());
               
                RegistryStorage.SaveInfo("checkBox启用自定义重新换ip功能", this.checkBox启用自定义重新换ip功能.Checked.ToString());
                
                RegistryStorage.SaveInfo("CheckBox启用外部程序窗口监控", this.CheckBox启用外部程序窗口监控.Checked.ToString());
                
                RegistryStorage.SaveInfo("ip查询通道", this.comboBoxipip查询通道.Text);
                
                RegistryStorage.SaveInfo("checkBox自动清除多少分钟前的mac地址", this.checkBox自动清除多少分钟前的mac地址.Checked.ToString());
                RegistryStorage.SaveInfo("textBox自动清除多少分钟前的mac地址", this.textBox自动清除多少分钟前的mac地址.Text);
                RegistryStorage.SaveInfo("checkBox定时清除mac地址", this.checkBox定时清除mac地址.Checked.ToString());

                // The date is stored with DateTime.ToString in the current culture, and read_读配置文件
                // parses it back with DateTime.Parse.
                RegistryStorage.SaveInfo("dateTimePicker定时清除IP地址", this.dateTimePicker定时清除IP地址.Value.ToString());
                // This step reads rather than writes: it refreshes the warning lead time from
                // storage, and a bad value gives 0.
                decimal.TryParse(RegistryStorage.ReadConfiger("textBox_更换前提示"), out int_提前提示换ip);//更换前提示
            }
            
        }

        /// <summary>
        /// 保存网络数据
        /// </summary>
        private void save_网络数据() {
            
            try {
                // Only a registered copy that has finished loading builds and sends the data. An
                // unregistered copy skips to the end and marks the program as ready to exit.
                if (Class_all.bool是否已注册) {
                    if (bool_软件是否加载完) {
                        Texttime_隔几秒换一次IP = this.textBox_隔几秒换一次IP.Value.ToString();

                       
                        #region 转文本
                        // The hot key is stored as "enabled|key"; for example, checked with key F8
                        // gives "True|F8", and an empty key gives "True|null".
                        string str热键 = MainLoad.form_软件设置.checkBox更换IP快捷键.Checked.ToString()
                            + "|" + MainLoad.form_软件设置.comboBox热键2.Text.Trim();
                        if (MainLoad.form_软件设置.comboBox热键2.Text.Trim() == "") {
                            str热键 = MainLoad.form_软件设置.checkBox更换IP快捷键.Checked.ToString()
                            + "|null";
                        }
                        string str路由器刷新 = checkBox启用路由器页面自动刷新功能.Checked.ToString()
                            + "|" + textBox路由器页面自动刷新.Text;

                        // This static setting switches off WinForms cross-thread access checks for
                        // every control in the process, not only this form.
                        System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;


                        //定时时间段
                        string strlist = get_list定时时间段();

                        //自动清除多少分钟前的ip地址设置
                        string str自动清除多少分钟前 = this.checkBox自动清除多少分钟前的ip地址.Checked.ToString()
                            + "|" + Class_半角全角转换.ToDBC(this.textBox自动清除多少分钟前的ip地址.Text)
                            + "|" + checkBox定时清除IP地址.Checked.ToString()
                            + "|" + dateTimePicker定时清除IP地址.Value.ToString("HH:mm:ss"); 

                        string str网络设置 = this.textBox拨号用户名.Text + "|" + this.textBox拨号密码.Text;
                        // Builds a column assignment list of the form one='…',two='…'. The fields
                        // five and eleven carry plain text, so their single quotes are doubled.
                        // Most others go through jiami.Encrypt, and four is the numeric interval's
                        // text.
                        string insertsqlstr = string.Concat(
                            new string[]   
                        { "one='", jiami.Encrypt(str网络设置),
                        "',two='",jiami.Encrypt(this.comboBox品牌.Text + "|" + comboBox路由器品牌型号.Text), 
                        "',four='",this.Texttime_隔几秒换一次IP,
                        "',five='",Class_半角全角转换.ToDBC(this.Textystime.Text).Replace("'", "''"),

                       "',six='" , jiami.Encrypt(
                        form_自定义重新换ip.str_指定网址 
                        + "|" + form_自定义重新换ip.str_指定关键词
                        + "|" + form_自定义重新换ip.str_编码方式 
                        + "|" + form_自定义重新换ip.str_刷新间隔时间
                        ),
                        "',server='",jiami.Encrypt(str热键), 
                        "',eighth='",jiami.Encrypt(str路由器刷新),
                        "',nine='",jiami.Encrypt(strlist),
                        "',ten='",jiami.Encrypt(this.str_第三方程序路径),
                        "',eleven='",str自动清除多少分钟前.Replace("'", "''"),
                        "'"});

                        #endregion



                        // Compared with the last known data, so an unchanged set is not sent
                        // again.
                        if (insertsqlstr != this.query_原来网络数据) {
                            GetWebService.update_userdata_softkfd(insertsqlstr);
                        }
                    } else {
                        // A registered copy that has not finished loading returns here, so the
                        // exit flag below stays unchanged.
                        return;
                    }
                    
                }
            } catch (System.Exception exception) {
                // A failure is only logged to the status list; the exit flag is still set below.
                add_运行状态(exception.Message);
            }

            bool_软件是否可以退出 = true;
        }
       
    }




}
