/*
 * Searches program and topic records and fetches a single topic through the remote link endpoints.
 * One full SearchThemeList builds the query with a StringBuilder and URL-encodes the token, the
 * text filters and the paging values. Three shorter overloads call it with defaults for the
 * filters and paging they omit. Both methods read ApplicationObject.RemoteUrl and
 * ApplicationObject.UserId directly on each call instead of caching them.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using AfterMeetingSystem.Common;
using RecordSystem.Model;
using System.Text;
using System.Linq;

namespace AfterMeetingSystem.BLL
{
    /// <summary>
    /// 节目与议题业务逻辑类
    /// </summary>
    public static class LinkThemeBLL
    {
        /// <summary>
        /// 搜索节目与议题数据集合
        /// </summary>
        /// <param name="start_time">程序时间(起)</param>
        /// <param name="stop_time">程序时间(止)</param>
        /// <param name="procedure_name">所属程序</param>
        /// <param name="theme_name">议题名称</param>
        /// <param name="compere">培训讲师</param>
        /// <param name="start">起始数</param>
        /// <param name="limit">每次查询数量</param>
        /// <param name="Proid">程序ID</param>
        /// <returns></returns>
        public static ThemeSiftList SearchThemeList(DateTime start_time, DateTime stop_time, string procedure_name, string theme_name, string compere, int start, int limit,string Proid)
        {
            // The action segment comes from DALOpeTypes.Search.ToString(), so the path uses the
            // enum member's name exactly as it is written.
            StringBuilder url = new StringBuilder(ApplicationObject.RemoteUrl + "link/theme/" + DALOpeTypes.Search.ToString() + "?access_token=" + HttpUtility.UrlEncode(ApplicationObject.UserId));
            // Both times use the 24-hour HH pattern, so half past three in the afternoon is sent
            // as 15:30:00.
            url.Append("&start_time=" + start_time.ToString("yyyy-MM-dd HH:mm:ss"));
            url.Append("&stop_time=" + stop_time.ToString("yyyy-MM-dd HH:mm:ss"));
            // HttpUtility.UrlEncode returns null for null input, and concatenating null adds
            // nothing, so a null filter is sent as an empty value such as procedure_name=.
            url.Append("&procedure_name=" + HttpUtility.UrlEncode(procedure_name));
            url.Append("&theme_name=" + HttpUtility.UrlEncode(theme_name));
            url.Append("&compere=" + HttpUtility.UrlEncode(compere));
            // start and limit are integers, so encoding leaves their digits unchanged.
            url.Append("&start=" + HttpUtility.UrlEncode(start.ToString()));
            url.Append("&limit=" + HttpUtility.UrlEncode(limit.ToString()));
            // Unlike the other values, the procedure id is appended as given.
            url.Append("&procedureid=" + Proid);
            string search_url = url.ToString();
            return DataExchangeWithUrl.GetMsgFromUrl<ThemeSiftList>(search_url);
        }

        /// <summary>
        /// 获取程序议题信息
        /// </summary>
        /// <param name="tid"> 程序议题id</param>
        /// <returns></returns>
        public static ThemeSift GetThemeSift(string tid)
        {
            StringBuilder url = new StringBuilder(ApplicationObject.RemoteUrl + "link/themesift/get?access_token=" + HttpUtility.UrlEncode(ApplicationObject.UserId));
            // tid is appended as given, while the token is URL-encoded.
            url.Append("&tid=" + tid);
            string search_url = url.ToString();
            return DataExchangeWithUrl.GetMsgFromUrl<ThemeSift>(search_url);
        }
        /// <summary>
        /// 搜索节目与议题数据集合, 默认起始数为0
        /// </summary>
        /// <param name="start_time">程序时间(起)</param>
        /// <param name="stop_time">程序时间(止)</param>
        /// <param name="proid">程序ID</param>
        /// <returns></returns>
        public static ThemeSiftList SearchThemeList(DateTime start_time, DateTime stop_time, string proid)
        {
            // Fixes paging to start 0 and limit 10 and leaves the name, topic and compere filters
            // null. The full overload sends those as empty values.
            return SearchThemeList(start_time, stop_time, null, null, null, 0, 10, proid);
        }
        /// <summary>
        /// 搜索节目与议题数据集合
        /// </summary>
        /// <param name="start_time">程序时间(起)</param>
        /// <param name="stop_time">程序时间(止)</param>
        /// <param name="compere">培训讲师</param>
        /// <param name="proid">程序ID</param>
        /// <returns></returns>
        public static ThemeSiftList SearchThemeList(DateTime start_time, DateTime stop_time, string compere, string proid)
        {
            // Same start 0 and limit 10 paging, with only compere added as a text filter.
            return SearchThemeList(start_time, stop_time, null, null, compere, 0, 10, proid);
        }
        /// <summary>
        /// 默认每次查询数量为无限次
        /// </summary>
        /// <param name="start_time"></param>
        /// <param name="stop_time"></param>
        /// <param name="procedure_name"></param>
        /// <param name="theme_name"></param>
        /// <param name="compere"></param>
        /// <param name="Proid"></param>
        /// <returns></returns>
        public static ThemeSiftList SearchThemeList(DateTime start_time, DateTime stop_time, string procedure_name, string theme_name, string compere,string Proid)
        {
            // Passing int.MaxValue as the limit makes one request ask for every match from
            // position 0.
            return SearchThemeList(start_time, stop_time, procedure_name, theme_name, compere, 0, int.MaxValue, Proid);
        }
    }

}
