/*
 * A settings form for watching another program's window. The watched title and the button caption
 * are loaded from RegistryStorage and written back on 保存. The form also exposes the user32
 * window-lookup and message imports, a one-second timer and a browser control.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ipchange
{
    /// <summary>
    /// 外部程序窗口监控设置: the window title to watch for and the button to click in it after the
    /// change, and the service's monitor settings page.
    /// </summary>
    public class Form_外部程序窗口监控 : Form
    {
        /// <summary>
        /// Win32 lookups: FindWindow searches top-level windows by class and title. FindWindowEx
        /// searches a parent's children after a given child, and null matches any.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindowEx(IntPtr parent, IntPtr after, string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        public WebBrowser webBrowserwbdyhip = new WebBrowser();
        public TextBox textBox窗口标题 = new TextBox();
        public TextBox textBox按钮标题 = new TextBox();
        public Timer timer监控 = new Timer();
        private Button button保存 = new Button();

        public Form_外部程序窗口监控()
        {
            Text = "外部程序窗口监控设置";
            ClientSize = new System.Drawing.Size(460, 300);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "出现窗口标题:", Left = 10, Top = 14, Width = 100 });
            Controls.Add(new Label { Text = "换IP后点击按钮:", Left = 10, Top = 44, Width = 100 });
            textBox窗口标题.SetBounds(110, 10, 330, 21);
            textBox按钮标题.SetBounds(110, 40, 330, 21);
            textBox窗口标题.Text = RegistryStorage.ReadConfiger("监控窗口标题");
            textBox按钮标题.Text = RegistryStorage.ReadConfiger("监控窗口按钮");
            button保存.Text = "保存";
            button保存.SetBounds(365, 70, 75, 25);
            // The two values reach the registry only through this button, so closing the form any
            // other way discards the edits.
            button保存.Click += (s, e) =>
            {
                RegistryStorage.SaveInfo("监控窗口标题", textBox窗口标题.Text);
                RegistryStorage.SaveInfo("监控窗口按钮", textBox按钮标题.Text);
                Close();
            };
            webBrowserwbdyhip.SetBounds(10, 105, 430, 185);
            Controls.AddRange(new Control[] { textBox窗口标题, textBox按钮标题, button保存, webBrowserwbdyhip });
            // The interval is 1000 ms, so once enabled the timer ticks once a second.
            timer监控.Interval = 1000;
        }
    }
}
