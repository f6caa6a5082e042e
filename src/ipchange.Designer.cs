namespace ipchange {
	public partial class ipchange : System.Windows.Forms.Form  {
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ipchange));
			this.timer定时自动清除ip地址 = new System.Windows.Forms.Timer(this.components);
			this.cb_重新拨号 = new System.Windows.Forms.CheckBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label当前上网ip地址是 = new System.Windows.Forms.Label();
			this.Command清除IP列表 = new System.Windows.Forms.Button();
			this.ljbut手动更换IP = new System.Windows.Forms.Button();
			this.CheckIP重复时自动重新拨号 = new System.Windows.Forms.CheckBox();
			this.timercip = new System.Windows.Forms.Timer(this.components);
			this.lb_注册状态 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.Combo_宽带连接名称 = new System.Windows.Forms.ComboBox();
			this.textBox拨号密码 = new System.Windows.Forms.TextBox();
			this.textBox拨号用户名 = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.radioButton电信3G拨号 = new System.Windows.Forms.RadioButton();
			this.radioButton_adsl家庭宽带拨号 = new System.Windows.Forms.RadioButton();
			this.label当前上网方法是 = new System.Windows.Forms.Label();
			this.label_上网方式 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.拔号上网 = new System.Windows.Forms.TabPage();
			this.panel多帐号拨号2 = new System.Windows.Forms.Panel();
			this.panel多帐号拨号换ip = new System.Windows.Forms.Panel();
			this.comboBox宽带拨号单多选择 = new System.Windows.Forms.ComboBox();
			this.checkBox拨号后显示托盘连接图标 = new System.Windows.Forms.CheckBox();
			this.button断开连接 = new System.Windows.Forms.Button();
			this.textBox拨号号码 = new System.Windows.Forms.TextBox();
			this.radioButton移动3G上网 = new System.Windows.Forms.RadioButton();
			this.label拨号使用条件 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.radioButton联通3G无线拨号 = new System.Windows.Forms.RadioButton();
			this.使用路由器上网 = new System.Windows.Forms.TabPage();
			this.label如何查看路由器内部型号及版本 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.comboBox路由器品牌型号 = new System.Windows.Forms.ComboBox();
			this.textBox路由器登录用户名 = new System.Windows.Forms.TextBox();
			this.textBox路由器登录密码 = new System.Windows.Forms.TextBox();
			this.label如何查看登录地址 = new System.Windows.Forms.Label();
			this.textBox其它登录路由器地址 = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.comboBoxIE内核版本 = new System.Windows.Forms.ComboBox();
			this.combox路由器ip地址 = new System.Windows.Forms.ComboBox();
			this.label可以登录路由器界面 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.comboBox品牌 = new System.Windows.Forms.ComboBox();
			this.label如何另付费增加其它路由器型号版本 = new System.Windows.Forms.Label();
			this.label路由器使用条件 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.button断开后自动连接 = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.IP代理上网 = new System.Windows.Forms.TabPage();
			this.label15 = new System.Windows.Forms.Label();
			this.button取消代理 = new System.Windows.Forms.Button();
			this.button启用代理 = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.button添加ip地址 = new System.Windows.Forms.Button();
			this.label代理状态 = new System.Windows.Forms.Label();
			this.listView_代理地址 = new System.Windows.Forms.ListView();
			this.序号 = new System.Windows.Forms.ColumnHeader();
			this.IP地址 = new System.Windows.Forms.ColumnHeader();
			this.连接类型 = new System.Windows.Forms.ColumnHeader();
			this.buttot删除选中的代理 = new System.Windows.Forms.Button();
			this.button清除地址 = new System.Windows.Forms.Button();
			this.radioButton路由器局域网上网 = new System.Windows.Forms.RadioButton();
			this.textBox路由器页面自动刷新 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBox启用路由器页面自动刷新功能 = new System.Windows.Forms.CheckBox();
			this.textBox_隔几秒换一次IP = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.button停止自动更换IP = new System.Windows.Forms.Button();
			this.button开始自动更换IP = new System.Windows.Forms.Button();
			this.comboBox重复ip段 = new System.Windows.Forms.ComboBox();
			this.linkLabel外部网页监控设置 = new System.Windows.Forms.LinkLabel();
			this.checkBox启用自定义重新换ip功能 = new System.Windows.Forms.CheckBox();
			this.checkBox手动换ip时重复自动换ip = new System.Windows.Forms.CheckBox();
			this.checkBox更换后判断是否连接网络 = new System.Windows.Forms.CheckBox();
			this.checkBox清除IE缓存 = new System.Windows.Forms.CheckBox();
			this.label13 = new System.Windows.Forms.Label();
			this.dateTimePicker定时清除IP地址 = new System.Windows.Forms.DateTimePicker();
			this.checkBox定时清除IP地址 = new System.Windows.Forms.CheckBox();
			this.checkBox自动清除多少分钟前的ip地址 = new System.Windows.Forms.CheckBox();
			this.textBox自动清除多少分钟前的ip地址 = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.listViewip地址列表 = new System.Windows.Forms.ListView();
			this.columnHeaderIP地址 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader更换时间 = new System.Windows.Forms.ColumnHeader();
			this.button查询ip = new System.Windows.Forms.Button();
			this.comboBoxipip查询通道 = new System.Windows.Forms.ComboBox();
			this.Textip = new System.Windows.Forms.Label();
			this.List_运行状态 = new System.Windows.Forms.ListBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.textBoxvpnip地址 = new System.Windows.Forms.TextBox();
			this.button确认添加 = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.button关闭添加界面 = new System.Windows.Forms.Button();
			this.label19 = new System.Windows.Forms.Label();
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.cm_托盘菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.显示主界面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.退出程序ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pictureBox_加载图片 = new System.Windows.Forms.PictureBox();
			this.textBox_加载过程 = new System.Windows.Forms.TextBox();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton关于软件 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton软件介绍 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton软件教程 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton联系我们 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton软件注册 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton隐藏软件 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton建议 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton软件设置 = new System.Windows.Forms.ToolStripButton();
			this.panel加载 = new System.Windows.Forms.Panel();
			this.groupBox基本设置 = new System.Windows.Forms.GroupBox();
			this.Textystime = new System.Windows.Forms.TextBox();
			this.label12未注册不能修改时间 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.labelip查询通道 = new System.Windows.Forms.Label();
			this.linkLabel外部程序窗口监控设置 = new System.Windows.Forms.LinkLabel();
			this.CheckBox启用外部程序窗口监控 = new System.Windows.Forms.CheckBox();
			this.timer自动刷新路由器功能 = new System.Windows.Forms.Timer(this.components);
			this.checkBox启用定时更换功能 = new System.Windows.Forms.CheckBox();
			this.groupBox定时换IP = new System.Windows.Forms.GroupBox();
			this.groupBox请选择时间段 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.button不添加定时时间段 = new System.Windows.Forms.Button();
			this.button确定添加时间段 = new System.Windows.Forms.Button();
			this.dateTimePicker定时时间段 = new System.Windows.Forms.DateTimePicker();
			this.button删除时间段 = new System.Windows.Forms.Button();
			this.button添加定时时间段 = new System.Windows.Forms.Button();
			this.listBox定时换ip时间段 = new System.Windows.Forms.ListBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.timer定时更换 = new System.Windows.Forms.Timer(this.components);
			this.timer查询ip = new System.Windows.Forms.Timer(this.components);
			this.timer_注册判断 = new System.Windows.Forms.Timer(this.components);
			this.contextMenuStrip软件教程 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.使用电脑拨号上网方式说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.使用路由器有线无线上网方式说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.使用IP代理上网换ip方式说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel1 = new System.Windows.Forms.Panel();
			this.textBox焦点专用 = new System.Windows.Forms.TextBox();
			this.radioButtonIP代理上网 = new System.Windows.Forms.RadioButton();
			this.radioButton电脑拨号上网 = new System.Windows.Forms.RadioButton();
			this.timer手动换ip按钮闪动红 = new System.Windows.Forms.Timer(this.components);
			this.timer手动换ip按钮闪动恢复 = new System.Windows.Forms.Timer(this.components);
			this.TabControl已更换IP地址列表 = new System.Windows.Forms.TabControl();
			this.运行状态 = new System.Windows.Forms.TabPage();
			this.IP更换记录 = new System.Windows.Forms.TabPage();
			this.mac更换记录 = new System.Windows.Forms.TabPage();
			this.listViewMac记录 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.button清除mac = new System.Windows.Forms.Button();
			this.textBox自动清除多少分钟前的mac地址 = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.checkBox定时清除mac地址 = new System.Windows.Forms.CheckBox();
			this.dateTimePicker定时清除mac地址 = new System.Windows.Forms.DateTimePicker();
			this.label18 = new System.Windows.Forms.Label();
			this.checkBox自动清除多少分钟前的mac地址 = new System.Windows.Forms.CheckBox();
			this.panel更换IP后操作 = new System.Windows.Forms.Panel();
			this.panelmac设置 = new System.Windows.Forms.Panel();
			this.notifyIcon拨号图标 = new System.Windows.Forms.NotifyIcon(this.components);
			this.timer判断拨号连接显示图标 = new System.Windows.Forms.Timer(this.components);
			this.timer延时初始化 = new System.Windows.Forms.Timer(this.components);
			this.groupBox自动更换IP = new System.Windows.Forms.GroupBox();
			this.timer定时清除mac = new System.Windows.Forms.Timer(this.components);
			this.tabControl1.SuspendLayout();
			this.拔号上网.SuspendLayout();
			this.panel多帐号拨号2.SuspendLayout();
			this.使用路由器上网.SuspendLayout();
			this.IP代理上网.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textBox_隔几秒换一次IP)).BeginInit();
			this.cm_托盘菜单.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_加载图片)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.panel加载.SuspendLayout();
			this.groupBox基本设置.SuspendLayout();
			this.groupBox定时换IP.SuspendLayout();
			this.groupBox请选择时间段.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.contextMenuStrip软件教程.SuspendLayout();
			this.panel1.SuspendLayout();
			this.TabControl已更换IP地址列表.SuspendLayout();
			this.运行状态.SuspendLayout();
			this.IP更换记录.SuspendLayout();
			this.mac更换记录.SuspendLayout();
			this.groupBox自动更换IP.SuspendLayout();
			this.SuspendLayout();
			// 
			// timer定时自动清除ip地址
			// 
			this.timer定时自动清除ip地址.Interval = 30000;
			this.timer定时自动清除ip地址.Tick += new System.EventHandler(this.timer定时自动清除IP地址_Tick);
			// 
			// cb_重新拨号
			// 
			this.cb_重新拨号.AutoSize = true;
			this.cb_重新拨号.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cb_重新拨号.ForeColor = System.Drawing.Color.Black;
			this.cb_重新拨号.Location = new System.Drawing.Point(6, 54);
			this.cb_重新拨号.Name = "cb_重新拨号";
			this.cb_重新拨号.Size = new System.Drawing.Size(132, 16);
			this.cb_重新拨号.TabIndex = 38;
			this.cb_重新拨号.Text = "拨号失败时重新拨号";
			this.cb_重新拨号.UseVisualStyleBackColor = true;
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.BackColor = System.Drawing.Color.Transparent;
			this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Location = new System.Drawing.Point(6, 74);
			this.Label1.Name = "Label1";
			this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label1.Size = new System.Drawing.Size(107, 12);
			this.Label1.TabIndex = 12;
			this.Label1.Text = "宽带拨号连接名称:";
			// 
			// Label当前上网ip地址是
			// 
			this.Label当前上网ip地址是.AutoSize = true;
			this.Label当前上网ip地址是.BackColor = System.Drawing.Color.Transparent;
			this.Label当前上网ip地址是.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label当前上网ip地址是.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Label当前上网ip地址是.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.Label当前上网ip地址是.Location = new System.Drawing.Point(7, 7);
			this.Label当前上网ip地址是.Name = "Label当前上网ip地址是";
			this.Label当前上网ip地址是.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label当前上网ip地址是.Size = new System.Drawing.Size(83, 12);
			this.Label当前上网ip地址是.TabIndex = 13;
			this.Label当前上网ip地址是.Text = "当前IP地址是:";
			this.Label当前上网ip地址是.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Command清除IP列表
			// 
			this.Command清除IP列表.BackColor = System.Drawing.SystemColors.Control;
			this.Command清除IP列表.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Command清除IP列表.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Command清除IP列表.Location = new System.Drawing.Point(596, 6);
			this.Command清除IP列表.Name = "Command清除IP列表";
			this.Command清除IP列表.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Command清除IP列表.Size = new System.Drawing.Size(214, 25);
			this.Command清除IP列表.TabIndex = 2;
			this.Command清除IP列表.Text = "手动清除IP地址";
			this.Command清除IP列表.UseVisualStyleBackColor = false;
			this.Command清除IP列表.Click += new System.EventHandler(this.Command清除IP地址列表_Click);
			// 
			// ljbut手动更换IP
			// 
			this.ljbut手动更换IP.BackColor = System.Drawing.SystemColors.Control;
			this.ljbut手动更换IP.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ljbut手动更换IP.Enabled = false;
			this.ljbut手动更换IP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ljbut手动更换IP.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ljbut手动更换IP.Location = new System.Drawing.Point(120, 179);
			this.ljbut手动更换IP.Name = "ljbut手动更换IP";
			this.ljbut手动更换IP.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ljbut手动更换IP.Size = new System.Drawing.Size(170, 32);
			this.ljbut手动更换IP.TabIndex = 6;
			this.ljbut手动更换IP.Text = "手动更换IP";
			this.ljbut手动更换IP.UseVisualStyleBackColor = false;
			this.ljbut手动更换IP.Click += new System.EventHandler(this.ljbut手动更换IP_Click);
			// 
			// CheckIP重复时自动重新拨号
			// 
			this.CheckIP重复时自动重新拨号.AutoSize = true;
			this.CheckIP重复时自动重新拨号.BackColor = System.Drawing.Color.Transparent;
			this.CheckIP重复时自动重新拨号.Cursor = System.Windows.Forms.Cursors.Default;
			this.CheckIP重复时自动重新拨号.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.CheckIP重复时自动重新拨号.ForeColor = System.Drawing.Color.Black;
			this.CheckIP重复时自动重新拨号.Location = new System.Drawing.Point(6, 91);
			this.CheckIP重复时自动重新拨号.Name = "CheckIP重复时自动重新拨号";
			this.CheckIP重复时自动重新拨号.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckIP重复时自动重新拨号.Size = new System.Drawing.Size(210, 16);
			this.CheckIP重复时自动重新拨号.TabIndex = 8;
			this.CheckIP重复时自动重新拨号.Text = "自动更换时如果IP重复则重新换IP:";
			this.CheckIP重复时自动重新拨号.UseVisualStyleBackColor = false;
			// 
			// timercip
			// 
			this.timercip.Interval = 1000;
			this.timercip.Tick += new System.EventHandler(this.timercip_Tick);
			// 
			// lb_注册状态
			// 
			this.lb_注册状态.AutoSize = true;
			this.lb_注册状态.ForeColor = System.Drawing.Color.Red;
			this.lb_注册状态.Location = new System.Drawing.Point(6, 262);
			this.lb_注册状态.Name = "lb_注册状态";
			this.lb_注册状态.Size = new System.Drawing.Size(0, 12);
			this.lb_注册状态.TabIndex = 2;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label5.Location = new System.Drawing.Point(296, 101);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(201, 43);
			this.label5.TabIndex = 52;
			this.label5.Text = "如果忘记宽带用户名和密码请咨询您的宽带运营商";
			this.label5.Visible = false;
			// 
			// Combo_宽带连接名称
			// 
			this.Combo_宽带连接名称.FormattingEnabled = true;
			this.Combo_宽带连接名称.Location = new System.Drawing.Point(121, 71);
			this.Combo_宽带连接名称.Name = "Combo_宽带连接名称";
			this.Combo_宽带连接名称.Size = new System.Drawing.Size(169, 20);
			this.Combo_宽带连接名称.TabIndex = 43;
			// 
			// textBox拨号密码
			// 
			this.textBox拨号密码.AcceptsReturn = true;
			this.textBox拨号密码.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox拨号密码.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox拨号密码.Location = new System.Drawing.Point(121, 124);
			this.textBox拨号密码.Name = "textBox拨号密码";
			this.textBox拨号密码.PasswordChar = '*';
			this.textBox拨号密码.Size = new System.Drawing.Size(169, 21);
			this.textBox拨号密码.TabIndex = 42;
			// 
			// textBox拨号用户名
			// 
			this.textBox拨号用户名.AcceptsReturn = true;
			this.textBox拨号用户名.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox拨号用户名.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox拨号用户名.Location = new System.Drawing.Point(121, 98);
			this.textBox拨号用户名.Name = "textBox拨号用户名";
			this.textBox拨号用户名.Size = new System.Drawing.Size(169, 21);
			this.textBox拨号用户名.TabIndex = 41;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.BackColor = System.Drawing.Color.Transparent;
			this.label21.Cursor = System.Windows.Forms.Cursors.Default;
			this.label21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label21.Location = new System.Drawing.Point(30, 128);
			this.label21.Name = "label21";
			this.label21.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label21.Size = new System.Drawing.Size(83, 12);
			this.label21.TabIndex = 40;
			this.label21.Text = "宽带拨号密码:";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.BackColor = System.Drawing.Color.Transparent;
			this.label20.Cursor = System.Windows.Forms.Cursors.Default;
			this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label20.Location = new System.Drawing.Point(18, 102);
			this.label20.Name = "label20";
			this.label20.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label20.Size = new System.Drawing.Size(95, 12);
			this.label20.TabIndex = 39;
			this.label20.Text = "宽带拨号用户名:";
			// 
			// radioButton电信3G拨号
			// 
			this.radioButton电信3G拨号.AutoSize = true;
			this.radioButton电信3G拨号.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioButton电信3G拨号.Location = new System.Drawing.Point(158, 7);
			this.radioButton电信3G拨号.Name = "radioButton电信3G拨号";
			this.radioButton电信3G拨号.Size = new System.Drawing.Size(107, 16);
			this.radioButton电信3G拨号.TabIndex = 38;
			this.radioButton电信3G拨号.Text = "电信3G、4G拨号";
			this.radioButton电信3G拨号.UseVisualStyleBackColor = true;
			// 
			// radioButton_adsl家庭宽带拨号
			// 
			this.radioButton_adsl家庭宽带拨号.AutoSize = true;
			this.radioButton_adsl家庭宽带拨号.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioButton_adsl家庭宽带拨号.Location = new System.Drawing.Point(5, 6);
			this.radioButton_adsl家庭宽带拨号.Name = "radioButton_adsl家庭宽带拨号";
			this.radioButton_adsl家庭宽带拨号.Size = new System.Drawing.Size(119, 16);
			this.radioButton_adsl家庭宽带拨号.TabIndex = 19;
			this.radioButton_adsl家庭宽带拨号.Text = "ADSL宽带电脑拨号";
			this.radioButton_adsl家庭宽带拨号.UseVisualStyleBackColor = true;
			// 
			// label当前上网方法是
			// 
			this.label当前上网方法是.AutoSize = true;
			this.label当前上网方法是.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label当前上网方法是.ForeColor = System.Drawing.Color.Red;
			this.label当前上网方法是.Location = new System.Drawing.Point(226, 7);
			this.label当前上网方法是.Name = "label当前上网方法是";
			this.label当前上网方法是.Size = new System.Drawing.Size(83, 12);
			this.label当前上网方法是.TabIndex = 7;
			this.label当前上网方法是.Text = "电脑上网方式:";
			this.label当前上网方法是.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_上网方式
			// 
			this.label_上网方式.AutoSize = true;
			this.label_上网方式.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_上网方式.Location = new System.Drawing.Point(320, 7);
			this.label_上网方式.Name = "label_上网方式";
			this.label_上网方式.Size = new System.Drawing.Size(119, 12);
			this.label_上网方式.TabIndex = 8;
			this.label_上网方式.Text = "...................";
			this.label_上网方式.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.拔号上网);
			this.tabControl1.Controls.Add(this.使用路由器上网);
			this.tabControl1.Controls.Add(this.IP代理上网);
			this.tabControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tabControl1.ItemSize = new System.Drawing.Size(104, 30);
			this.tabControl1.Location = new System.Drawing.Point(314, 55);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(515, 251);
			this.tabControl1.TabIndex = 9;
			// 
			// 拔号上网
			// 
			this.拔号上网.Controls.Add(this.panel多帐号拨号2);
			this.拔号上网.Controls.Add(this.comboBox宽带拨号单多选择);
			this.拔号上网.Controls.Add(this.checkBox拨号后显示托盘连接图标);
			this.拔号上网.Controls.Add(this.button断开连接);
			this.拔号上网.Controls.Add(this.textBox拨号号码);
			this.拔号上网.Controls.Add(this.radioButton移动3G上网);
			this.拔号上网.Controls.Add(this.label拨号使用条件);
			this.拔号上网.Controls.Add(this.label14);
			this.拔号上网.Controls.Add(this.label5);
			this.拔号上网.Controls.Add(this.ljbut手动更换IP);
			this.拔号上网.Controls.Add(this.Combo_宽带连接名称);
			this.拔号上网.Controls.Add(this.Label1);
			this.拔号上网.Controls.Add(this.textBox拨号密码);
			this.拔号上网.Controls.Add(this.label20);
			this.拔号上网.Controls.Add(this.textBox拨号用户名);
			this.拔号上网.Controls.Add(this.label21);
			this.拔号上网.Controls.Add(this.radioButton_adsl家庭宽带拨号);
			this.拔号上网.Controls.Add(this.radioButton电信3G拨号);
			this.拔号上网.Controls.Add(this.radioButton联通3G无线拨号);
			this.拔号上网.Location = new System.Drawing.Point(4, 34);
			this.拔号上网.Name = "拔号上网";
			this.拔号上网.Padding = new System.Windows.Forms.Padding(3);
			this.拔号上网.Size = new System.Drawing.Size(507, 213);
			this.拔号上网.TabIndex = 0;
			this.拔号上网.Text = "电脑拔号上网换ip";
			this.拔号上网.UseVisualStyleBackColor = true;
			// 
			// panel多帐号拨号2
			// 
			this.panel多帐号拨号2.Controls.Add(this.panel多帐号拨号换ip);
			this.panel多帐号拨号2.Location = new System.Drawing.Point(6, 68);
			this.panel多帐号拨号2.Name = "panel多帐号拨号2";
			this.panel多帐号拨号2.Size = new System.Drawing.Size(498, 80);
			this.panel多帐号拨号2.TabIndex = 102;
			this.panel多帐号拨号2.Visible = false;
			// 
			// panel多帐号拨号换ip
			// 
			this.panel多帐号拨号换ip.Location = new System.Drawing.Point(87, 3);
			this.panel多帐号拨号换ip.Name = "panel多帐号拨号换ip";
			this.panel多帐号拨号换ip.Size = new System.Drawing.Size(408, 74);
			this.panel多帐号拨号换ip.TabIndex = 101;
			// 
			// comboBox宽带拨号单多选择
			// 
			this.comboBox宽带拨号单多选择.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox宽带拨号单多选择.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBox宽带拨号单多选择.FormattingEnabled = true;
			this.comboBox宽带拨号单多选择.Items.AddRange(new object[] {
            "ADSL单宽带电脑拨号",
            "ADSL多宽带电脑拨号"});
			this.comboBox宽带拨号单多选择.Location = new System.Drawing.Point(21, 4);
			this.comboBox宽带拨号单多选择.Name = "comboBox宽带拨号单多选择";
			this.comboBox宽带拨号单多选择.Size = new System.Drawing.Size(131, 20);
			this.comboBox宽带拨号单多选择.TabIndex = 102;
			this.comboBox宽带拨号单多选择.Visible = false;
			this.comboBox宽带拨号单多选择.SelectedIndexChanged += new System.EventHandler(this.comboBox宽带拨号单多选择_SelectedIndexChanged);
			// 
			// checkBox拨号后显示托盘连接图标
			// 
			this.checkBox拨号后显示托盘连接图标.AutoSize = true;
			this.checkBox拨号后显示托盘连接图标.Location = new System.Drawing.Point(122, 154);
			this.checkBox拨号后显示托盘连接图标.Name = "checkBox拨号后显示托盘连接图标";
			this.checkBox拨号后显示托盘连接图标.Size = new System.Drawing.Size(156, 16);
			this.checkBox拨号后显示托盘连接图标.TabIndex = 100;
			this.checkBox拨号后显示托盘连接图标.Text = "拨号后显示托盘连接图标";
			this.checkBox拨号后显示托盘连接图标.UseVisualStyleBackColor = true;
			this.checkBox拨号后显示托盘连接图标.CheckedChanged += new System.EventHandler(this.checkBox拨号后显示托盘连接图标_CheckedChanged);
			// 
			// button断开连接
			// 
			this.button断开连接.BackColor = System.Drawing.SystemColors.Control;
			this.button断开连接.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button断开连接.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button断开连接.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button断开连接.Location = new System.Drawing.Point(3, 157);
			this.button断开连接.Name = "button断开连接";
			this.button断开连接.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.button断开连接.Size = new System.Drawing.Size(81, 26);
			this.button断开连接.TabIndex = 57;
			this.button断开连接.Text = "断开连接";
			this.button断开连接.UseVisualStyleBackColor = false;
			this.button断开连接.Visible = false;
			this.button断开连接.Click += new System.EventHandler(this.button断开连接_Click);
			// 
			// textBox拨号号码
			// 
			this.textBox拨号号码.Location = new System.Drawing.Point(3, 188);
			this.textBox拨号号码.Name = "textBox拨号号码";
			this.textBox拨号号码.Size = new System.Drawing.Size(81, 21);
			this.textBox拨号号码.TabIndex = 56;
			this.textBox拨号号码.Visible = false;
			this.textBox拨号号码.WordWrap = false;
			// 
			// radioButton移动3G上网
			// 
			this.radioButton移动3G上网.AutoSize = true;
			this.radioButton移动3G上网.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioButton移动3G上网.Location = new System.Drawing.Point(283, 6);
			this.radioButton移动3G上网.Name = "radioButton移动3G上网";
			this.radioButton移动3G上网.Size = new System.Drawing.Size(107, 16);
			this.radioButton移动3G上网.TabIndex = 55;
			this.radioButton移动3G上网.Text = "移动3G、4G拨号";
			this.radioButton移动3G上网.UseVisualStyleBackColor = true;
			// 
			// label拨号使用条件
			// 
			this.label拨号使用条件.AutoSize = true;
			this.label拨号使用条件.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label拨号使用条件.ForeColor = System.Drawing.Color.Black;
			this.label拨号使用条件.Location = new System.Drawing.Point(4, 28);
			this.label拨号使用条件.Name = "label拨号使用条件";
			this.label拨号使用条件.Size = new System.Drawing.Size(70, 12);
			this.label拨号使用条件.TabIndex = 54;
			this.label拨号使用条件.Text = "使用条件：";
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label14.Location = new System.Drawing.Point(75, 28);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(720, 37);
			this.label14.TabIndex = 53;
			this.label14.Text = "1、请确认你是宽带连接拨号上网（即独立拨号上网）,并且是动态IP的才能换IP;  \r\n2、更换到的ip地址取决您使用的宽带提供商，跟软件没关系;  \r\n3、请先测试能" +
    "换多个不同ip后再注册，不接受任何理由的退款要求。";
			// 
			// radioButton联通3G无线拨号
			// 
			this.radioButton联通3G无线拨号.AutoSize = true;
			this.radioButton联通3G无线拨号.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioButton联通3G无线拨号.Location = new System.Drawing.Point(400, 6);
			this.radioButton联通3G无线拨号.Name = "radioButton联通3G无线拨号";
			this.radioButton联通3G无线拨号.Size = new System.Drawing.Size(107, 16);
			this.radioButton联通3G无线拨号.TabIndex = 44;
			this.radioButton联通3G无线拨号.Text = "联通3G、4G拨号";
			this.radioButton联通3G无线拨号.UseVisualStyleBackColor = true;
			// 
			// 使用路由器上网
			// 
			this.使用路由器上网.Controls.Add(this.label如何查看路由器内部型号及版本);
			this.使用路由器上网.Controls.Add(this.label11);
			this.使用路由器上网.Controls.Add(this.comboBox路由器品牌型号);
			this.使用路由器上网.Controls.Add(this.textBox路由器登录用户名);
			this.使用路由器上网.Controls.Add(this.textBox路由器登录密码);
			this.使用路由器上网.Controls.Add(this.label如何查看登录地址);
			this.使用路由器上网.Controls.Add(this.textBox其它登录路由器地址);
			this.使用路由器上网.Controls.Add(this.label7);
			this.使用路由器上网.Controls.Add(this.comboBoxIE内核版本);
			this.使用路由器上网.Controls.Add(this.combox路由器ip地址);
			this.使用路由器上网.Controls.Add(this.label可以登录路由器界面);
			this.使用路由器上网.Controls.Add(this.label27);
			this.使用路由器上网.Controls.Add(this.comboBox品牌);
			this.使用路由器上网.Controls.Add(this.label如何另付费增加其它路由器型号版本);
			this.使用路由器上网.Controls.Add(this.label路由器使用条件);
			this.使用路由器上网.Controls.Add(this.label10);
			this.使用路由器上网.Controls.Add(this.button断开后自动连接);
			this.使用路由器上网.Controls.Add(this.label8);
			this.使用路由器上网.Controls.Add(this.label9);
			this.使用路由器上网.Location = new System.Drawing.Point(4, 34);
			this.使用路由器上网.Name = "使用路由器上网";
			this.使用路由器上网.Padding = new System.Windows.Forms.Padding(3);
			this.使用路由器上网.Size = new System.Drawing.Size(507, 213);
			this.使用路由器上网.TabIndex = 1;
			this.使用路由器上网.Text = "路由器拨号上网换ip";
			this.使用路由器上网.UseVisualStyleBackColor = true;
			// 
			// label如何查看路由器内部型号及版本
			// 
			this.label如何查看路由器内部型号及版本.AutoSize = true;
			this.label如何查看路由器内部型号及版本.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label如何查看路由器内部型号及版本.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label如何查看路由器内部型号及版本.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label如何查看路由器内部型号及版本.Location = new System.Drawing.Point(312, 50);
			this.label如何查看路由器内部型号及版本.Name = "label如何查看路由器内部型号及版本";
			this.label如何查看路由器内部型号及版本.Size = new System.Drawing.Size(197, 12);
			this.label如何查看路由器内部型号及版本.TabIndex = 87;
			this.label如何查看路由器内部型号及版本.Text = "如何登录查看路由器内部型号及版本";
			this.toolTip1.SetToolTip(this.label如何查看路由器内部型号及版本, "点击查看说明");
			this.label如何查看路由器内部型号及版本.Click += new System.EventHandler(this.label如何查看路由器内部型号及版本_Click);
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label11.Location = new System.Drawing.Point(75, 5);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(430, 38);
			this.label11.TabIndex = 85;
			this.label11.Text = "1、请确认你的宽带能提供多个ip,路由器使用PPPoe拨号或者宽带拨号上网;   \r\n2、你的路由器型号及内部版本必须是下方列表有的,未知的版本不一定可用" +
    ";\r\n3、请先测试能换多个不同ip后再注册，不接受任何理由的退款要求。";
			// 
			// comboBox路由器品牌型号
			// 
			this.comboBox路由器品牌型号.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.comboBox路由器品牌型号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox路由器品牌型号.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.comboBox路由器品牌型号.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboBox路由器品牌型号.FormattingEnabled = true;
			this.comboBox路由器品牌型号.Location = new System.Drawing.Point(109, 68);
			this.comboBox路由器品牌型号.MaxDropDownItems = 100;
			this.comboBox路由器品牌型号.Name = "comboBox路由器品牌型号";
			this.comboBox路由器品牌型号.Size = new System.Drawing.Size(281, 20);
			this.comboBox路由器品牌型号.TabIndex = 17;
			this.comboBox路由器品牌型号.TabStop = false;
			this.comboBox路由器品牌型号.SelectedIndexChanged += new System.EventHandler(this.comboBox路由器品牌型号_SelectedIndexChanged);
			this.comboBox路由器品牌型号.Click += new System.EventHandler(this.comboBox路由器品牌型号_Click);
			this.comboBox路由器品牌型号.MouseLeave += new System.EventHandler(this.comboBox路由器品牌型号_MouseLeave);
			// 
			// textBox路由器登录用户名
			// 
			this.textBox路由器登录用户名.BackColor = System.Drawing.Color.White;
			this.textBox路由器登录用户名.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox路由器登录用户名.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox路由器登录用户名.Location = new System.Drawing.Point(109, 112);
			this.textBox路由器登录用户名.Name = "textBox路由器登录用户名";
			this.textBox路由器登录用户名.Size = new System.Drawing.Size(135, 21);
			this.textBox路由器登录用户名.TabIndex = 9;
			this.textBox路由器登录用户名.Text = "admin";
			// 
			// textBox路由器登录密码
			// 
			this.textBox路由器登录密码.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox路由器登录密码.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox路由器登录密码.Location = new System.Drawing.Point(109, 136);
			this.textBox路由器登录密码.Name = "textBox路由器登录密码";
			this.textBox路由器登录密码.PasswordChar = '*';
			this.textBox路由器登录密码.Size = new System.Drawing.Size(135, 21);
			this.textBox路由器登录密码.TabIndex = 10;
			this.textBox路由器登录密码.Text = "admin";
			// 
			// label如何查看登录地址
			// 
			this.label如何查看登录地址.AutoSize = true;
			this.label如何查看登录地址.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label如何查看登录地址.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label如何查看登录地址.ForeColor = System.Drawing.Color.Blue;
			this.label如何查看登录地址.Location = new System.Drawing.Point(393, 94);
			this.label如何查看登录地址.Name = "label如何查看登录地址";
			this.label如何查看登录地址.Size = new System.Drawing.Size(113, 12);
			this.label如何查看登录地址.TabIndex = 77;
			this.label如何查看登录地址.Text = "如何查看登录地址？";
			this.label如何查看登录地址.Click += new System.EventHandler(this.label查看路由器登录地址_Click);
			// 
			// textBox其它登录路由器地址
			// 
			this.textBox其它登录路由器地址.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox其它登录路由器地址.ForeColor = System.Drawing.Color.Green;
			this.textBox其它登录路由器地址.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox其它登录路由器地址.Location = new System.Drawing.Point(250, 89);
			this.textBox其它登录路由器地址.Name = "textBox其它登录路由器地址";
			this.textBox其它登录路由器地址.Size = new System.Drawing.Size(140, 19);
			this.textBox其它登录路由器地址.TabIndex = 78;
			this.textBox其它登录路由器地址.Visible = false;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label7.ForeColor = System.Drawing.Color.Black;
			this.label7.Location = new System.Drawing.Point(0, 163);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(107, 12);
			this.label7.TabIndex = 95;
			this.label7.Text = "使用的IE内核版本:";
			// 
			// comboBoxIE内核版本
			// 
			this.comboBoxIE内核版本.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.comboBoxIE内核版本.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.comboBoxIE内核版本.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxIE内核版本.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.comboBoxIE内核版本.FormattingEnabled = true;
			this.comboBoxIE内核版本.Location = new System.Drawing.Point(108, 158);
			this.comboBoxIE内核版本.Name = "comboBoxIE内核版本";
			this.comboBoxIE内核版本.Size = new System.Drawing.Size(136, 20);
			this.comboBoxIE内核版本.TabIndex = 94;
			this.comboBoxIE内核版本.SelectedIndexChanged += new System.EventHandler(this.comboBoxIE内核版本_SelectedIndexChanged);
			// 
			// combox路由器ip地址
			// 
			this.combox路由器ip地址.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.combox路由器ip地址.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combox路由器ip地址.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.combox路由器ip地址.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.combox路由器ip地址.FormattingEnabled = true;
			this.combox路由器ip地址.Location = new System.Drawing.Point(109, 89);
			this.combox路由器ip地址.Name = "combox路由器ip地址";
			this.combox路由器ip地址.Size = new System.Drawing.Size(135, 20);
			this.combox路由器ip地址.TabIndex = 77;
			this.combox路由器ip地址.TabStop = false;
			this.combox路由器ip地址.SelectedIndexChanged += new System.EventHandler(this.combox路由器ip地址_SelectedIndexChanged);
			this.combox路由器ip地址.Click += new System.EventHandler(this.combox路由器ip地址_Click);
			this.combox路由器ip地址.MouseLeave += new System.EventHandler(this.combox路由器ip地址_MouseLeave);
			// 
			// label可以登录路由器界面
			// 
			this.label可以登录路由器界面.AutoSize = true;
			this.label可以登录路由器界面.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label可以登录路由器界面.Location = new System.Drawing.Point(0, 92);
			this.label可以登录路由器界面.Name = "label可以登录路由器界面";
			this.label可以登录路由器界面.Size = new System.Drawing.Size(107, 12);
			this.label可以登录路由器界面.TabIndex = 76;
			this.label可以登录路由器界面.Text = "路由器的登录地址:";
			this.label可以登录路由器界面.Click += new System.EventHandler(this.label可以登录路由器界面_Click);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label27.Location = new System.Drawing.Point(0, 70);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(107, 12);
			this.label27.TabIndex = 75;
			this.label27.Text = "路由器型号及版本:";
			// 
			// comboBox品牌
			// 
			this.comboBox品牌.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.comboBox品牌.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox品牌.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.comboBox品牌.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboBox品牌.FormattingEnabled = true;
			this.comboBox品牌.Location = new System.Drawing.Point(109, 47);
			this.comboBox品牌.Name = "comboBox品牌";
			this.comboBox品牌.Size = new System.Drawing.Size(197, 20);
			this.comboBox品牌.TabIndex = 74;
			this.comboBox品牌.TabStop = false;
			this.comboBox品牌.SelectedIndexChanged += new System.EventHandler(this.comboBox品牌_SelectedIndexChanged);
			this.comboBox品牌.MouseLeave += new System.EventHandler(this.comboBox品牌_MouseLeave);
			// 
			// label如何另付费增加其它路由器型号版本
			// 
			this.label如何另付费增加其它路由器型号版本.AutoSize = true;
			this.label如何另付费增加其它路由器型号版本.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label如何另付费增加其它路由器型号版本.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label如何另付费增加其它路由器型号版本.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label如何另付费增加其它路由器型号版本.Location = new System.Drawing.Point(392, 70);
			this.label如何另付费增加其它路由器型号版本.Name = "label如何另付费增加其它路由器型号版本";
			this.label如何另付费增加其它路由器型号版本.Size = new System.Drawing.Size(113, 12);
			this.label如何另付费增加其它路由器型号版本.TabIndex = 51;
			this.label如何另付费增加其它路由器型号版本.Text = "没有一样版本怎么办";
			this.toolTip1.SetToolTip(this.label如何另付费增加其它路由器型号版本, "点击查看说明");
			this.label如何另付费增加其它路由器型号版本.Click += new System.EventHandler(this.label如何另付费增加其它路由器型号版本_Click);
			// 
			// label路由器使用条件
			// 
			this.label路由器使用条件.AutoSize = true;
			this.label路由器使用条件.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label路由器使用条件.ForeColor = System.Drawing.Color.Black;
			this.label路由器使用条件.Location = new System.Drawing.Point(3, 6);
			this.label路由器使用条件.Name = "label路由器使用条件";
			this.label路由器使用条件.Size = new System.Drawing.Size(70, 12);
			this.label路由器使用条件.TabIndex = 49;
			this.label路由器使用条件.Text = "使用条件：";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label10.Location = new System.Drawing.Point(0, 52);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(107, 12);
			this.label10.TabIndex = 14;
			this.label10.Text = "您用的路由器品牌:";
			// 
			// button断开后自动连接
			// 
			this.button断开后自动连接.BackColor = System.Drawing.SystemColors.Control;
			this.button断开后自动连接.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button断开后自动连接.Enabled = false;
			this.button断开后自动连接.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button断开后自动连接.Location = new System.Drawing.Point(107, 179);
			this.button断开后自动连接.Name = "button断开后自动连接";
			this.button断开后自动连接.Size = new System.Drawing.Size(137, 33);
			this.button断开后自动连接.TabIndex = 13;
			this.button断开后自动连接.Text = "手动更换IP";
			this.button断开后自动连接.UseVisualStyleBackColor = false;
			this.button断开后自动连接.Click += new System.EventHandler(this.button断开后自动连接_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label8.Location = new System.Drawing.Point(0, 139);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(107, 12);
			this.label8.TabIndex = 8;
			this.label8.Text = "路由器的登录密码:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label9.Location = new System.Drawing.Point(2, 114);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(107, 12);
			this.label9.TabIndex = 7;
			this.label9.Text = "路由器登录用户名:";
			// 
			// IP代理上网
			// 
			this.IP代理上网.Controls.Add(this.label15);
			this.IP代理上网.Controls.Add(this.button取消代理);
			this.IP代理上网.Controls.Add(this.button启用代理);
			this.IP代理上网.Controls.Add(this.label3);
			this.IP代理上网.Controls.Add(this.button添加ip地址);
			this.IP代理上网.Controls.Add(this.label代理状态);
			this.IP代理上网.Controls.Add(this.listView_代理地址);
			this.IP代理上网.Controls.Add(this.buttot删除选中的代理);
			this.IP代理上网.Controls.Add(this.button清除地址);
			this.IP代理上网.Location = new System.Drawing.Point(4, 34);
			this.IP代理上网.Name = "IP代理上网";
			this.IP代理上网.Padding = new System.Windows.Forms.Padding(3);
			this.IP代理上网.Size = new System.Drawing.Size(507, 213);
			this.IP代理上网.TabIndex = 2;
			this.IP代理上网.Text = "IP代理上网换ip";
			this.IP代理上网.UseVisualStyleBackColor = true;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label15.ForeColor = System.Drawing.Color.Red;
			this.label15.Location = new System.Drawing.Point(316, 28);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(161, 14);
			this.label15.TabIndex = 58;
			this.label15.Text = "使用IP代理上网方式说明";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button取消代理
			// 
			this.button取消代理.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button取消代理.Location = new System.Drawing.Point(3, 179);
			this.button取消代理.Name = "button取消代理";
			this.button取消代理.Size = new System.Drawing.Size(127, 31);
			this.button取消代理.TabIndex = 48;
			this.button取消代理.Text = "停用代理IP";
			this.button取消代理.UseVisualStyleBackColor = true;
			this.button取消代理.Click += new System.EventHandler(this.button取消代理_Click);
			// 
			// button启用代理
			// 
			this.button启用代理.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button启用代理.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button启用代理.Location = new System.Drawing.Point(144, 179);
			this.button启用代理.Name = "button启用代理";
			this.button启用代理.Size = new System.Drawing.Size(151, 31);
			this.button启用代理.TabIndex = 50;
			this.button启用代理.Text = "手动更换代理IP";
			this.button启用代理.UseVisualStyleBackColor = true;
			this.button启用代理.Click += new System.EventHandler(this.button启用代理_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(299, 47);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(200, 86);
			this.label3.TabIndex = 57;
			this.label3.Text = "1:使用代理IP只对IE浏览器有效\r\n2:代理IP需要自己去找,然后添加到软件上,软件只负责启" +
    "用更换.\r\n3:不熟悉代理IP是什么的用户请自行百度,我们没办法教.本功能只提供使用功能." +
    "";
			// 
			// button添加ip地址
			// 
			this.button添加ip地址.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button添加ip地址.Location = new System.Drawing.Point(3, 4);
			this.button添加ip地址.Name = "button添加ip地址";
			this.button添加ip地址.Size = new System.Drawing.Size(75, 23);
			this.button添加ip地址.TabIndex = 55;
			this.button添加ip地址.Text = "添加IP代理";
			this.button添加ip地址.UseVisualStyleBackColor = true;
			this.button添加ip地址.Click += new System.EventHandler(this.button添加ip地址_Click);
			// 
			// label代理状态
			// 
			this.label代理状态.AutoSize = true;
			this.label代理状态.ForeColor = System.Drawing.Color.Red;
			this.label代理状态.Location = new System.Drawing.Point(5, 164);
			this.label代理状态.Name = "label代理状态";
			this.label代理状态.Size = new System.Drawing.Size(101, 12);
			this.label代理状态.TabIndex = 56;
			this.label代理状态.Text = "................";
			// 
			// listView_代理地址
			// 
			this.listView_代理地址.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.序号,
            this.IP地址,
            this.连接类型});
			this.listView_代理地址.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.listView_代理地址.FullRowSelect = true;
			this.listView_代理地址.GridLines = true;
			this.listView_代理地址.HideSelection = false;
			this.listView_代理地址.Location = new System.Drawing.Point(4, 28);
			this.listView_代理地址.MultiSelect = false;
			this.listView_代理地址.Name = "listView_代理地址";
			this.listView_代理地址.Size = new System.Drawing.Size(291, 133);
			this.listView_代理地址.TabIndex = 0;
			this.listView_代理地址.UseCompatibleStateImageBehavior = false;
			this.listView_代理地址.View = System.Windows.Forms.View.Details;
			// 
			// 序号
			// 
			this.序号.Text = "序号";
			this.序号.Width = 40;
			// 
			// IP地址
			// 
			this.IP地址.Text = "IP地址:端口";
			this.IP地址.Width = 200;
			// 
			// 连接类型
			// 
			this.连接类型.Text = "连接类型";
			this.连接类型.Width = 0;
			// 
			// buttot删除选中的代理
			// 
			this.buttot删除选中的代理.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttot删除选中的代理.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.buttot删除选中的代理.Location = new System.Drawing.Point(160, 4);
			this.buttot删除选中的代理.Name = "buttot删除选中的代理";
			this.buttot删除选中的代理.Size = new System.Drawing.Size(76, 23);
			this.buttot删除选中的代理.TabIndex = 52;
			this.buttot删除选中的代理.Text = "删除代理";
			this.buttot删除选中的代理.UseVisualStyleBackColor = true;
			this.buttot删除选中的代理.Click += new System.EventHandler(this.buttot删除选中的代理_Click);
			// 
			// button清除地址
			// 
			this.button清除地址.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button清除地址.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button清除地址.Location = new System.Drawing.Point(80, 4);
			this.button清除地址.Name = "button清除地址";
			this.button清除地址.Size = new System.Drawing.Size(76, 23);
			this.button清除地址.TabIndex = 52;
			this.button清除地址.Text = "清除代理";
			this.button清除地址.UseVisualStyleBackColor = true;
			this.button清除地址.Click += new System.EventHandler(this.button清除地址_Click);
			// 
			// radioButton路由器局域网上网
			// 
			this.radioButton路由器局域网上网.AutoSize = true;
			this.radioButton路由器局域网上网.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioButton路由器局域网上网.ForeColor = System.Drawing.Color.Black;
			this.radioButton路由器局域网上网.Location = new System.Drawing.Point(981, 32);
			this.radioButton路由器局域网上网.Name = "radioButton路由器局域网上网";
			this.radioButton路由器局域网上网.Size = new System.Drawing.Size(114, 16);
			this.radioButton路由器局域网上网.TabIndex = 45;
			this.radioButton路由器局域网上网.Text = "路由器拨号上网";
			this.radioButton路由器局域网上网.UseVisualStyleBackColor = false;
			this.radioButton路由器局域网上网.CheckedChanged += new System.EventHandler(this.radioButton路由器局域网上网_CheckedChanged);
			// 
			// textBox路由器页面自动刷新
			// 
			this.textBox路由器页面自动刷新.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox路由器页面自动刷新.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox路由器页面自动刷新.Location = new System.Drawing.Point(205, 108);
			this.textBox路由器页面自动刷新.Name = "textBox路由器页面自动刷新";
			this.textBox路由器页面自动刷新.Size = new System.Drawing.Size(27, 21);
			this.textBox路由器页面自动刷新.TabIndex = 89;
			this.textBox路由器页面自动刷新.TextChanged += new System.EventHandler(this.textBox路由器页面自动刷新_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(347, 183);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(83, 12);
			this.label2.TabIndex = 90;
			this.label2.Text = "一般3分钟以上";
			// 
			// checkBox启用路由器页面自动刷新功能
			// 
			this.checkBox启用路由器页面自动刷新功能.AutoSize = true;
			this.checkBox启用路由器页面自动刷新功能.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkBox启用路由器页面自动刷新功能.ForeColor = System.Drawing.Color.Black;
			this.checkBox启用路由器页面自动刷新功能.Location = new System.Drawing.Point(6, 111);
			this.checkBox启用路由器页面自动刷新功能.Margin = new System.Windows.Forms.Padding(5);
			this.checkBox启用路由器页面自动刷新功能.Name = "checkBox启用路由器页面自动刷新功能";
			this.checkBox启用路由器页面自动刷新功能.Size = new System.Drawing.Size(198, 16);
			this.checkBox启用路由器页面自动刷新功能.TabIndex = 88;
			this.checkBox启用路由器页面自动刷新功能.Text = "启用路由器定时刷新功能/分钟：";
			this.checkBox启用路由器页面自动刷新功能.UseVisualStyleBackColor = true;
			this.checkBox启用路由器页面自动刷新功能.Click += new System.EventHandler(this.checkBox启用路由器页面自动刷新功能_Click);
			// 
			// textBox_隔几秒换一次IP
			// 
			this.textBox_隔几秒换一次IP.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox_隔几秒换一次IP.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.textBox_隔几秒换一次IP.Location = new System.Drawing.Point(143, 18);
			this.textBox_隔几秒换一次IP.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
			this.textBox_隔几秒换一次IP.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.textBox_隔几秒换一次IP.Name = "textBox_隔几秒换一次IP";
			this.textBox_隔几秒换一次IP.Size = new System.Drawing.Size(60, 22);
			this.textBox_隔几秒换一次IP.TabIndex = 90;
			this.textBox_隔几秒换一次IP.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(6, 23);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(131, 12);
			this.label4.TabIndex = 89;
			this.label4.Text = "每隔几秒自动换一次IP:";
			// 
			// button停止自动更换IP
			// 
			this.button停止自动更换IP.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button停止自动更换IP.Enabled = false;
			this.button停止自动更换IP.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button停止自动更换IP.ForeColor = System.Drawing.Color.Black;
			this.button停止自动更换IP.Location = new System.Drawing.Point(143, 43);
			this.button停止自动更换IP.Name = "button停止自动更换IP";
			this.button停止自动更换IP.Size = new System.Drawing.Size(60, 30);
			this.button停止自动更换IP.TabIndex = 43;
			this.button停止自动更换IP.Text = "停止";
			this.button停止自动更换IP.UseVisualStyleBackColor = true;
			this.button停止自动更换IP.Click += new System.EventHandler(this.button停止自动更换IP_Click);
			// 
			// button开始自动更换IP
			// 
			this.button开始自动更换IP.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button开始自动更换IP.Enabled = false;
			this.button开始自动更换IP.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button开始自动更换IP.ForeColor = System.Drawing.Color.Black;
			this.button开始自动更换IP.Location = new System.Drawing.Point(3, 43);
			this.button开始自动更换IP.Name = "button开始自动更换IP";
			this.button开始自动更换IP.Size = new System.Drawing.Size(134, 31);
			this.button开始自动更换IP.TabIndex = 42;
			this.button开始自动更换IP.Text = "开始自动更换IP";
			this.button开始自动更换IP.UseVisualStyleBackColor = true;
			this.button开始自动更换IP.Click += new System.EventHandler(this.button开始自动更换IP_Click);
			// 
			// comboBox重复ip段
			// 
			this.comboBox重复ip段.BackColor = System.Drawing.Color.White;
			this.comboBox重复ip段.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.comboBox重复ip段.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox重复ip段.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.comboBox重复ip段.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboBox重复ip段.FormattingEnabled = true;
			this.comboBox重复ip段.Items.AddRange(new object[] {
            "",
            "判断四个IP段",
            "判断三个IP段"});
			this.comboBox重复ip段.Location = new System.Drawing.Point(216, 88);
			this.comboBox重复ip段.Name = "comboBox重复ip段";
			this.comboBox重复ip段.Size = new System.Drawing.Size(81, 20);
			this.comboBox重复ip段.TabIndex = 46;
			this.comboBox重复ip段.SelectedIndexChanged += new System.EventHandler(this.comboBox重复ip段_SelectedIndexChanged);
			this.comboBox重复ip段.MouseLeave += new System.EventHandler(this.comboBox重复ip段_MouseLeave);
			// 
			// linkLabel外部网页监控设置
			// 
			this.linkLabel外部网页监控设置.AutoSize = true;
			this.linkLabel外部网页监控设置.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.linkLabel外部网页监控设置.Location = new System.Drawing.Point(21, 40);
			this.linkLabel外部网页监控设置.Name = "linkLabel外部网页监控设置";
			this.linkLabel外部网页监控设置.Size = new System.Drawing.Size(137, 12);
			this.linkLabel外部网页监控设置.TabIndex = 48;
			this.linkLabel外部网页监控设置.TabStop = true;
			this.linkLabel外部网页监控设置.Text = "外部网页关键词监控设置";
			this.linkLabel外部网页监控设置.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel外部网页监控设置_LinkClicked);
			// 
			// checkBox启用自定义重新换ip功能
			// 
			this.checkBox启用自定义重新换ip功能.AutoSize = true;
			this.checkBox启用自定义重新换ip功能.BackColor = System.Drawing.Color.Transparent;
			this.checkBox启用自定义重新换ip功能.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkBox启用自定义重新换ip功能.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkBox启用自定义重新换ip功能.ForeColor = System.Drawing.Color.Black;
			this.checkBox启用自定义重新换ip功能.Location = new System.Drawing.Point(3, 18);
			this.checkBox启用自定义重新换ip功能.Name = "checkBox启用自定义重新换ip功能";
			this.checkBox启用自定义重新换ip功能.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.checkBox启用自定义重新换ip功能.Size = new System.Drawing.Size(324, 16);
			this.checkBox启用自定义重新换ip功能.TabIndex = 47;
			this.checkBox启用自定义重新换ip功能.Text = "启用监控外部网页功能(即网页上出现指定关键词时换IP)";
			this.checkBox启用自定义重新换ip功能.UseVisualStyleBackColor = false;
			this.checkBox启用自定义重新换ip功能.Click += new System.EventHandler(this.checkBox启用自定义重新换ip功能_Click);
			// 
			// checkBox手动换ip时重复自动换ip
			// 
			this.checkBox手动换ip时重复自动换ip.AutoSize = true;
			this.checkBox手动换ip时重复自动换ip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkBox手动换ip时重复自动换ip.ForeColor = System.Drawing.Color.Black;
			this.checkBox手动换ip时重复自动换ip.Location = new System.Drawing.Point(6, 73);
			this.checkBox手动换ip时重复自动换ip.Name = "checkBox手动换ip时重复自动换ip";
			this.checkBox手动换ip时重复自动换ip.Size = new System.Drawing.Size(240, 16);
			this.checkBox手动换ip时重复自动换ip.TabIndex = 45;
			this.checkBox手动换ip时重复自动换ip.TabStop = false;
			this.checkBox手动换ip时重复自动换ip.Text = "手动更换IP时如果IP地址重复则重新换IP";
			this.checkBox手动换ip时重复自动换ip.UseVisualStyleBackColor = true;
			this.checkBox手动换ip时重复自动换ip.CheckedChanged += new System.EventHandler(this.checkBox手动换ip时重复自动换ip_CheckedChanged);
			// 
			// checkBox更换后判断是否连接网络
			// 
			this.checkBox更换后判断是否连接网络.AutoSize = true;
			this.checkBox更换后判断是否连接网络.BackColor = System.Drawing.Color.Transparent;
			this.checkBox更换后判断是否连接网络.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkBox更换后判断是否连接网络.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkBox更换后判断是否连接网络.ForeColor = System.Drawing.Color.Black;
			this.checkBox更换后判断是否连接网络.Location = new System.Drawing.Point(156, 53);
			this.checkBox更换后判断是否连接网络.Name = "checkBox更换后判断是否连接网络";
			this.checkBox更换后判断是否连接网络.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.checkBox更换后判断是否连接网络.Size = new System.Drawing.Size(132, 16);
			this.checkBox更换后判断是否连接网络.TabIndex = 49;
			this.checkBox更换后判断是否连接网络.Text = "更换后判断网络状态";
			this.checkBox更换后判断是否连接网络.UseVisualStyleBackColor = false;
			// 
			// checkBox清除IE缓存
			// 
			this.checkBox清除IE缓存.AutoSize = true;
			this.checkBox清除IE缓存.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkBox清除IE缓存.ForeColor = System.Drawing.Color.Black;
			this.checkBox清除IE缓存.Location = new System.Drawing.Point(6, 37);
			this.checkBox清除IE缓存.Name = "checkBox清除IE缓存";
			this.checkBox清除IE缓存.Size = new System.Drawing.Size(282, 16);
			this.checkBox清除IE缓存.TabIndex = 44;
			this.checkBox清除IE缓存.Text = "更换前清除IE(IE8以上的版本)浏览器缓存Cookie";
			this.checkBox清除IE缓存.UseVisualStyleBackColor = true;
			this.checkBox清除IE缓存.Click += new System.EventHandler(this.checkBox清除IE缓存_Click);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(744, 68);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(65, 12);
			this.label13.TabIndex = 90;
			this.label13.Text = "清除所有IP";
			// 
			// dateTimePicker定时清除IP地址
			// 
			this.dateTimePicker定时清除IP地址.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dateTimePicker定时清除IP地址.Location = new System.Drawing.Point(670, 62);
			this.dateTimePicker定时清除IP地址.Name = "dateTimePicker定时清除IP地址";
			this.dateTimePicker定时清除IP地址.ShowUpDown = true;
			this.dateTimePicker定时清除IP地址.Size = new System.Drawing.Size(72, 21);
			this.dateTimePicker定时清除IP地址.TabIndex = 89;
			this.dateTimePicker定时清除IP地址.Value = new System.DateTime(2016, 7, 10, 15, 54, 0, 0);
			// 
			// checkBox定时清除IP地址
			// 
			this.checkBox定时清除IP地址.AutoSize = true;
			this.checkBox定时清除IP地址.Location = new System.Drawing.Point(597, 66);
			this.checkBox定时清除IP地址.Name = "checkBox定时清除IP地址";
			this.checkBox定时清除IP地址.Size = new System.Drawing.Size(72, 16);
			this.checkBox定时清除IP地址.TabIndex = 88;
			this.checkBox定时清除IP地址.Text = "定时时间";
			this.checkBox定时清除IP地址.UseVisualStyleBackColor = true;
			this.checkBox定时清除IP地址.Click += new System.EventHandler(this.checkBox定时清除IP地址_Click);
			// 
			// checkBox自动清除多少分钟前的ip地址
			// 
			this.checkBox自动清除多少分钟前的ip地址.AutoSize = true;
			this.checkBox自动清除多少分钟前的ip地址.Location = new System.Drawing.Point(597, 41);
			this.checkBox自动清除多少分钟前的ip地址.Name = "checkBox自动清除多少分钟前的ip地址";
			this.checkBox自动清除多少分钟前的ip地址.Size = new System.Drawing.Size(72, 16);
			this.checkBox自动清除多少分钟前的ip地址.TabIndex = 82;
			this.checkBox自动清除多少分钟前的ip地址.Text = "自动清除";
			this.checkBox自动清除多少分钟前的ip地址.UseVisualStyleBackColor = true;
			this.checkBox自动清除多少分钟前的ip地址.CheckStateChanged += new System.EventHandler(this.checkBox自动清除多少分钟前的ip地址_CheckStateChanged);
			this.checkBox自动清除多少分钟前的ip地址.Click += new System.EventHandler(this.checkBox自动清除多少分钟前的ip地址_Click);
			// 
			// textBox自动清除多少分钟前的ip地址
			// 
			this.textBox自动清除多少分钟前的ip地址.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox自动清除多少分钟前的ip地址.Location = new System.Drawing.Point(670, 38);
			this.textBox自动清除多少分钟前的ip地址.Name = "textBox自动清除多少分钟前的ip地址";
			this.textBox自动清除多少分钟前的ip地址.Size = new System.Drawing.Size(72, 21);
			this.textBox自动清除多少分钟前的ip地址.TabIndex = 83;
			this.textBox自动清除多少分钟前的ip地址.TextChanged += new System.EventHandler(this.textBox自动清除多少分钟前的ip地址_TextChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(744, 43);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(65, 12);
			this.label6.TabIndex = 84;
			this.label6.Text = "分钟前的ip";
			// 
			// listViewip地址列表
			// 
			this.listViewip地址列表.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.listViewip地址列表.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewip地址列表.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderIP地址,
            this.columnHeader更换时间});
			this.listViewip地址列表.FullRowSelect = true;
			this.listViewip地址列表.GridLines = true;
			this.listViewip地址列表.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewip地址列表.HideSelection = false;
			this.listViewip地址列表.Location = new System.Drawing.Point(0, 0);
			this.listViewip地址列表.MultiSelect = false;
			this.listViewip地址列表.Name = "listViewip地址列表";
			this.listViewip地址列表.Size = new System.Drawing.Size(590, 90);
			this.listViewip地址列表.TabIndex = 81;
			this.listViewip地址列表.UseCompatibleStateImageBehavior = false;
			this.listViewip地址列表.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderIP地址
			// 
			this.columnHeaderIP地址.Text = "IP地址";
			this.columnHeaderIP地址.Width = 140;
			// 
			// columnHeader更换时间
			// 
			this.columnHeader更换时间.Text = "更换时间";
			this.columnHeader更换时间.Width = 140;
			// 
			// button查询ip
			// 
			this.button查询ip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button查询ip.ForeColor = System.Drawing.Color.Black;
			this.button查询ip.Location = new System.Drawing.Point(236, 131);
			this.button查询ip.Name = "button查询ip";
			this.button查询ip.Size = new System.Drawing.Size(65, 22);
			this.button查询ip.TabIndex = 57;
			this.button查询ip.Text = "手动查询";
			this.button查询ip.UseVisualStyleBackColor = true;
			this.button查询ip.Click += new System.EventHandler(this.button查询ip_Click);
			// 
			// comboBoxipip查询通道
			// 
			this.comboBoxipip查询通道.BackColor = System.Drawing.Color.White;
			this.comboBoxipip查询通道.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.comboBoxipip查询通道.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxipip查询通道.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboBoxipip查询通道.FormattingEnabled = true;
			this.comboBoxipip查询通道.Location = new System.Drawing.Point(107, 132);
			this.comboBoxipip查询通道.Name = "comboBoxipip查询通道";
			this.comboBoxipip查询通道.Size = new System.Drawing.Size(125, 20);
			this.comboBoxipip查询通道.TabIndex = 56;
			this.comboBoxipip查询通道.SelectedIndexChanged += new System.EventHandler(this.comboBoxip查询地址_SelectedIndexChanged);
			// 
			// Textip
			// 
			this.Textip.AutoSize = true;
			this.Textip.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Textip.Location = new System.Drawing.Point(95, 7);
			this.Textip.Name = "Textip";
			this.Textip.Size = new System.Drawing.Size(107, 12);
			this.Textip.TabIndex = 18;
			this.Textip.Text = ".................";
			this.Textip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// List_运行状态
			// 
			this.List_运行状态.BackColor = System.Drawing.SystemColors.Window;
			this.List_运行状态.Cursor = System.Windows.Forms.Cursors.Default;
			this.List_运行状态.ForeColor = System.Drawing.SystemColors.WindowText;
			this.List_运行状态.ItemHeight = 12;
			this.List_运行状态.Location = new System.Drawing.Point(2, 1);
			this.List_运行状态.Name = "List_运行状态";
			this.List_运行状态.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.List_运行状态.ScrollAlwaysVisible = true;
			this.List_运行状态.Size = new System.Drawing.Size(817, 88);
			this.List_运行状态.TabIndex = 16;
			// 
			// textBoxvpnip地址
			// 
			this.textBoxvpnip地址.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxvpnip地址.Location = new System.Drawing.Point(8, 24);
			this.textBoxvpnip地址.Multiline = true;
			this.textBoxvpnip地址.Name = "textBoxvpnip地址";
			this.textBoxvpnip地址.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxvpnip地址.Size = new System.Drawing.Size(406, 93);
			this.textBoxvpnip地址.TabIndex = 25;
			// 
			// button确认添加
			// 
			this.button确认添加.Location = new System.Drawing.Point(0, 0);
			this.button确认添加.Name = "button确认添加";
			this.button确认添加.Size = new System.Drawing.Size(75, 23);
			this.button确认添加.TabIndex = 0;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(5, 8);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(389, 12);
			this.label17.TabIndex = 26;
			// 
			// button关闭添加界面
			// 
			this.button关闭添加界面.Location = new System.Drawing.Point(0, 0);
			this.button关闭添加界面.Name = "button关闭添加界面";
			this.button关闭添加界面.Size = new System.Drawing.Size(75, 23);
			this.button关闭添加界面.TabIndex = 0;
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label19.ForeColor = System.Drawing.Color.Gray;
			this.label19.Location = new System.Drawing.Point(33, 125);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(157, 26);
			this.label19.TabIndex = 50;
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.BalloonTipText = "右键单击图标";
			this.notifyIcon1.ContextMenuStrip = this.cm_托盘菜单;
			this.notifyIcon1.Text = "速改通ip转换修改器";
			this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
			this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
			// 
			// cm_托盘菜单
			// 
			this.cm_托盘菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示主界面ToolStripMenuItem,
            this.退出程序ToolStripMenuItem});
			this.cm_托盘菜单.Name = "cm_托盘菜单";
			this.cm_托盘菜单.Size = new System.Drawing.Size(137, 48);
			// 
			// 显示主界面ToolStripMenuItem
			// 
			this.显示主界面ToolStripMenuItem.Name = "显示主界面ToolStripMenuItem";
			this.显示主界面ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.显示主界面ToolStripMenuItem.Text = "显示主界面";
			this.显示主界面ToolStripMenuItem.Click += new System.EventHandler(this.显示主界面ToolStripMenuItem_Click);
			// 
			// 退出程序ToolStripMenuItem
			// 
			this.退出程序ToolStripMenuItem.Name = "退出程序ToolStripMenuItem";
			this.退出程序ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.退出程序ToolStripMenuItem.Text = "退出程序";
			this.退出程序ToolStripMenuItem.Click += new System.EventHandler(this.退出程序ToolStripMenuItem_Click);
			// 
			// pictureBox_加载图片
			// 
			this.pictureBox_加载图片.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.pictureBox_加载图片.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_加载图片.Image")));
			this.pictureBox_加载图片.Location = new System.Drawing.Point(3, 3);
			this.pictureBox_加载图片.Name = "pictureBox_加载图片";
			this.pictureBox_加载图片.Size = new System.Drawing.Size(335, 154);
			this.pictureBox_加载图片.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox_加载图片.TabIndex = 69;
			this.pictureBox_加载图片.TabStop = false;
			// 
			// textBox_加载过程
			// 
			this.textBox_加载过程.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox_加载过程.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox_加载过程.Location = new System.Drawing.Point(117, 70);
			this.textBox_加载过程.Name = "textBox_加载过程";
			this.textBox_加载过程.Size = new System.Drawing.Size(99, 22);
			this.textBox_加载过程.TabIndex = 70;
			this.textBox_加载过程.Text = "努力加载中...";
			this.textBox_加载过程.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.toolStrip1.Enabled = false;
			this.toolStrip1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(1);
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(8, 8);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton关于软件,
            this.toolStripButton软件介绍,
            this.toolStripButton软件教程,
            this.toolStripButton联系我们,
            this.toolStripButton软件注册,
            this.toolStripButton隐藏软件,
            this.toolStripButton建议,
            this.toolStripButton软件设置});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
			this.toolStrip1.Size = new System.Drawing.Size(827, 27);
			this.toolStrip1.TabIndex = 75;
			// 
			// toolStripButton关于软件
			// 
			this.toolStripButton关于软件.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton关于软件.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.toolStripButton关于软件.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton关于软件.Image")));
			this.toolStripButton关于软件.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton关于软件.Name = "toolStripButton关于软件";
			this.toolStripButton关于软件.Size = new System.Drawing.Size(76, 24);
			this.toolStripButton关于软件.Text = "关于软件";
			this.toolStripButton关于软件.Visible = false;
			this.toolStripButton关于软件.Click += new System.EventHandler(this.toolStripButton关于软件_Click);
			// 
			// toolStripButton软件介绍
			// 
			this.toolStripButton软件介绍.AutoSize = false;
			this.toolStripButton软件介绍.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton软件介绍.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.toolStripButton软件介绍.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton软件介绍.Image")));
			this.toolStripButton软件介绍.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton软件介绍.Name = "toolStripButton软件介绍";
			this.toolStripButton软件介绍.Size = new System.Drawing.Size(93, 24);
			this.toolStripButton软件介绍.Text = "软件介绍";
			this.toolStripButton软件介绍.Click += new System.EventHandler(this.toolStripButton软件介绍_Click);
			// 
			// toolStripButton软件教程
			// 
			this.toolStripButton软件教程.AutoSize = false;
			this.toolStripButton软件教程.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton软件教程.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.toolStripButton软件教程.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton软件教程.Image")));
			this.toolStripButton软件教程.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton软件教程.Name = "toolStripButton软件教程";
			this.toolStripButton软件教程.Size = new System.Drawing.Size(93, 24);
			this.toolStripButton软件教程.Text = "软件教程";
			this.toolStripButton软件教程.Click += new System.EventHandler(this.toolStripButton软件教程_Click);
			// 
			// toolStripButton联系我们
			// 
			this.toolStripButton联系我们.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton联系我们.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.toolStripButton联系我们.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton联系我们.Image")));
			this.toolStripButton联系我们.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton联系我们.Name = "toolStripButton联系我们";
			this.toolStripButton联系我们.Size = new System.Drawing.Size(76, 24);
			this.toolStripButton联系我们.Text = "联系我们";
			this.toolStripButton联系我们.Click += new System.EventHandler(this.toolStripButton联系我们_Click);
			// 
			// toolStripButton软件注册
			// 
			this.toolStripButton软件注册.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton软件注册.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.toolStripButton软件注册.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton软件注册.Image")));
			this.toolStripButton软件注册.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton软件注册.Name = "toolStripButton软件注册";
			this.toolStripButton软件注册.Size = new System.Drawing.Size(80, 24);
			this.toolStripButton软件注册.Text = "软件注册";
			this.toolStripButton软件注册.Click += new System.EventHandler(this.toolStripButton软件注册_Click);
			// 
			// toolStripButton隐藏软件
			// 
			this.toolStripButton隐藏软件.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButton隐藏软件.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton隐藏软件.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.toolStripButton隐藏软件.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton隐藏软件.Image")));
			this.toolStripButton隐藏软件.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton隐藏软件.Name = "toolStripButton隐藏软件";
			this.toolStripButton隐藏软件.Size = new System.Drawing.Size(39, 24);
			this.toolStripButton隐藏软件.Text = "隐藏";
			this.toolStripButton隐藏软件.ToolTipText = "缩小到任务栏右下角";
			this.toolStripButton隐藏软件.Click += new System.EventHandler(this.toolStripButton隐藏软件_Click);
			// 
			// toolStripButton建议
			// 
			this.toolStripButton建议.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButton建议.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton建议.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.toolStripButton建议.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton建议.Image")));
			this.toolStripButton建议.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton建议.Name = "toolStripButton建议";
			this.toolStripButton建议.Size = new System.Drawing.Size(39, 24);
			this.toolStripButton建议.Text = "建议";
			this.toolStripButton建议.Click += new System.EventHandler(this.toolStripButton建议_Click);
			// 
			// toolStripButton软件设置
			// 
			this.toolStripButton软件设置.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButton软件设置.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton软件设置.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.toolStripButton软件设置.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton软件设置.Image")));
			this.toolStripButton软件设置.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton软件设置.Name = "toolStripButton软件设置";
			this.toolStripButton软件设置.Size = new System.Drawing.Size(39, 24);
			this.toolStripButton软件设置.Text = "设置";
			this.toolStripButton软件设置.Click += new System.EventHandler(this.toolStripButton软件设置_Click);
			// 
			// panel加载
			// 
			this.panel加载.Controls.Add(this.pictureBox_加载图片);
			this.panel加载.Controls.Add(this.textBox_加载过程);
			this.panel加载.Location = new System.Drawing.Point(930, 177);
			this.panel加载.Name = "panel加载";
			this.panel加载.Size = new System.Drawing.Size(341, 160);
			this.panel加载.TabIndex = 80;
			// 
			// groupBox基本设置
			// 
			this.groupBox基本设置.Controls.Add(this.Textystime);
			this.groupBox基本设置.Controls.Add(this.textBox路由器页面自动刷新);
			this.groupBox基本设置.Controls.Add(this.comboBox重复ip段);
			this.groupBox基本设置.Controls.Add(this.label2);
			this.groupBox基本设置.Controls.Add(this.CheckIP重复时自动重新拨号);
			this.groupBox基本设置.Controls.Add(this.checkBox启用路由器页面自动刷新功能);
			this.groupBox基本设置.Controls.Add(this.label12未注册不能修改时间);
			this.groupBox基本设置.Controls.Add(this.label28);
			this.groupBox基本设置.Controls.Add(this.checkBox手动换ip时重复自动换ip);
			this.groupBox基本设置.Controls.Add(this.checkBox更换后判断是否连接网络);
			this.groupBox基本设置.Controls.Add(this.checkBox清除IE缓存);
			this.groupBox基本设置.Controls.Add(this.comboBoxipip查询通道);
			this.groupBox基本设置.Controls.Add(this.cb_重新拨号);
			this.groupBox基本设置.Controls.Add(this.labelip查询通道);
			this.groupBox基本设置.Controls.Add(this.button查询ip);
			this.groupBox基本设置.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.groupBox基本设置.ForeColor = System.Drawing.Color.Red;
			this.groupBox基本设置.Location = new System.Drawing.Point(4, 32);
			this.groupBox基本设置.Name = "groupBox基本设置";
			this.groupBox基本设置.Size = new System.Drawing.Size(308, 159);
			this.groupBox基本设置.TabIndex = 81;
			this.groupBox基本设置.TabStop = false;
			this.groupBox基本设置.Text = "基本设置";
			this.groupBox基本设置.Enter += new System.EventHandler(this.groupBox基本设置_Enter);
			// 
			// Textystime
			// 
			this.Textystime.AcceptsTab = true;
			this.Textystime.Enabled = false;
			this.Textystime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Textystime.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.Textystime.Location = new System.Drawing.Point(174, 14);
			this.Textystime.Name = "Textystime";
			this.Textystime.Size = new System.Drawing.Size(31, 21);
			this.Textystime.TabIndex = 88;
			this.Textystime.Text = "10";
			this.Textystime.Click += new System.EventHandler(this.Textystime_Click);
			this.Textystime.TextChanged += new System.EventHandler(this.Textystime_TextChanged);
			// 
			// label12未注册不能修改时间
			// 
			this.label12未注册不能修改时间.AutoSize = true;
			this.label12未注册不能修改时间.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label12未注册不能修改时间.ForeColor = System.Drawing.Color.Gray;
			this.label12未注册不能修改时间.Location = new System.Drawing.Point(205, 18);
			this.label12未注册不能修改时间.Name = "label12未注册不能修改时间";
			this.label12未注册不能修改时间.Size = new System.Drawing.Size(89, 12);
			this.label12未注册不能修改时间.TabIndex = 91;
			this.label12未注册不能修改时间.Text = "未注册不能修改";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label28.ForeColor = System.Drawing.Color.Black;
			this.label28.Location = new System.Drawing.Point(5, 18);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(173, 12);
			this.label28.TabIndex = 90;
			this.label28.Text = "断开网络后等待几秒连接网络：";
			// 
			// labelip查询通道
			// 
			this.labelip查询通道.AutoSize = true;
			this.labelip查询通道.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelip查询通道.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelip查询通道.ForeColor = System.Drawing.Color.Black;
			this.labelip查询通道.Location = new System.Drawing.Point(6, 137);
			this.labelip查询通道.Name = "labelip查询通道";
			this.labelip查询通道.Size = new System.Drawing.Size(95, 12);
			this.labelip查询通道.TabIndex = 88;
			this.labelip查询通道.Text = "IP地址查询通道:";
			// 
			// linkLabel外部程序窗口监控设置
			// 
			this.linkLabel外部程序窗口监控设置.AutoSize = true;
			this.linkLabel外部程序窗口监控设置.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.linkLabel外部程序窗口监控设置.Location = new System.Drawing.Point(21, 85);
			this.linkLabel外部程序窗口监控设置.Name = "linkLabel外部程序窗口监控设置";
			this.linkLabel外部程序窗口监控设置.Size = new System.Drawing.Size(125, 12);
			this.linkLabel外部程序窗口监控设置.TabIndex = 84;
			this.linkLabel外部程序窗口监控设置.TabStop = true;
			this.linkLabel外部程序窗口监控设置.Text = "外部程序窗口监控设置";
			this.linkLabel外部程序窗口监控设置.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel外部程序窗口监控设置_LinkClicked);
			// 
			// CheckBox启用外部程序窗口监控
			// 
			this.CheckBox启用外部程序窗口监控.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.CheckBox启用外部程序窗口监控.AutoSize = true;
			this.CheckBox启用外部程序窗口监控.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.CheckBox启用外部程序窗口监控.ForeColor = System.Drawing.Color.Black;
			this.CheckBox启用外部程序窗口监控.Location = new System.Drawing.Point(3, 63);
			this.CheckBox启用外部程序窗口监控.Name = "CheckBox启用外部程序窗口监控";
			this.CheckBox启用外部程序窗口监控.Size = new System.Drawing.Size(300, 16);
			this.CheckBox启用外部程序窗口监控.TabIndex = 83;
			this.CheckBox启用外部程序窗口监控.TabStop = false;
			this.CheckBox启用外部程序窗口监控.Text = "启用监控外部窗口标题(即出现指定窗口标题时换IP)";
			this.CheckBox启用外部程序窗口监控.UseVisualStyleBackColor = true;
			this.CheckBox启用外部程序窗口监控.Click += new System.EventHandler(this.启用外部程序窗口监控_Click);
			// 
			// timer自动刷新路由器功能
			// 
			this.timer自动刷新路由器功能.Interval = 60000;
			this.timer自动刷新路由器功能.Tick += new System.EventHandler(this.timer自动刷新路由器功能_Tick);
			// 
			// checkBox启用定时更换功能
			// 
			this.checkBox启用定时更换功能.AutoSize = true;
			this.checkBox启用定时更换功能.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkBox启用定时更换功能.ForeColor = System.Drawing.Color.Black;
			this.checkBox启用定时更换功能.Location = new System.Drawing.Point(8, 18);
			this.checkBox启用定时更换功能.Name = "checkBox启用定时更换功能";
			this.checkBox启用定时更换功能.Size = new System.Drawing.Size(96, 16);
			this.checkBox启用定时更换功能.TabIndex = 90;
			this.checkBox启用定时更换功能.Text = "启用定时换IP";
			this.checkBox启用定时更换功能.UseVisualStyleBackColor = true;
			this.checkBox启用定时更换功能.Click += new System.EventHandler(this.checkBox启用定时更换功能_Click);
			// 
			// groupBox定时换IP
			// 
			this.groupBox定时换IP.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.groupBox定时换IP.Controls.Add(this.groupBox请选择时间段);
			this.groupBox定时换IP.Controls.Add(this.button删除时间段);
			this.groupBox定时换IP.Controls.Add(this.button添加定时时间段);
			this.groupBox定时换IP.Controls.Add(this.listBox定时换ip时间段);
			this.groupBox定时换IP.Controls.Add(this.checkBox启用定时更换功能);
			this.groupBox定时换IP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.groupBox定时换IP.ForeColor = System.Drawing.Color.Red;
			this.groupBox定时换IP.Location = new System.Drawing.Point(1222, 376);
			this.groupBox定时换IP.Name = "groupBox定时换IP";
			this.groupBox定时换IP.Size = new System.Drawing.Size(300, 171);
			this.groupBox定时换IP.TabIndex = 91;
			this.groupBox定时换IP.TabStop = false;
			this.groupBox定时换IP.Text = "定时自动换IP(指定时间)";
			// 
			// groupBox请选择时间段
			// 
			this.groupBox请选择时间段.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.groupBox请选择时间段.Controls.Add(this.label12);
			this.groupBox请选择时间段.Controls.Add(this.button不添加定时时间段);
			this.groupBox请选择时间段.Controls.Add(this.button确定添加时间段);
			this.groupBox请选择时间段.Controls.Add(this.dateTimePicker定时时间段);
			this.groupBox请选择时间段.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.groupBox请选择时间段.Location = new System.Drawing.Point(308, 9);
			this.groupBox请选择时间段.Name = "groupBox请选择时间段";
			this.groupBox请选择时间段.Size = new System.Drawing.Size(287, 153);
			this.groupBox请选择时间段.TabIndex = 93;
			this.groupBox请选择时间段.TabStop = false;
			this.groupBox请选择时间段.Text = "请输入定时时间段";
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label12.ForeColor = System.Drawing.Color.Black;
			this.label12.Location = new System.Drawing.Point(8, 81);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(191, 26);
			this.label12.TabIndex = 89;
			this.label12.Text = "如果是两个时间段以上，至少要隔2分钟";
			// 
			// button不添加定时时间段
			// 
			this.button不添加定时时间段.Location = new System.Drawing.Point(109, 51);
			this.button不添加定时时间段.Name = "button不添加定时时间段";
			this.button不添加定时时间段.Size = new System.Drawing.Size(66, 27);
			this.button不添加定时时间段.TabIndex = 2;
			this.button不添加定时时间段.Text = "不添加";
			this.button不添加定时时间段.UseVisualStyleBackColor = true;
			this.button不添加定时时间段.Click += new System.EventHandler(this.button不添加定时时间段_Click);
			// 
			// button确定添加时间段
			// 
			this.button确定添加时间段.Location = new System.Drawing.Point(13, 51);
			this.button确定添加时间段.Name = "button确定添加时间段";
			this.button确定添加时间段.Size = new System.Drawing.Size(70, 27);
			this.button确定添加时间段.TabIndex = 1;
			this.button确定添加时间段.Text = "添加";
			this.button确定添加时间段.UseVisualStyleBackColor = true;
			this.button确定添加时间段.Click += new System.EventHandler(this.button确定添加时间段_Click);
			// 
			// dateTimePicker定时时间段
			// 
			this.dateTimePicker定时时间段.CalendarFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dateTimePicker定时时间段.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dateTimePicker定时时间段.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dateTimePicker定时时间段.Location = new System.Drawing.Point(11, 21);
			this.dateTimePicker定时时间段.Name = "dateTimePicker定时时间段";
			this.dateTimePicker定时时间段.ShowUpDown = true;
			this.dateTimePicker定时时间段.Size = new System.Drawing.Size(164, 26);
			this.dateTimePicker定时时间段.TabIndex = 0;
			// 
			// button删除时间段
			// 
			this.button删除时间段.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button删除时间段.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button删除时间段.ForeColor = System.Drawing.Color.Black;
			this.button删除时间段.Location = new System.Drawing.Point(189, 15);
			this.button删除时间段.Name = "button删除时间段";
			this.button删除时间段.Size = new System.Drawing.Size(43, 23);
			this.button删除时间段.TabIndex = 92;
			this.button删除时间段.Text = "删除";
			this.button删除时间段.UseVisualStyleBackColor = true;
			this.button删除时间段.Click += new System.EventHandler(this.button删除时间段_Click);
			// 
			// button添加定时时间段
			// 
			this.button添加定时时间段.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button添加定时时间段.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button添加定时时间段.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.button添加定时时间段.ForeColor = System.Drawing.Color.Black;
			this.button添加定时时间段.Location = new System.Drawing.Point(104, 15);
			this.button添加定时时间段.Name = "button添加定时时间段";
			this.button添加定时时间段.Size = new System.Drawing.Size(79, 23);
			this.button添加定时时间段.TabIndex = 86;
			this.button添加定时时间段.Text = "添加时间段";
			this.button添加定时时间段.UseVisualStyleBackColor = true;
			this.button添加定时时间段.Click += new System.EventHandler(this.button添加定时时间段_Click);
			// 
			// listBox定时换ip时间段
			// 
			this.listBox定时换ip时间段.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.listBox定时换ip时间段.FormattingEnabled = true;
			this.listBox定时换ip时间段.ItemHeight = 12;
			this.listBox定时换ip时间段.Location = new System.Drawing.Point(4, 39);
			this.listBox定时换ip时间段.Name = "listBox定时换ip时间段";
			this.listBox定时换ip时间段.Size = new System.Drawing.Size(291, 124);
			this.listBox定时换ip时间段.TabIndex = 91;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.CheckBox启用外部程序窗口监控);
			this.groupBox4.Controls.Add(this.linkLabel外部程序窗口监控设置);
			this.groupBox4.Controls.Add(this.linkLabel外部网页监控设置);
			this.groupBox4.Controls.Add(this.checkBox启用自定义重新换ip功能);
			this.groupBox4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.groupBox4.ForeColor = System.Drawing.Color.Red;
			this.groupBox4.Location = new System.Drawing.Point(873, 59);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(326, 105);
			this.groupBox4.TabIndex = 92;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "监控外部第三方换IP";
			// 
			// timer定时更换
			// 
			this.timer定时更换.Interval = 300;
			this.timer定时更换.Tick += new System.EventHandler(this.timer定时更换_Tick);
			// 
			// timer查询ip
			// 
			this.timer查询ip.Interval = 120000;
			this.timer查询ip.Tick += new System.EventHandler(this.timer查询ip_Tick);
			// 
			// timer_注册判断
			// 
			this.timer_注册判断.Interval = 1800000;
			this.timer_注册判断.Tick += new System.EventHandler(this.timer_注册判断_Tick);
			// 
			// contextMenuStrip软件教程
			// 
			this.contextMenuStrip软件教程.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使用电脑拨号上网方式说明ToolStripMenuItem,
            this.使用路由器有线无线上网方式说明ToolStripMenuItem,
            this.使用IP代理上网换ip方式说明ToolStripMenuItem});
			this.contextMenuStrip软件教程.Name = "contextMenuStrip软件教程";
			this.contextMenuStrip软件教程.Size = new System.Drawing.Size(257, 70);
			// 
			// 使用电脑拨号上网方式说明ToolStripMenuItem
			// 
			this.使用电脑拨号上网方式说明ToolStripMenuItem.Name = "使用电脑拨号上网方式说明ToolStripMenuItem";
			this.使用电脑拨号上网方式说明ToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
			this.使用电脑拨号上网方式说明ToolStripMenuItem.Text = "使用【电脑拨号上网】方式说明";
			this.使用电脑拨号上网方式说明ToolStripMenuItem.Click += new System.EventHandler(this.使用电脑拨号上网方式说明ToolStripMenuItem_Click);
			// 
			// 使用路由器有线无线上网方式说明ToolStripMenuItem
			// 
			this.使用路由器有线无线上网方式说明ToolStripMenuItem.Name = "使用路由器有线无线上网方式说明ToolStripMenuItem";
			this.使用路由器有线无线上网方式说明ToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
			this.使用路由器有线无线上网方式说明ToolStripMenuItem.Text = "使用【路由器拨号上网】方式说明";
			this.使用路由器有线无线上网方式说明ToolStripMenuItem.Click += new System.EventHandler(this.使用路由器有线无线上网方式说明ToolStripMenuItem_Click);
			// 
			// 使用IP代理上网换ip方式说明ToolStripMenuItem
			// 
			this.使用IP代理上网换ip方式说明ToolStripMenuItem.Name = "使用IP代理上网换ip方式说明ToolStripMenuItem";
			this.使用IP代理上网换ip方式说明ToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
			this.使用IP代理上网换ip方式说明ToolStripMenuItem.Text = "使用【IP代理上网换ip】方式说明";
			this.使用IP代理上网换ip方式说明ToolStripMenuItem.Click += new System.EventHandler(this.使用IP代理上网换ip方式说明ToolStripMenuItem_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.Label当前上网ip地址是);
			this.panel1.Controls.Add(this.Textip);
			this.panel1.Controls.Add(this.textBox焦点专用);
			this.panel1.Controls.Add(this.label当前上网方法是);
			this.panel1.Controls.Add(this.label_上网方式);
			this.panel1.Location = new System.Drawing.Point(314, 29);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(512, 26);
			this.panel1.TabIndex = 94;
			// 
			// textBox焦点专用
			// 
			this.textBox焦点专用.Location = new System.Drawing.Point(-4, 1);
			this.textBox焦点专用.Name = "textBox焦点专用";
			this.textBox焦点专用.Size = new System.Drawing.Size(1, 21);
			this.textBox焦点专用.TabIndex = 74;
			// 
			// radioButtonIP代理上网
			// 
			this.radioButtonIP代理上网.AutoSize = true;
			this.radioButtonIP代理上网.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioButtonIP代理上网.ForeColor = System.Drawing.Color.Black;
			this.radioButtonIP代理上网.Location = new System.Drawing.Point(1107, 32);
			this.radioButtonIP代理上网.Name = "radioButtonIP代理上网";
			this.radioButtonIP代理上网.Size = new System.Drawing.Size(89, 16);
			this.radioButtonIP代理上网.TabIndex = 97;
			this.radioButtonIP代理上网.Text = "IP代理上网";
			this.radioButtonIP代理上网.UseVisualStyleBackColor = false;
			this.radioButtonIP代理上网.CheckedChanged += new System.EventHandler(this.radioButtonIP代理上网_CheckedChanged);
			// 
			// radioButton电脑拨号上网
			// 
			this.radioButton电脑拨号上网.AutoSize = true;
			this.radioButton电脑拨号上网.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioButton电脑拨号上网.ForeColor = System.Drawing.Color.Black;
			this.radioButton电脑拨号上网.Location = new System.Drawing.Point(868, 32);
			this.radioButton电脑拨号上网.Name = "radioButton电脑拨号上网";
			this.radioButton电脑拨号上网.Size = new System.Drawing.Size(101, 16);
			this.radioButton电脑拨号上网.TabIndex = 96;
			this.radioButton电脑拨号上网.Text = "电脑拨号上网";
			this.radioButton电脑拨号上网.UseVisualStyleBackColor = false;
			this.radioButton电脑拨号上网.CheckedChanged += new System.EventHandler(this.radioButton电脑拨号上网_CheckedChanged);
			// 
			// timer手动换ip按钮闪动红
			// 
			this.timer手动换ip按钮闪动红.Interval = 300;
			this.timer手动换ip按钮闪动红.Tick += new System.EventHandler(this.timer手动换ip按钮闪动红_Tick);
			// 
			// timer手动换ip按钮闪动恢复
			// 
			this.timer手动换ip按钮闪动恢复.Interval = 300;
			this.timer手动换ip按钮闪动恢复.Tick += new System.EventHandler(this.timer手动换ip按钮闪动恢复_Tick);
			// 
			// TabControl已更换IP地址列表
			// 
			this.TabControl已更换IP地址列表.Controls.Add(this.运行状态);
			this.TabControl已更换IP地址列表.Controls.Add(this.IP更换记录);
			this.TabControl已更换IP地址列表.Controls.Add(this.mac更换记录);
			this.TabControl已更换IP地址列表.Location = new System.Drawing.Point(3, 388);
			this.TabControl已更换IP地址列表.Margin = new System.Windows.Forms.Padding(0);
			this.TabControl已更换IP地址列表.Name = "TabControl已更换IP地址列表";
			this.TabControl已更换IP地址列表.SelectedIndex = 0;
			this.TabControl已更换IP地址列表.Size = new System.Drawing.Size(824, 116);
			this.TabControl已更换IP地址列表.TabIndex = 96;
			// 
			// 运行状态
			// 
			this.运行状态.Controls.Add(this.List_运行状态);
			this.运行状态.Location = new System.Drawing.Point(4, 22);
			this.运行状态.Name = "运行状态";
			this.运行状态.Size = new System.Drawing.Size(816, 90);
			this.运行状态.TabIndex = 0;
			this.运行状态.Text = "运行状态";
			this.运行状态.UseVisualStyleBackColor = true;
			// 
			// IP更换记录
			// 
			this.IP更换记录.Controls.Add(this.Command清除IP列表);
			this.IP更换记录.Controls.Add(this.textBox自动清除多少分钟前的ip地址);
			this.IP更换记录.Controls.Add(this.listViewip地址列表);
			this.IP更换记录.Controls.Add(this.label6);
			this.IP更换记录.Controls.Add(this.checkBox定时清除IP地址);
			this.IP更换记录.Controls.Add(this.dateTimePicker定时清除IP地址);
			this.IP更换记录.Controls.Add(this.label13);
			this.IP更换记录.Controls.Add(this.checkBox自动清除多少分钟前的ip地址);
			this.IP更换记录.Location = new System.Drawing.Point(4, 22);
			this.IP更换记录.Name = "IP更换记录";
			this.IP更换记录.Padding = new System.Windows.Forms.Padding(3);
			this.IP更换记录.Size = new System.Drawing.Size(816, 90);
			this.IP更换记录.TabIndex = 1;
			this.IP更换记录.Text = "IP更换记录";
			this.IP更换记录.UseVisualStyleBackColor = true;
			// 
			// mac更换记录
			// 
			this.mac更换记录.Controls.Add(this.listViewMac记录);
			this.mac更换记录.Controls.Add(this.button清除mac);
			this.mac更换记录.Controls.Add(this.textBox自动清除多少分钟前的mac地址);
			this.mac更换记录.Controls.Add(this.label16);
			this.mac更换记录.Controls.Add(this.checkBox定时清除mac地址);
			this.mac更换记录.Controls.Add(this.dateTimePicker定时清除mac地址);
			this.mac更换记录.Controls.Add(this.label18);
			this.mac更换记录.Controls.Add(this.checkBox自动清除多少分钟前的mac地址);
			this.mac更换记录.Location = new System.Drawing.Point(4, 22);
			this.mac更换记录.Name = "mac更换记录";
			this.mac更换记录.Padding = new System.Windows.Forms.Padding(3);
			this.mac更换记录.Size = new System.Drawing.Size(816, 90);
			this.mac更换记录.TabIndex = 2;
			this.mac更换记录.Text = "mac更换记录";
			this.mac更换记录.UseVisualStyleBackColor = true;
			// 
			// listViewMac记录
			// 
			this.listViewMac记录.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listViewMac记录.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewMac记录.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.listViewMac记录.FullRowSelect = true;
			this.listViewMac记录.GridLines = true;
			this.listViewMac记录.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewMac记录.HideSelection = false;
			this.listViewMac记录.Location = new System.Drawing.Point(0, 0);
			this.listViewMac记录.MultiSelect = false;
			this.listViewMac记录.Name = "listViewMac记录";
			this.listViewMac记录.Size = new System.Drawing.Size(590, 90);
			this.listViewMac记录.TabIndex = 98;
			this.listViewMac记录.UseCompatibleStateImageBehavior = false;
			this.listViewMac记录.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "IP地址";
			this.columnHeader1.Width = 140;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "更换时间";
			this.columnHeader2.Width = 140;
			// 
			// button清除mac
			// 
			this.button清除mac.BackColor = System.Drawing.SystemColors.Control;
			this.button清除mac.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button清除mac.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button清除mac.Location = new System.Drawing.Point(595, 6);
			this.button清除mac.Name = "button清除mac";
			this.button清除mac.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.button清除mac.Size = new System.Drawing.Size(214, 25);
			this.button清除mac.TabIndex = 91;
			this.button清除mac.Text = "手动清除Mac地址";
			this.button清除mac.UseVisualStyleBackColor = false;
			this.button清除mac.Click += new System.EventHandler(this.button清除mac地址_Click);
			// 
			// textBox自动清除多少分钟前的mac地址
			// 
			this.textBox自动清除多少分钟前的mac地址.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox自动清除多少分钟前的mac地址.Location = new System.Drawing.Point(669, 38);
			this.textBox自动清除多少分钟前的mac地址.Name = "textBox自动清除多少分钟前的mac地址";
			this.textBox自动清除多少分钟前的mac地址.Size = new System.Drawing.Size(72, 21);
			this.textBox自动清除多少分钟前的mac地址.TabIndex = 93;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(743, 43);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(71, 12);
			this.label16.TabIndex = 94;
			this.label16.Text = "分钟前的mac";
			// 
			// checkBox定时清除mac地址
			// 
			this.checkBox定时清除mac地址.AutoSize = true;
			this.checkBox定时清除mac地址.Location = new System.Drawing.Point(596, 65);
			this.checkBox定时清除mac地址.Name = "checkBox定时清除mac地址";
			this.checkBox定时清除mac地址.Size = new System.Drawing.Size(72, 16);
			this.checkBox定时清除mac地址.TabIndex = 95;
			this.checkBox定时清除mac地址.Text = "定时时间";
			this.checkBox定时清除mac地址.UseVisualStyleBackColor = true;
			this.checkBox定时清除mac地址.Click += new System.EventHandler(this.checkBox定时清除mac地址_Click);
			// 
			// dateTimePicker定时清除mac地址
			// 
			this.dateTimePicker定时清除mac地址.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dateTimePicker定时清除mac地址.Location = new System.Drawing.Point(669, 62);
			this.dateTimePicker定时清除mac地址.Name = "dateTimePicker定时清除mac地址";
			this.dateTimePicker定时清除mac地址.ShowUpDown = true;
			this.dateTimePicker定时清除mac地址.Size = new System.Drawing.Size(72, 21);
			this.dateTimePicker定时清除mac地址.TabIndex = 96;
			this.dateTimePicker定时清除mac地址.Value = new System.DateTime(2016, 7, 10, 15, 54, 0, 0);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(743, 67);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(71, 12);
			this.label18.TabIndex = 97;
			this.label18.Text = "清除所有Mac";
			// 
			// checkBox自动清除多少分钟前的mac地址
			// 
			this.checkBox自动清除多少分钟前的mac地址.AutoSize = true;
			this.checkBox自动清除多少分钟前的mac地址.Location = new System.Drawing.Point(596, 41);
			this.checkBox自动清除多少分钟前的mac地址.Name = "checkBox自动清除多少分钟前的mac地址";
			this.checkBox自动清除多少分钟前的mac地址.Size = new System.Drawing.Size(72, 16);
			this.checkBox自动清除多少分钟前的mac地址.TabIndex = 92;
			this.checkBox自动清除多少分钟前的mac地址.Text = "自动清除";
			this.checkBox自动清除多少分钟前的mac地址.UseVisualStyleBackColor = true;
			this.checkBox自动清除多少分钟前的mac地址.CheckedChanged += new System.EventHandler(this.checkBox自动清除多少分钟前的mac地址_CheckedChanged);
			this.checkBox自动清除多少分钟前的mac地址.Click += new System.EventHandler(this.checkBox自动清除多少分钟前的mac地址_Click);
			// 
			// panel更换IP后操作
			// 
			this.panel更换IP后操作.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel更换IP后操作.Location = new System.Drawing.Point(4, 311);
			this.panel更换IP后操作.Margin = new System.Windows.Forms.Padding(0);
			this.panel更换IP后操作.Name = "panel更换IP后操作";
			this.panel更换IP后操作.Size = new System.Drawing.Size(822, 75);
			this.panel更换IP后操作.TabIndex = 0;
			// 
			// panelmac设置
			// 
			this.panelmac设置.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelmac设置.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.panelmac设置.ForeColor = System.Drawing.Color.Black;
			this.panelmac设置.Location = new System.Drawing.Point(4, 197);
			this.panelmac设置.Name = "panelmac设置";
			this.panelmac设置.Size = new System.Drawing.Size(308, 109);
			this.panelmac设置.TabIndex = 0;
			// 
			// notifyIcon拨号图标
			// 
			this.notifyIcon拨号图标.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon拨号图标.Icon")));
			this.notifyIcon拨号图标.Text = "电脑已拨号连接[elrolix]";
			// 
			// timer判断拨号连接显示图标
			// 
			this.timer判断拨号连接显示图标.Interval = 1000;
			this.timer判断拨号连接显示图标.Tick += new System.EventHandler(this.timer判断拨号连接显示图标_Tick);
			// 
			// timer延时初始化
			// 
			this.timer延时初始化.Interval = 500;
			this.timer延时初始化.Tick += new System.EventHandler(this.timer延时初始化_Tick);
			// 
			// groupBox自动更换IP
			// 
			this.groupBox自动更换IP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.groupBox自动更换IP.Controls.Add(this.button停止自动更换IP);
			this.groupBox自动更换IP.Controls.Add(this.label4);
			this.groupBox自动更换IP.Controls.Add(this.textBox_隔几秒换一次IP);
			this.groupBox自动更换IP.Controls.Add(this.button开始自动更换IP);
			this.groupBox自动更换IP.Location = new System.Drawing.Point(616, 225);
			this.groupBox自动更换IP.Name = "groupBox自动更换IP";
			this.groupBox自动更换IP.Size = new System.Drawing.Size(206, 76);
			this.groupBox自动更换IP.TabIndex = 97;
			this.groupBox自动更换IP.TabStop = false;
			this.groupBox自动更换IP.Text = "自动更换IP";
			// 
			// timer定时清除mac
			// 
			this.timer定时清除mac.Interval = 30000;
			this.timer定时清除mac.Tick += new System.EventHandler(this.timer定时清除mac_Tick);
			// 
			// ipchange
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(827, 505);
			this.Controls.Add(this.radioButtonIP代理上网);
			this.Controls.Add(this.panel加载);
			this.Controls.Add(this.TabControl已更换IP地址列表);
			this.Controls.Add(this.radioButton路由器局域网上网);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.radioButton电脑拨号上网);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox基本设置);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.lb_注册状态);
			this.Controls.Add(this.groupBox定时换IP);
			this.Controls.Add(this.groupBox自动更换IP);
			this.Controls.Add(this.panelmac设置);
			this.Controls.Add(this.panel更换IP后操作);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "ipchange";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "速改通ip转换修改器(自动切换IP代理网页投票点击软件) V1.0.0.0";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ipchange_FormClosing);
			this.Load += new System.EventHandler(this.ipchange_Load);
			this.Resize += new System.EventHandler(this.ipchange_Resize);
			this.tabControl1.ResumeLayout(false);
			this.拔号上网.ResumeLayout(false);
			this.拔号上网.PerformLayout();
			this.panel多帐号拨号2.ResumeLayout(false);
			this.使用路由器上网.ResumeLayout(false);
			this.使用路由器上网.PerformLayout();
			this.IP代理上网.ResumeLayout(false);
			this.IP代理上网.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textBox_隔几秒换一次IP)).EndInit();
			this.cm_托盘菜单.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_加载图片)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel加载.ResumeLayout(false);
			this.panel加载.PerformLayout();
			this.groupBox基本设置.ResumeLayout(false);
			this.groupBox基本设置.PerformLayout();
			this.groupBox定时换IP.ResumeLayout(false);
			this.groupBox定时换IP.PerformLayout();
			this.groupBox请选择时间段.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.contextMenuStrip软件教程.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.TabControl已更换IP地址列表.ResumeLayout(false);
			this.运行状态.ResumeLayout(false);
			this.IP更换记录.ResumeLayout(false);
			this.IP更换记录.PerformLayout();
			this.mac更换记录.ResumeLayout(false);
			this.mac更换记录.PerformLayout();
			this.groupBox自动更换IP.ResumeLayout(false);
			this.groupBox自动更换IP.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}






	}//Class ipchange
}//Namespace
