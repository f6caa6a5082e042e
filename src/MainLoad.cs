/*
 * Starts the Windows Forms program with the ipchange window kept in form_main, and manages one
 * global hotkey bound to that window. The settings form is created along with the class, and
 * set_自动注册热键 reads that form's checkbox and key text. Because the hotkey is bound to
 * form_main.Handle, Main must assign form_main before set_自动注册热键 runs.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ipchange
{
    /// <summary>程序入口</summary>
    public static class MainLoad
    {
        /// <summary>
        /// Each registration first unregisters this id, so a new key combination replaces the old
        /// one and no second hotkey is added.
        /// </summary>
        public const int 热键ID = 1;

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>主窗口</summary>
        public static ipchange form_main;

        /// <summary>软件设置窗口</summary>
        public static Form_软件设置 form_软件设置 = new Form_软件设置();

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            form_main = new ipchange();
            Application.Run(form_main);
        }

        /// <summary>
        /// Registers the hotkey named by comboBox热键2 (e.g. "Ctrl+Alt+F2") for the main window, or
        /// unregisters it when checkBox更换IP快捷键 is off. With b显示结果 the result is shown.
        /// </summary>
        public static bool set_自动注册热键(bool b显示结果)
        {
            bool ok = false;
            try
            {
                // Unregistering first lets a changed combination replace the old one. The result
                // is ignored, because nothing may be registered yet.
                UnregisterHotKey(form_main.Handle, 热键ID);
                if (form_软件设置.checkBox更换IP快捷键.Checked)
                {
                    // The modifier bits are the Win32 RegisterHotKey flags: Alt 1, Control 2,
                    // Shift 4. For example, "Ctrl+Alt+F2" gives mods 3 and key Keys.F2.
                    uint mods = 0;
                    Keys key = Keys.None;
                    foreach (string part in form_软件设置.comboBox热键2.Text.Split('+'))
                    {
                        switch (part.Trim().ToLower())
                        {
                            case "alt": mods |= 1; break;
                            case "ctrl": mods |= 2; break;
                            case "shift": mods |= 4; break;
                            // Any other part is parsed as a Keys name, ignoring case. An unknown
                            // name throws into the catch, so ok stays false. When several such
                            // parts appear, the last one wins.
                            default: key = (Keys)Enum.Parse(typeof(Keys), part.Trim(), true); break;
                        }
                    }
                    // For plain keys, the Keys value equals the Win32 virtual-key code. The call
                    // returns false when another program already holds the combination.
                    ok = RegisterHotKey(form_main.Handle, 热键ID, mods, (uint)key);
                }
                else
                {
                    // With the hotkey turned off, having unregistered it counts as success.
                    ok = true;
                }
            }
            catch (Exception e)
            {
                form_main.add_运行状态("注册热键失败:" + e.Message);
            }
            if (b显示结果)
            {
                MessageBox.Show(ok ? "快捷键设置成功!" : "快捷键注册失败,可能已被其它程序占用!", "提示");
            }
            return ok;
        }
    }
}
