/*
 * Holds the path of a program to run after each IP change. The path is saved to the registry on
 * every edit and copied into the main window's str_第三方程序路径, which set_执行任务 reads together with
 * b_打开第三方程序.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ipchange
{
    /// <summary>
    /// 更换IP后操作: the third-party program that is started after each change while
    /// checkBox打开第三方程序 of the settings window is on.
    /// </summary>
    public class Form_更换IP后操作 : Form
    {
        private TextBox textBox第三方程序路径 = new TextBox();
        private Button button浏览 = new Button();

        public Form_更换IP后操作()
        {
            ClientSize = new System.Drawing.Size(810, 70);
            Controls.Add(new Label { Text = "更换IP后打开第三方程序:", Left = 5, Top = 12, Width = 150 });
            textBox第三方程序路径.SetBounds(155, 8, 520, 21);
            textBox第三方程序路径.Text = RegistryStorage.ReadConfiger("str_第三方程序路径");
            // Fires on each keystroke and when a path is picked with 浏览, so every change is saved
            // and copied to the main window at once.
            textBox第三方程序路径.TextChanged += (s, e) =>
            {
                MainLoad.form_main.str_第三方程序路径 = textBox第三方程序路径.Text.Trim();
                RegistryStorage.SaveInfo("str_第三方程序路径", textBox第三方程序路径.Text.Trim());
            };
            button浏览.Text = "浏览...";
            button浏览.SetBounds(680, 7, 75, 23);
            button浏览.Click += (s, e) =>
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        textBox第三方程序路径.Text = dlg.FileName;
                    }
                }
            };
            Controls.Add(textBox第三方程序路径);
            Controls.Add(button浏览);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Pushes the saved path into the main window when the form loads, because TextChanged
            // was attached only after the constructor's assignment and did not fire for it.
            MainLoad.form_main.str_第三方程序路径 = textBox第三方程序路径.Text.Trim();
            base.OnLoad(e);
        }

        /// <summary>The follow-up tasks after a change: start the third-party program.</summary>
        public void set_执行任务()
        {
            ipchange main = MainLoad.form_main;
            // Does nothing when the option is off or the path is empty. A failure to start is
            // logged, not thrown.
            if (!main.b_打开第三方程序 || main.str_第三方程序路径 == "")
            {
                return;
            }
            try
            {
                Process.Start(main.str_第三方程序路径);
                main.add_运行状态("已打开第三方程序:" + main.str_第三方程序路径);
            }
            catch (Exception er)
            {
                main.add_运行状态("打开第三方程序失败:" + er.Message);
            }
        }
    }
}
