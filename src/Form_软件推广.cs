using System;
using System.Data;
using System.Windows.Forms;
using ipchange;

namespace jqm_frm
{
    /// <summary>推荐软件: how many of the service's recommended programs are shown each time.</summary>
    public static class soft_tuiguan
    {
        public static int int_softmax_每次推荐数 = 0;
    }

    /// <summary>
    /// 推荐软件: the service's recommended programs, at most soft_tuiguan.int_softmax_每次推荐数,
    /// shown to unregistered users; a double click opens the program's page.
    /// </summary>
    public class Form_软件推广 : Form
    {
        private ListView listView软件 = new ListView();
        public int int_推荐数 { get { return listView软件.Items.Count; } }

        public Form_软件推广()
        {
            Text = "推荐软件";
            ClientSize = new System.Drawing.Size(400, 165);
            listView软件.View = View.Details;
            listView软件.FullRowSelect = true;
            listView软件.Dock = DockStyle.Fill;
            listView软件.Columns.Add("推荐软件", 120);
            listView软件.Columns.Add("简介", 270);
            listView软件.DoubleClick += (s, e) =>
            {
                if (listView软件.SelectedItems.Count > 0)
                {
                    Class_all.open_网页(listView软件.SelectedItems[0].Tag.ToString());
                }
            };
            Controls.Add(listView软件);
        }

        /// <summary>Loads the recommended programs from the service.</summary>
        public void get_soft()
        {
            listView软件.Items.Clear();
            DataTable dt = GetWebService.get_soft();
            for (int i = 0; i < dt.Rows.Count && i < soft_tuiguan.int_softmax_每次推荐数; i++)
            {
                ListViewItem item = listView软件.Items.Add(dt.Rows[i]["name"].ToString());
                item.SubItems.Add(dt.Rows[i]["jianjie"].ToString());
                item.Tag = dt.Rows[i]["url"].ToString();
            }
        }
    }
}
