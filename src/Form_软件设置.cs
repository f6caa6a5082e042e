/*
 * A settings dialog whose checkboxes, hotkey choice and advance-notice seconds are read from the
 * registry in the constructor and written back on 保存. Saving also copies four of the flags and the
 * notice seconds into the main window and re-registers the hotkey. 选项 is the single list of the
 * six checkboxes and is used for layout, loading and saving.
 */
using System;
using System.Windows.Forms;

namespace ipchange
{
    /// <summary>
    /// 软件设置: the options that the main window reads from the registry (reminders, computer
    /// rename, third-party program, 更换前提示 seconds, dial at start) and the change hotkey.
    /// </summary>
    public class Form_软件设置 : Form
    {
        // Each option is saved in the registry under its control's name.
        public CheckBox checkBox声音提醒 = new CheckBox { Name = "checkBox声音提醒", Text = "换IP后声音提醒" };
        public CheckBox checkBox托盘图标提醒 = new CheckBox { Name = "checkBox托盘图标提醒", Text = "换IP后托盘图标提醒" };
        public CheckBox checkBox修改计算机名称 = new CheckBox { Name = "checkBox修改计算机名称", Text = "换IP后修改计算机名称" };
        public CheckBox checkBox打开第三方程序 = new CheckBox { Name = "checkBox打开第三方程序", Text = "换IP后打开第三方程序" };
        public CheckBox checkBox启动软件时自动拨号 = new CheckBox { Name = "checkBox启动软件时自动拨号", Text = "启动软件时自动拨号换IP" };
        public CheckBox checkBox更换IP快捷键 = new CheckBox { Name = "checkBox更换IP快捷键", Text = "启用换IP快捷键:" };
        public ComboBox comboBox热键2 = new ComboBox();
        public TextBox textBox_更换前提示 = new TextBox();
        private Button button保存 = new Button { Text = "保存" };

        /// <summary>
        /// Returns a new array on each call, in display order. A checkbox added here is laid out,
        /// loaded and saved with no other change, as long as its Name is set.
        /// </summary>
        private CheckBox[] 选项()
        {
            return new[] { checkBox声音提醒, checkBox托盘图标提醒, checkBox修改计算机名称, checkBox打开第三方程序, checkBox启动软件时自动拨号, checkBox更换IP快捷键 };
        }

        public Form_软件设置()
        {
            Text = "软件设置";
            ClientSize = new System.Drawing.Size(330, 290);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            CheckBox[] boxes = 选项();
            for (int i = 0; i < boxes.Length; i++)
            {
                // Rows are 28 pixels apart, so the sixth box, the hotkey checkbox, lands at top 10
                // + 5 × 28 = 150, level with comboBox热键2.
                boxes[i].SetBounds(15, 10 + i * 28, 200, 22);
                Controls.Add(boxes[i]);
            }
            comboBox热键2.Items.AddRange(new object[] { "F2", "F3", "F4", "F8", "F9", "F10", "Ctrl+F2", "Ctrl+Alt+F2", "Ctrl+Shift+F2" });
            comboBox热键2.SetBounds(215, 150, 100, 21);
            Controls.Add(comboBox热键2);
            Controls.Add(new Label { Text = "自动更换前提前几秒提示:", Left = 15, Top = 188, Width = 160 });
            textBox_更换前提示.SetBounds(180, 184, 60, 21);
            Controls.Add(textBox_更换前提示);
            button保存.SetBounds(240, 250, 75, 25);
            button保存.Click += button保存_Click;
            Controls.Add(button保存);
            get_设置();
        }

        /// <summary>Reads the options from the registry.</summary>
        public void get_设置()
        {
            foreach (CheckBox c in 选项())
            {
                // A box is checked only when the stored value equals "true" in any case; the
                // "True" written by bool.ToString matches.
                c.Checked = RegistryStorage.ReadConfiger(c.Name).ToLower() == "true";
            }
            comboBox热键2.Text = RegistryStorage.ReadConfiger("comboBox热键2");
            textBox_更换前提示.Text = RegistryStorage.ReadConfiger("textBox_更换前提示");
        }

        /// <summary>Saves the options; the main window uses them from the next change on.</summary>
        private void button保存_Click(object sender, EventArgs e)
        {
            foreach (CheckBox c in 选项())
            {
                RegistryStorage.SaveInfo(c.Name, c.Checked.ToString());
            }
            RegistryStorage.SaveInfo("comboBox热键2", comboBox热键2.Text);
            // The value is stored after ToDBC, and the parse below reads the stored form back, so
            // the registry and the main window agree.
            RegistryStorage.SaveInfo("textBox_更换前提示", Class_半角全角转换.ToDBC(textBox_更换前提示.Text.Trim()));
            ipchange main = MainLoad.form_main;
            main.b_声音提醒 = checkBox声音提醒.Checked;
            main.b_托盘图标提醒 = checkBox托盘图标提醒.Checked;
            main.b_修改计算机名称 = checkBox修改计算机名称.Checked;
            main.b_打开第三方程序 = checkBox打开第三方程序.Checked;
            decimal 提前;
            // An unparsable value leaves 提前 at 0.
            decimal.TryParse(RegistryStorage.ReadConfiger("textBox_更换前提示"), out 提前);
            main.int_提前提示换ip = 提前;
            // The hotkey is registered or released according to the checkbox. 启动软件时自动拨号 is only
            // saved here.
            MainLoad.set_自动注册热键(checkBox更换IP快捷键.Checked);
            Close();
        }
    }
}
