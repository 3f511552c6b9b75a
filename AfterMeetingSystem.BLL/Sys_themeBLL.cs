/*
 * Lists, creates, updates and deletes theme templates, and lists work groups, through the remote
 * sys_theme endpoints. Each method builds its path and query without the base, and the base is
 * prepended at the call. The parameterless GetThemeTemplate joins the type 0 and type 1 listings,
 * each requested with no owner.
 */
using System.Collections.Generic;
using System.Text;
using RecordSystem.Model;
using AfterMeetingSystem.Common;

namespace AfterMeetingSystem.BLL
{
    /// <summary>
    /// Holds no state besides the base URL, so instances behave the same.
    /// </summary>
    public class Sys_themeBLL
    {
        /// <summary>
        /// Copied from RemoteUrl when the instance is created.
        /// </summary>
        private string remoteUrl = ApplicationObject.RemoteUrl;

       #region 标准方法
        /// <summary>
        /// 获得议题模板
        /// </summary>
        /// <returns></returns>
        public List<Sys_theme> GetThemeTemplate()
        {
            List<Sys_theme> themeList = new List<Sys_theme>();
            // AddRange throws ArgumentNullException if either listing is null, and the overload
            // returns null on any exception, so one failed request makes this method throw.
            themeList.AddRange(this.GetThemeTemplate(0,null));
            themeList.AddRange(this.GetThemeTemplate(1,null));
            return themeList;
        }
       

        /// <summary>
        /// 根据类型 和拥有者　获取议题模板
        /// </summary>
        /// <param name="type"></param>
        /// <param name="owner"></param>
        /// <returns></returns>
        public List<Sys_theme> GetThemeTemplate(int type,string owner)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("sys_theme/list?access_token={0}", ApplicationObject.UserId);
            sb.AppendFormat("&type={0}", type);
            // A null owner formats as an empty string, giving "&owner=" with no value.
            sb.AppendFormat("&owner={0}", owner);
            
            List<Sys_theme> iSysTheme = null;

            try
            {
                iSysTheme = DataExchangeWithUrl.GetMsgFromUrl<List<Sys_theme>>(remoteUrl + sb.ToString());
            }
            catch 
            {
                return null;
            }
            return iSysTheme;
        }
        /// <summary>
        /// 获取工作组列表
        /// </summary>
        /// <param name="proid"></param>
        /// <param name="dutyuserid"></param>
        /// <returns></returns>
        public List<Sys_theme> GetWorkList(string proid,string dutyuserid)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("sys_theme/worklist?access_token={0}", ApplicationObject.UserId);
            sb.AppendFormat("&proid={0}", proid);
            // A null proid or dutyuserid formats as an empty value.
            sb.AppendFormat("&dutyuserid={0}", dutyuserid);

            List<Sys_theme> iSysTheme = null;

            // As in GetThemeTemplate, an exception returns null instead of propagating.
            try
            {
                iSysTheme = DataExchangeWithUrl.GetMsgFromUrl<List<Sys_theme>>(remoteUrl + sb.ToString());
            }
            catch
            {
                return null;
            }
            return iSysTheme;
        }

        /// <summary>
        /// 创建议题模板
        /// </summary>
        /// <param name="newTheme">新议题</param>
        /// <returns></returns>
        public Sys_theme CreateThemeTemplate(Sys_theme newTheme)
        {
            // The new theme is sent as the POST body, and the reply is parsed back as the created
            // Sys_theme.
            string uri= string.Format("sys_theme/create?access_token={0}", ApplicationObject.UserId);
                  
                        
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<Sys_theme, Sys_theme>
                (newTheme, remoteUrl + uri);
                        
        }

        /// <summary>
        /// 修改议题
        /// </summary>
        /// <param name="id">议题Id</param>
        /// <param name="theme">议题</param>
        /// <returns></returns>
        public Sys_theme UpdateThemeTemplate(int id,Sys_theme theme)
        {
            string uri = string.Format("sys_theme/update?access_token={0}", ApplicationObject.UserId);
            // The template id goes in tid; for example, id 5 gives
            // "sys_theme/update?access_token=<user>&tid=5" before the base is prepended.
            uri += string.Format("&tid={0}",id);


            return DataExchangeWithUrl.PostMsgFromUrlWithParams<Sys_theme, Sys_theme>
                (theme, remoteUrl + uri);
        }

        /// <summary>
        /// 根据议题Id删除议题
        /// </summary>
        /// <param name="id">议题Id</param>
        /// <returns></returns>
        public bool DeleteThemeTemplate(int id)
        {
            string uri = string.Format("sys_theme/delete?access_token={0}", ApplicationObject.UserId);
            // Delete, like update, identifies the template by tid rather than id.
            uri += string.Format("&tid={0}",id);

            // Success only when the reply's error_code is 0; no reply returns false.
            Error iError=DataExchangeWithUrl.PostMsgFromUrl<Error>(remoteUrl + uri);

            if (iError != null && iError.error_code == 0)
                return true;
            else
                return false;
            
        }
        #endregion
    }
}
