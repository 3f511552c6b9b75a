using InterviewTerminal.Common;

namespace AfterMeetingSystem.Common
{
    /// <summary>
    /// DAL 的服务地址与访问令牌
    /// </summary>
    public static class ConfigHelper
    {
        /// <summary>
        /// 访问令牌：与 BLL 各接口的 access_token 相同，即当前登录用户ID
        /// </summary>
        public static string token
        {
            get { return ApplicationObject.UserId; }
        }

        /// <summary>
        /// 记录服务IP（mainset.ini [RecordService] IP）
        /// </summary>
        public static string ServerIP
        {
            get { return PublicFunctions.ServerIP; }
        }

        /// <summary>
        /// 记录服务端口（mainset.ini [RecordService] Port）
        /// </summary>
        public static string ServerPort
        {
            get { return PublicFunctions.ServerPort; }
        }
    }
}
