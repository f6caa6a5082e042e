/*
 * A modal countdown that callers configure through str_gn and int_waittimer before showing it.
 * OnShown resets the static bool等待时间已到 to false. A one-second timer then decrements
 * int_waittimer_sy, and set_显示 redraws the label and bar. When the count reaches zero, the tick
 * sets the flag true and closes the form. Closing earlier stops the timer and leaves the flag
 * false, so callers read it after the dialog returns.
 */
using System;
using System.Windows.Forms;
using ipchange;

namespace jqm_frm
{
    /// <summary>
    /// 免费使用提示: the modal countdown that unregistered users wait out before a function
    /// (str_gn) runs. Closing it early leaves bool等待时间已到 false. The service's recommended
    /// programs are shown below the countdown.
    /// </summary>
    public class 免费使用提示 : Form
    {
        public string str_gn = "";
        public int int_waittimer = 0;
        /// <summary>Seconds still to wait.</summary>
        public int int_waittimer_sy = 0;
        public static bool bool等待时间已到 = false;

        private Label label提示 = new Label();
        private ProgressBar progressBar等待 = new ProgressBar();
        private Panel panel推广 = new Panel();
        private Timer timer等待 = new Timer();

        public 免费使用提示()
        {
            Text = "免费使用提示";
            ClientSize = new System.Drawing.Size(420, 250);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            label提示.SetBounds(10, 10, 400, 36);
            progressBar等待.SetBounds(10, 50, 400, 18);
            panel推广.SetBounds(10, 78, 400, 165);
            Controls.AddRange(new Control[] { label提示, progressBar等待, panel推广 });
            timer等待.Interval = 1000;
            timer等待.Tick += timer等待_Tick;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            bool等待时间已到 = false;
            int_waittimer_sy = int_waittimer;
            // Math.Max keeps Maximum at least 1, so a wait of 0 still gives the bar a valid range;
            // the first tick then closes the form.
            progressBar等待.Maximum = Math.Max(int_waittimer, 1);
            Form_软件推广 推广 = MainLoad.form_main.form_软件推广;
            // The shared recommendation form is embedded only while it is still top-level and has
            // entries; afterwards TopLevel is false, so later showings skip this block.
            if (推广.TopLevel && 推广.int_推荐数 > 0)
            {
                推广.TopLevel = false;
                推广.FormBorderStyle = FormBorderStyle.None;
                推广.Dock = DockStyle.Fill;
                panel推广.Controls.Add(推广);
                推广.Show();
            }
            set_显示();
            timer等待.Enabled = true;
        }

        private void set_显示()
        {
            label提示.Text = "未注册用户使用[" + str_gn + "]功能需等待" + int_waittimer_sy + "秒,注册后无需等待。";
            // The bar shows elapsed seconds clamped to its range: a wait of 10 with 3 left gives
            // 7.
            progressBar等待.Value = Math.Max(0, Math.Min(progressBar等待.Maximum, int_waittimer - int_waittimer_sy));
        }

        private void timer等待_Tick(object sender, EventArgs e)
        {
            // The guard keeps the remaining count from going below zero, so the closing test below
            // also catches a start value of 0.
            if (int_waittimer_sy > 0)
            {
                int_waittimer_sy--;
            }
            set_显示();
            if (int_waittimer_sy <= 0)
            {
                timer等待.Enabled = false;
                bool等待时间已到 = true;
                Close();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            timer等待.Enabled = false;
            base.OnFormClosed(e);
        }
    }
}
