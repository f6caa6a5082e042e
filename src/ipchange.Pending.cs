using System;
using System.Windows.Forms;

namespace ipchange
{
    public partial class ipchange
    {
        private void button查询ip_Click(object sender, EventArgs e) { }
        private void checkBox定时清除IP地址_Click(object sender, EventArgs e) { }
        private void checkBox自动清除多少分钟前的ip地址_CheckStateChanged(object sender, EventArgs e) { }
        private void checkBox自动清除多少分钟前的ip地址_Click(object sender, EventArgs e) { }
        private void comboBoxip查询地址_SelectedIndexChanged(object sender, EventArgs e) { }
        private void groupBox基本设置_Enter(object sender, EventArgs e) { }
        private void ipchange_FormClosing(object sender, FormClosingEventArgs e) { }
        private void ipchange_Resize(object sender, EventArgs e) { }
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e) { }
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e) { }
        private void textBox自动清除多少分钟前的ip地址_TextChanged(object sender, EventArgs e) { }
        private void timer_注册判断_Tick(object sender, EventArgs e) { }
        private void timer定时自动清除IP地址_Tick(object sender, EventArgs e) { }
        private void timer查询ip_Tick(object sender, EventArgs e) { }
        private void toolStripButton关于软件_Click(object sender, EventArgs e) { }
        private void toolStripButton建议_Click(object sender, EventArgs e) { }
        private void toolStripButton联系我们_Click(object sender, EventArgs e) { }
        private void toolStripButton软件介绍_Click(object sender, EventArgs e) { }
        private void toolStripButton软件教程_Click(object sender, EventArgs e) { }
        private void toolStripButton软件注册_Click(object sender, EventArgs e) { }
        private void toolStripButton软件设置_Click(object sender, EventArgs e) { }
        private void toolStripButton隐藏软件_Click(object sender, EventArgs e) { }
        private void 使用IP代理上网换ip方式说明ToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void 使用电脑拨号上网方式说明ToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void 使用路由器有线无线上网方式说明ToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void 显示主界面ToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void 退出程序ToolStripMenuItem_Click(object sender, EventArgs e) { }
    }
}
