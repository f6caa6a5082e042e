/*
 * Keeps a list of broadband accounts typed one per line. The list is saved to the registry when
 * the box loses focus and reparsed from there, and the accounts are handed out round-robin.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ipchange
{
    /// <summary>
    /// 多帐号拨号设置: the broadband accounts (one "连接名称|用户名|密码" a line) used in turn when
    /// comboBox宽带拨号单多选择 is ADSL多宽带电脑拨号.
    /// </summary>
    public class Form_换ip设置 : Form
    {
        private TextBox textBox帐号列表 = new TextBox();
        private List<string[]> list帐号 = new List<string[]>();
        /// <summary>
        /// This index is not reset when the list is reloaded; the modulo in get_当前要使用的宽带连接 keeps it
        /// in range.
        /// </summary>
        private int int_下一个帐号 = 0;

        public Form_换ip设置()
        {
            ClientSize = new System.Drawing.Size(405, 72);
            Controls.Add(new Label { Text = "每行一个:连接名称|用户名|密码", Left = 2, Top = 2, Width = 400 });
            textBox帐号列表.Multiline = true;
            textBox帐号列表.ScrollBars = ScrollBars.Vertical;
            textBox帐号列表.SetBounds(2, 18, 400, 52);
            textBox帐号列表.Leave += (s, e) =>
            {
                RegistryStorage.SaveInfo("多帐号拨号", textBox帐号列表.Text);
                get_配置();
            };
            Controls.Add(textBox帐号列表);
        }

        /// <summary>Loads the account list.</summary>
        public void get_配置()
        {
            textBox帐号列表.Text = RegistryStorage.ReadConfiger("多帐号拨号");
            list帐号.Clear();
            foreach (string line in textBox帐号列表.Lines)
            {
                string[] parts = line.Split('|');
                // Skips lines that do not split into exactly three parts or that have a blank
                // connection name, such as "宽带|user" or a password containing '|'.
                if (parts.Length == 3 && parts[0].Trim() != "")
                {
                    list帐号.Add(parts);
                }
            }
        }

        /// <summary>Gives the next account in turn; with no accounts the values stay as they are.</summary>
        public void get_当前要使用的宽带连接(ref string name, ref string user, ref string pwd)
        {
            if (list帐号.Count == 0)
            {
                return;
            }
            // With 3 accounts the index runs 0, 1, 2, 0. If a reload shrank the list to 2 while
            // the index was 2, then 2 % 2 picks account 0.
            string[] account = list帐号[int_下一个帐号 % list帐号.Count];
            int_下一个帐号 = (int_下一个帐号 + 1) % list帐号.Count;
            name = account[0].Trim();
            user = account[1].Trim();
            pwd = account[2].Trim();
        }
    }
}
