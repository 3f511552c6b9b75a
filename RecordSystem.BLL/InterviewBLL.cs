using RecordSystem.Model;
using RecordSystem.DAL;

namespace RecordSystem.BLL
{
    /// <summary>
    /// 面试业务类
    /// </summary>
    public static class InterviewBLL
    {
        /// <summary>
        /// 开始面试
        /// </summary>
        /// <param name="interview"></param>
        /// <returns></returns>
        public static string StartInterview(Interview interview)
        {
            // The result string comes straight from the data layer, unchanged.
            return InterviewDAL.StartInterview(interview);
        }

        /// <summary>
        /// 结束面试
        /// </summary>
        /// <param name="interview"></param>
        /// <returns></returns>
        public static Error StopInterviewEx(Interview interview)
        {
            // The method name ends in Ex, but it forwards to InterviewDAL.StopInterview and
            // returns its Error unchanged.
            return InterviewDAL.StopInterview(interview);
        }

        /// <summary>
        /// 更新直播推流地址
        /// </summary>
        /// <param name="jobhunterid">求职者用户ID</param>
        /// <param name="url">推流地址</param>
        /// <returns></returns>
        public static bool SetLiveStreamUrl(string jobhunterid, string url)
        {
            // Neither argument is checked here, so null or empty values reach the data layer as
            // given.
            return InterviewDAL.SetLiveStreamUrl(jobhunterid, url); 
        }
    }
}
