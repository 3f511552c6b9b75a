/*
 * Reads and writes keyword and keyword-type records over REST through DataExchange. Reads are GET
 * requests parsed into lists. Add and update POST a Keyword as JSON and return the parsed reply.
 * Every URL carries ConfigHelper.token as access_token, and a failed request yields the default
 * value, a null list or record.
 */
using System.Collections.Generic;
using RecordSystem.Model;
using AfterMeetingSystem.Common;

namespace AfterMeetingSystem.DAL
{
    public static class KeyWordTemplateHelper
    {
        #region 重点事项表
        /// <summary>
        /// 获得全部重点事项信息
        /// </summary>
        /// <returns></returns>
        public static List<Keyword> GetAllKeyWord()
        {
            // Reads use the sys_keyword path, while the add and update methods below write to
            // keyword.
            string Url = DataExchange.UrlAppendix + "sys_keyword/" + DALOpeTypes.GetAll
            +"?access_token=" + ConfigHelper.token;
            return DataExchange.GetMsgFromUrl<List<Keyword>>(Url);
        }
        
        /// <summary>
        /// 根据类型获得关键词信息
        /// </summary>
        /// <returns></returns>
        public static List<Keyword> GetAllKeyWord(int typeID)
        {
            string Url = DataExchange.UrlAppendix + "sys_keyword/" + DALOpeTypes.GetAll
            + "?access_token=" + ConfigHelper.token
            + "&type=" + typeID;
            return DataExchange.GetMsgFromUrl<List<Keyword>>(Url);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public static RecordSystem.Model.Keyword AddKeyWord(RecordSystem.Model.Keyword _keyword)
        {
            // No id goes in the URL; the POST body alone describes the new keyword.
            string Url = DataExchange.UrlAppendix + "keyword/" + DALOpeTypes.Add
            + "?access_token=" + ConfigHelper.token;
            return DataExchange.GetMsgFromUrlWithParams<RecordSystem.Model.Keyword, Keyword>(_keyword, Url);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <returns></returns>
        public static RecordSystem.Model.Keyword UpdateKeyWord(int id, RecordSystem.Model.Keyword _keyword)
        {
            string Url = DataExchange.UrlAppendix + "keyword/" + DALOpeTypes.Update
            + "?access_token=" + ConfigHelper.token
            + "&tid=" + id;
            return DataExchange.GetMsgFromUrlWithParams<Keyword, Keyword>(_keyword, Url);
           }
        #endregion

        #region 重点事项类型表
        /// <summary>
        /// 获得全部重点事项类型信息
        /// </summary>
        /// <returns></returns>
        public static List<Keyword_type> GetAllKeyWordType()
        {
            // The type list comes from keyword_type with only the token as a parameter, so no
            // filter is applied.
            string Url = DataExchange.UrlAppendix + "keyword_type/" + DALOpeTypes.GetAll
            + "?access_token=" + ConfigHelper.token;
            return DataExchange.GetMsgFromUrl<List<Keyword_type>>(Url);
        }

         /// <summary>
        /// 根据父类型获得重点事项类型信息
        /// </summary>
        /// <returns></returns>
        public static List<Keyword_type> GetAllKeyWordType(int parent_type)
        {
             string Url = DataExchange.UrlAppendix + "keyword_type/" + DALOpeTypes.GetAll
            + "?access_token=" + ConfigHelper.token
            + "&parent_type=" + parent_type ;
            return DataExchange.GetMsgFromUrl<List<Keyword_type>>(Url);
           }
        #endregion

    }

}
