/*
 * Reads and writes themes and work tasks through the remote theme endpoints. remoteUrl ends in
 * "theme", so every action starts with a slash and passes ApplicationObject.UserId as
 * access_token. Work tasks travel as themes. UpdateWork copies a Work into a Theme field by field,
 * posts it through the same update endpoint as UpdateTheme, and copies the reply back, so the two
 * mapping methods must list the same fields. SearchTheme catches failures and returns null. The
 * other calls let exceptions through.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;
using AfterMeetingSystem.Common;
using RecordSystem.Model;
using AfterMeetingSystem.DAL;

namespace AfterMeetingSystem.BLL
{
    public class ThemeBLL
    {
        /// <summary>
        /// Built per instance from ApplicationObject.RemoteUrl with "theme" appended.
        /// </summary>
        private string remoteUrl = ApplicationObject.RemoteUrl + "theme";
        /// <summary>
        /// 根据ID获取议题列表
        /// </summary>
        /// <param name="ProID"></param>
        /// <returns></returns>
        public List<Theme> GetAllThemeInfoByProID(string ProID)
        {
            // is_summary is always false here.
            string serviceurl = remoteUrl + "/list?access_token=" + ApplicationObject.UserId + "&id=" + ProID + "&is_summary=false";
            Stream s = DataExchangeWithUrl.GetStreamFromUrl(serviceurl);
            // The raw response stream is deserialized as an array, then copied into a list below.
            Theme[] themes = DataExchangeWithUrl.SToT<Theme[]>(s);
            if (themes != null)
            {
                List<Theme> arr = new List<Theme>();
                foreach (Theme theme in themes)
                {
                    arr.Add(theme);
                }
                return arr;
            }
            else
                return null;

        }

        /// <summary>
        /// 更新议题
        /// </summary>
        /// <returns></returns>
        public Theme UpdateTheme(Theme theme, string ProID)
        {
            string action = remoteUrl + "/update?access_token=" + ApplicationObject.UserId;
            // ProID is only appended when non-empty, so an empty ProID sends no id at all.
            if (!string.IsNullOrEmpty(ProID))
            {
                action = action + "&id=" + ProID;
            }
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<Theme, Theme>(theme, action);
        }

        /// <summary>
        /// 更新工作任务
        /// </summary>
        /// <param name="work"></param>
        /// <param name="ProID"></param>
        /// <returns></returns>
        public Work UpdateWork(Work work, string ProID)
        {
            Theme themeResult = new Theme();
            Theme themeNew = new Theme();
            // WorkToTheme turns a null work into a blank Theme, so a null argument still posts a
            // request.
            themeNew = WorkToTheme(work);
            string action = remoteUrl + "/update?access_token=" + ApplicationObject.UserId;
            if (!string.IsNullOrEmpty(ProID))
            {
                action = action + "&id=" + ProID;
            }

            themeResult = DataExchangeWithUrl.PostMsgFromUrlWithParams<Theme, Theme>(themeNew, action);
            // ThemeToWork returns an empty Work for a null reply, so this method never returns
            // null.
            return ThemeToWork(themeResult);
        }

        /// <summary>
        /// 创建新议题
        /// </summary>
        /// <returns></returns>
        public Theme CreateTheme(Theme theme, string ProID)
        {
            string action = remoteUrl + "/create?access_token=" + ApplicationObject.UserId;
            if (!string.IsNullOrEmpty(ProID))
            {
                action = action + "&id=" + ProID;
            }
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<Theme, Theme>(theme, action);
        }

        /// <summary>
        /// 删除议题
        /// </summary>
        /// <param name="ProId"></param>
        /// <param name="ThemeId"></param>
        /// <returns></returns>
        public bool DeleteTheme(string ProId, string ThemeId)
        {
            string action = remoteUrl + "/delete?access_token=" + ApplicationObject.UserId + "&id=" + ProId + "&tid=" + ThemeId;
            // POST with no body, whose reply is read as an Error.
            Error err = DataExchangeWithUrl.PostMsgFromUrl<Error>(action);
            // A missing reply counts as failure. Success requires error_code 0; any other code
            // returns false.
            if (err == null)
                return false;
            if (err.error_code == 0)
                return true;
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 解决工作任务
        /// </summary>
        /// <param name="ProID"></param> 会议ID
        /// <param name="tid"></param> 工作任务ID
        /// <param name="worker_id"></param> 解决工作任务人ID
        /// <param name="state"></param> 进度
        /// <param name="end_time"></param> 预计完成时间
        /// <param name="memo"></param> 备注
        public void DealWork(string ProID, string tid, string worker_id, string state, string end_time, string memo)
        {
            // worker_name is always sent empty. Only memo is URL-encoded; the other values go into
            // the query as given.
            string action = remoteUrl + string.Format("/deal?access_token={0}&id={1}&tid={2}&worker_id={3}&worker_name={4}&state={5}&end_time={6}&memo={7}", ApplicationObject.UserId, ProID, tid, worker_id, "", state, end_time, System.Web.HttpUtility.UrlEncode(memo));
            string result = DataExchangeWithUrl.PostMsgFromUrl<string>(action);
        }


        /// <summary>
        /// 将工作任务实体类转换为议题实体类
        /// </summary>
        /// <param name="work"></param>
        /// <returns></returns>
        private Theme WorkToTheme(Work work)
        {
            // Copies the same seventeen fields that ThemeToWork copies back. A field added to only
            // one mapping will be lost on the UpdateWork round trip. A null work gives a Theme
            // with default values.
            Theme theme = new Theme();
            if (work != null)
            {
                theme.begin_time = work.begin_time;
                theme.end_time = work.end_time;
                theme.id = work.id;
                theme.link_id = work.link_id;
                theme.memo = work.memo;
                theme.mtime = work.mtime;
                theme.name = work.name;
                theme.offset = work.offset;
                theme.parent_id = work.parent_id;
                theme.parent_type = work.parent_type;
                theme.seq = work.seq;
                theme.state = work.state;
                theme.timestamp = work.timestamp;
                theme.type = work.type;
                theme.worker_id = work.worker_id;
                theme.worker_name = work.worker_name;
                theme.writer = work.writer;
            }
            return theme;
        }

        /// <summary>
        /// 将议题实体类转换为工作任务实体类
        /// </summary>
        /// <param name="theme"></param>
        /// <returns></returns>
        private Work ThemeToWork(Theme theme)
        {
            // Mirror of WorkToTheme, field for field. A null theme gives a Work with default
            // values.
            Work work = new Work();
            if (theme != null)
            {
                work.begin_time = theme.begin_time;
                work.end_time = theme.end_time;
                work.id = theme.id;
                work.link_id = theme.link_id;
                work.memo = theme.memo;
                work.mtime = theme.mtime;
                work.name = theme.name;
                work.offset = theme.offset;
                work.parent_id = theme.parent_id;
                work.parent_type = theme.parent_type;
                work.seq = theme.seq;
                work.state = theme.state;
                work.timestamp = theme.timestamp;
                work.type = theme.type;
                work.worker_id = theme.worker_id;
                work.worker_name = theme.worker_name;
                work.writer = theme.writer;
            }
            return work;
        }
        #region 检索634
        /// <summary>
        /// 检索工作任务
        /// </summary>
        /// <param name="themeState">工作任务状态</param>
        /// <returns></returns>
        public List<Theme> SearchTheme(string procedureId, string dutyUserId, string themeType, string themeState, string starttime = null, string endtime = null)
        {
            StringBuilder parameters = new StringBuilder();
            parameters.AppendFormat("/search?access_token={0}", ApplicationObject.UserId);
            // The four filters are always appended, even when null or empty, so those parameters
            // go out with no value.
            parameters.AppendFormat("&proid={0}", procedureId);
            parameters.AppendFormat("&dutyuserid={0}", dutyUserId);
            parameters.AppendFormat("&themetype={0}", themeType);

            parameters.AppendFormat("&themestate={0}", themeState);
            // The time bounds are added only when non-empty. string.IsNullOrEmpty already covers
            // the null check.
            if (starttime != null && !string.IsNullOrEmpty(starttime))
                parameters.AppendFormat("&starttime={0}", starttime);
            if (endtime != null && !string.IsNullOrEmpty(endtime))
                parameters.AppendFormat("&endtime={0}", endtime);

            List<Theme> themeList = null;
            try
            {
                // Any exception returns null, so callers cannot tell a failure from a missing
                // result.
                themeList = DataExchangeWithUrl.GetMsgFromUrl<List<Theme>>(remoteUrl + parameters.ToString());
            }
            catch
            {
                return null;
            }
            return themeList;
        }
        /// <summary>
        /// 令票是否已经处置
        /// </summary>
        /// <returns></returns>
        public bool ThemeRelate(string themeid)
        {
            string action = remoteUrl + string.Format("/themerelate?access_token={0}&themeid={1}", ApplicationObject.UserId, themeid);

            int result = DataExchangeWithUrl.GetMsgFromUrl<int>(action);
            // Only a reply of exactly 1 counts as true; 0, negative or any other value gives
            // false.
            if (result == 1)
                return true;
            else
                return false;
        }

        #endregion
    }
}
