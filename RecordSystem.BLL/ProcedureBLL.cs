using RecordSystem.Model;
using RecordSystem.DAL;

namespace RecordSystem.BLL
{
    /// <summary>
    /// 流程业务类
    /// </summary>
    public static class ProcedureBLL
    {
        /// <summary>
        /// 启动面试流程
        /// </summary>
        /// <param name="strProcedureID"></param>
        /// <param name="strDeviceID"></param>
        /// <returns></returns>
        public static Error StartProcedure(string strProcedureID, string strDeviceID)
        {
            return ProcedureHelper.StartProcedure(strProcedureID, strDeviceID);
        }
        /// <summary>
        /// 继续面试流程
        /// </summary>
        /// <param name="strProcedureID"></param>
        /// <param name="_device"></param>
        /// <returns></returns>
        public static Error ResumeProcedure(string strProcedureID, string _device)
        {
            // Same shape as StartProcedure. The device argument is passed through under a
            // different name, and the Error is returned unchanged.
            return ProcedureHelper.ResumeProcedure(strProcedureID, _device);
        }

        /// <summary>
        /// 查询异常流程
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Procedure GetExceptProcedure(string id)
        {
            // Returns the helper's Procedure as it is, and this layer adds no handling for an id
            // with no match.
            return ProcedureHelper.GetExceptProcedure(id);
        }
    }
}
