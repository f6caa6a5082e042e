/*
 * The router change: the chosen model's disconnect and connect requests against the router's
 * login address.
 */
using System;
using ChinaIp;

namespace ipchange
{
    public partial class ipchange
    {
        /// <summary>路由器登录地址: the chosen address, or the typed one for 其它地址.</summary>
        public string get_路由器登录地址()
        {
            return combox路由器ip地址.Text == "其它地址" ? textBox其它登录路由器地址.Text.Trim() : combox路由器ip地址.Text.Trim();
        }

        /// <summary>
        /// Makes the router reconnect: the model's disconnect request, the wait, the connect request,
        /// then the new IP is looked up. True when both requests succeed.
        /// </summary>
        public bool luyou路由_重新更换IP地址()
        {
            if (!get_路由器型号数据())
            {
                add_运行状态("请先选择路由器品牌及型号!");
                return false;
            }
            string host = "http://" + get_路由器登录地址();
            string user = notuser_路由器用户名 == "true" ? null : textBox路由器登录用户名.Text.Trim();
            string pwd = textBox路由器登录密码.Text.Trim();
            try
            {
                add_运行状态("正在断开路由器连接......");
                ipchang_HttpHtml.GetHtml(host + url_路由器断开, url编码, post_路由器 ? data_路由器断开 : null, user, pwd);
                set_断开后等待连接();
                add_运行状态("正在重新连接路由器......");
                ipchang_HttpHtml.GetHtml(host + url_路由器连接, url编码, post_路由器 ? data_路由器连接 : null, user, pwd);
            }
            catch (Exception e)
            {
                add_运行状态("路由器换IP失败:" + e.Message);
                return false;
            }
            add_运行状态("路由器重新连接完成,等待查询ip地址......");
            new Yanshi().yanshi(1000);
            get_当前IP地址();
            return true;
        }
    }
}
