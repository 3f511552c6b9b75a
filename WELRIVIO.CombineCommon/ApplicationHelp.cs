/*
 * Converts between the query-string text that modules pass to each other and a string dictionary,
 * and holds the window titles used to find each module's window.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WELRIVIO.CombineCommon.Ctrl;

namespace WELRIVIO.CombineCommon
{
    /// <summary>
    /// 模块间传递的参数（查询字符串 userid=..&amp;EnterPriseId=..）与模块窗口标题
    /// </summary>
    public static class ApplicationHelp
    {
        /// <summary>
        /// 模块对应的窗口标题
        /// </summary>
        public static Dictionary<AppModule, string> AppDic { get; set; } = new Dictionary<AppModule, string>();

        /// <summary>
        /// 查询字符串转字典（值已解码，同名键取后者）
        /// </summary>
        public static Dictionary<string, string> QueryStringToDic(string queryString)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // For example, "?a=1&b=x%20y&a=2" gives a = "2" and b = "x y". A null input gives an
            // empty dictionary.
            foreach (string item in (queryString ?? "").TrimStart('?').Split('&'))
            {
                int i = item.IndexOf('=');
                // Items with no '=' are skipped, and so are items with an empty key ('=' at
                // position 0).
                if (i > 0)
                    dic[HttpUtility.UrlDecode(item.Substring(0, i))] = HttpUtility.UrlDecode(item.Substring(i + 1));
            }
            return dic;
        }

        /// <summary>
        /// 字典转查询字符串（值已编码）
        /// </summary>
        public static string GetQueryString(Dictionary<string, string> dic)
        {
            // Pairs are joined in the dictionary's enumeration order, and an empty dictionary
            // gives "".
            return string.Join("&", dic.Select(p => HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(p.Value)));
        }
    }
}
