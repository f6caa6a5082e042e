/*
 * A registration dialog that shows the read-only machine code and the stored code. On 注册 it stores
 * the typed code in Class_all and the registry, then asks the main window to check it again.
 */
using System;
using System.Windows.Forms;
using ipchange;

namespace jqm_frm
{
    /// <summary>
    /// 软件注册: shows the machine code, takes a registration code, saves it and asks the service
    /// again.
    /// </summary>
    public class Form_软件注册 : Form
    {
        public TextBox textBox机器码 = new TextBox { ReadOnly = true };
        public TextBox textBox注册码 = new TextBox();
        public Label label结果 = new Label();
        private Button button注册 = new Button { Text = "注册" };

        public Form_软件注册()
        {
            Text = "软件注册";
            ClientSize = new System.Drawing.Size(380, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "机器码:", Left = 10, Top = 14, Width = 60 });
            Controls.Add(new Label { Text = "注册码:", Left = 10, Top = 44, Width = 60 });
            textBox机器码.SetBounds(70, 10, 295, 21);
            textBox注册码.SetBounds(70, 40, 295, 21);
            label结果.SetBounds(10, 75, 270, 40);
            button注册.SetBounds(290, 72, 75, 27);
            textBox机器码.Text = jqm_zc.jqm;
            textBox注册码.Text = Class_all.reg_注册码;
            button注册.Click += button注册_Click;
            Controls.AddRange(new Control[] { textBox机器码, textBox注册码, label结果, button注册 });
        }

        private void button注册_Click(object sender, EventArgs e)
        {
            Class_all.reg_注册码 = textBox注册码.Text.Trim();
            RegistryStorage.SaveInfo("注册码", Class_all.reg_注册码);
            // The result label reads Class_all.bool是否已注册 after this call, so it shows whatever the
            // check left there. Setting reg_注册码 first means the check uses the new code.
            MainLoad.form_main.bp_判断是否注册软件();
            label结果.Text = Class_all.bool是否已注册 ? "注册成功,感谢您的支持!" : "注册失败:注册码无效,请检查机器码和注册码!";
        }
    }
}
