namespace RecordSystem.Common
{
    /// <summary>
    /// 记录服务 REST 接口的操作名（拼在路径末段，如 procedure/StartProcedure）。AfterMeetingSystem 的 DALOpeTypes 也是它。
    /// </summary>
    public enum DALOpeTypes
    {
        Add, List, Search, GetParticipantList, Top, Delete, Login, Update, GetAll,
        StartProcedure, ResumeProcedure, AddToken
    }
}
