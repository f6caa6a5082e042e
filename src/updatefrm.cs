/*
 * Offers the newer version reported by the service and downloads it. The static xzdownurl and
 * str_新版本 must be set before the form is constructed, because the constructor copies str_新版本 into
 * the label once, and 下载安装更新 must be set before the download button is clicked. The download runs
 * synchronously on the UI thread into the temp folder. The label then shows the path or the error
 * message. Only with 下载安装更新 is the downloaded file started and the form closed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace ipchange
{
    /// <summary>
    /// 软件升级: shows the service's newer version and downloads it from xzdownurl; with
    /// 下载安装更新 the download is started as well.
    /// </summary>
    public class updatefrm : Form
    {
        public static string xzdownurl = "";
        public static string str_新版本 = "";
        public bool 下载安装更新 = false;

        private Label label版本 = new Label();
        private Button button下载 = new Button { Text = "下载更新" };
        private Button button取消 = new Button { Text = "以后再说" };

        public updatefrm()
        {
            Text = "软件升级";
            ClientSize = new System.Drawing.Size(360, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            label版本.SetBounds(10, 10, 340, 50);
            label版本.Text = "发现新版本 V" + str_新版本 + ",当前版本 V" + Application.ProductVersion + "。";
            button下载.SetBounds(180, 70, 80, 27);
            button取消.SetBounds(270, 70, 80, 27);
            button下载.Click += button下载_Click;
            button取消.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { label版本, button下载, button取消 });
        }

        private void button下载_Click(object sender, EventArgs e)
        {
            try
            {
                // The file name depends only on the version, so downloading the same version again
                // writes to the same temp file.
                string file = Path.Combine(Path.GetTempPath(), "ipchange_" + str_新版本 + ".exe");
                using (WebClient wc = new WebClient())
                {
                    wc.DownloadFile(xzdownurl, file);
                }
                label版本.Text = "新版本已下载到:" + file;
                if (下载安装更新)
                {
                    Process.Start(file);
                    Close();
                }
            }
            catch (Exception er)
            {
                label版本.Text = "下载失败:" + er.Message;
            }
        }
    }
}
