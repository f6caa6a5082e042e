using System;
using System.Data;
using System.IO;
using System.Web;
using System.Xml;
using ChinaIp;

namespace ipchange
{
    /// <summary>
    /// 账户服务: the account web service at Class_all.hosturl. Rows come as the XML that a DataSet
    /// writes (&lt;NewDataSet&gt;&lt;Table&gt;&lt;key&gt;value&lt;/key&gt;...), kept as strings.
    /// </summary>
    public static class GetWebService
    {
        public static string ipchange_datatable = "";
        public static string user_datatable = "";

        /// <summary>The value of key in the first row of such a string, "" when absent.</summary>
        public static string GetKeyValue(string data, string key)
        {
            if (string.IsNullOrEmpty(data))
            {
                return "";
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(data);
            XmlNode node = doc.SelectSingleNode("/*/*[1]/" + XmlConvert.EncodeLocalName(key));
            return node == null ? "" : node.InnerText;
        }

        private static string get_page(string page, string query = "", string postData = null)
        {
            return Get_HttpHtml.GetHtml(Class_all.hosturl + "ipchange/" + page + query, "utf-8", postData);
        }

        private static string 帐号参数(string jqm, string zcm)
        {
            return "?jqm=" + HttpUtility.UrlEncode(jqm) + "&zcm=" + HttpUtility.UrlEncode(zcm);
        }

        /// <summary>软件配置</summary>
        public static string get_ipchange_datatable()
        {
            return get_page("config.aspx");
        }

        /// <summary>路由器型号表, every value encrypted with jiami路由器型号</summary>
        public static DataTable get_路由器型号()
        {
            DataTable dt = new DataTable();
            dt.ReadXml(new StringReader(get_page("luyou.aspx")));
            return dt;
        }

        /// <summary>
        /// Asks whether the machine code and registration code are registered; when they are, the
        /// account's row is loaded into user_datatable.
        /// </summary>
        public static bool get_是否注册(string jqm, string zcm)
        {
            user_datatable = "";
            bool registered = get_page("zc.aspx", 帐号参数(jqm, zcm)).Trim().ToLower() == "true";
            if (registered)
            {
                user_datatable = get_page("userdata.aspx", 帐号参数(jqm, zcm));
            }
            return registered;
        }

        /// <summary>保存帐户数据: the one='..',two='..' string that save_网络数据 builds.</summary>
        public static bool update_userdata_softkfd(string sets)
        {
            string answer = get_page("update.aspx", 帐号参数(jqm_zc.jqm, Class_all.reg_注册码),
                "sets=" + HttpUtility.UrlEncode(sets));
            return answer.Trim().ToLower() == "true";
        }

        /// <summary>推荐软件列表 (name, url, jianjie)</summary>
        public static DataTable get_soft()
        {
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(get_page("soft.aspx")));
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }
    }
}
