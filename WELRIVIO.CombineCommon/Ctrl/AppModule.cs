/*
 * Numbers the assistant's modules as short values. Each value has two names, so both names compare
 * equal and cast to the same number: (short)AppModule.InterviewClerk is 4.
 */
namespace WELRIVIO.CombineCommon.Ctrl
{
    /// <summary>
    /// 一见助手的模块。每个模块有两个名字（会后整理用前者，面试准备用后者），值相同。
    /// </summary>
    public enum AppModule : short
    {
        None = 0,
        /// <summary>一见助手</summary>
        Assistant = 1, YiJianAssistant = Assistant,
        /// <summary>面试准备</summary>
        Prepare = 2, MeetingPerpetration = Prepare,
        /// <summary>面试记录</summary>
        Record = 3, MeetingRecord = Record,
        /// <summary>面试整理</summary>
        Bidding = 4, InterviewClerk = Bidding,
    }
}
