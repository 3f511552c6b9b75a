using System.Collections.Generic;
using System.Linq;
using RecordSystem.Model;
using RecordSystem.DAL;

namespace RecordSystem.BLL
{
    /// <summary>
    /// Stateless facade. Every member forwards its arguments as given to OragizeHelper,
    /// DataExchange or MatrialHelper and adds no checks, so callers must validate input themselves.
    /// </summary>
    public static class DataAcess
    {
        #region 用户相关
        /// <summary>
        /// 按条件获得用户列表
        /// </summary>
        /// <param name="username"></param>
        /// <param name="job"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static List<usr_infotab> GetEmployer(string username, string job, string from, string to)
        {
            // The range bounds are passed as strings, so their format and any parsing are left to
            // OragizeHelper.
            return OragizeHelper.GetEmployer(username, job, from, to);
        }

        /// <summary>
        /// 创建求职者
        /// </summary>
        /// <param name="Jobhunter"></param>
        /// <returns>求职者ID</returns>
        public static string AddJobhunter(usr_infotab Jobhunter)
        {
            return OragizeHelper.AddJobhunter(Jobhunter);
        }

        /// <summary>
        /// 添加复试信息
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="jobid"></param>
        /// <param name="orderdate"></param>
        /// <returns></returns>
        public static usr_infotab AddReexamining(string userid, string jobid, string orderdate)
        {
            // orderdate also stays a string here, and nothing checks it before it reaches the
            // helper.
            return OragizeHelper.AddReexamining(userid, jobid, orderdate);
        }

        /// <summary>
        /// 获得工位列表
        /// </summary>
        /// <returns></returns>
        public static List<StationType> GetStationList()
        {
            return OragizeHelper.GetStationList();
        }
        #endregion

        #region 直播相关

        /// <summary>
        /// 直播接口转发
        /// </summary>
        public static void RefreshUrl()
        {
            // Takes no arguments and returns nothing, so any outcome of the refresh stays inside
            // DataExchange.
            DataExchange.RefreshUrl();
        }

        #endregion

        #region 材料相关

        /// <summary>
        /// 上传材料
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="MatrialList"></param>
        /// <returns></returns>
        public static bool UpdateMatrial(string userid, List<string> MatrialList)
        {
            return MatrialHelper.UpdateMatrial(userid, MatrialList);
        }

        /// <summary>
        /// 转换材料到PDF 
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="pathlist"></param>
        public static string OfficeFileConvert(string userID, List<string> pathlist)
        {
            return MatrialHelper.OfficeFileConvert(userID, pathlist);
        }

        /// <summary>
        /// 发送材料修改
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="FilePath"></param>
        public static void SendMaterialChange(string UserID, string FilePath)
        {
            // Unlike UpdateMatrial, this returns nothing, so no result of the change reaches the
            // caller.
            MatrialHelper.SendMaterialChange(UserID, FilePath);
        }

        /// <summary>
        /// 按ID查询用户信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static usr_infotab GetUserInfoByID(string id)
        {
            // This sits in the material region but reads user data through OragizeHelper, not
            // MatrialHelper.
            return OragizeHelper.GetUserInfoByID(id);
        }

        /// <summary>
        /// 判断材料文件是否存在
        /// </summary>
        /// <param name="filename"></param>
        public static bool ExistFile(string filename)
        {
            return MatrialHelper.ExistFile(filename);
        }

        /// <summary>
        /// 查询队列里协同材料的结果
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static List<AsynResult> GetSpellList(string ID)
        {
            // The list comes straight from MatrialHelper, and this layer neither filters nor sorts
            // it.
            return MatrialHelper.GetSpellList(ID);
        }

        #endregion
    }
}
