/*
 * Posts version records to the server and queries them by serializing the argument as JSON through
 * DataExchange. Each URL is formatted from PublicFunctions.RemoteUrl at call time, and a failed
 * call returns null.
 */
using System.Collections.Generic;
using RecordSystem.Model;
using InterviewTerminal.Common;

namespace InterviewTerminal.BLL
{
    public static class VersionBLL
    {
        public static string VersionInfoAppend(VersionManage VersionInfo)
        {
            string requestUrl = string.Format("{0}VersionInfoAppend",PublicFunctions.RemoteUrl);
            return DataExchange.PostMsgFromUrlWithParams<string, VersionManage>(VersionInfo, requestUrl);
        }

        public static List<VersionManage> VersionInfoGet(VersionManagePara parameters)
        {
            string requestUrl = string.Format("{0}VersionInfoGet", PublicFunctions.RemoteUrl);
            return DataExchange.PostMsgFromUrlWithParams<List<VersionManage>, VersionManagePara>(parameters, requestUrl);
        }

    }
}
