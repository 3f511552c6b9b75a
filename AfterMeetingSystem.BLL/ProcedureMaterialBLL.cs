/*
 * Lists, uploads and deletes the files attached to a meeting item through the remote material
 * endpoints. Each method appends the token and ids to the base URL. It wraps the call so that any
 * exception becomes a plain failure value: null for listing, false for upload and delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization.Json;
using RecordSystem.Model;
using AfterMeetingSystem.Common;

namespace AfterMeetingSystem.BLL
{
    /// <summary>
    /// 议程其他示例:会议文件类
    /// </summary>
    public class ProcedureMaterialBLL
    {
        /// <summary>
        /// Copied when the instance is created; each method appends its endpoint path directly
        /// after it, with no separator added.
        /// </summary>
        String remoteUrl = ApplicationObject.RemoteUrl;

        /// <summary>
        /// 取得会议的全部会议文件
        /// </summary>
        /// <param name="procedrueId">会议Id</param>
        /// <returns></returns>
        public List<Material> GetAllMaterial(String procedrueId)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(remoteUrl);
            sb.AppendFormat("material/show?access_token={0}", ApplicationObject.UserId);
            sb.AppendFormat("&id={0}", procedrueId);
            List<Material> iMaterial = null;

            // Any exception from the call returns null, so a caller sees a failed request only as
            // a null list.
            try
            {
                iMaterial = DataExchangeWithUrl.GetMsgFromUrl<List<Material>>(sb.ToString());
                               
            }
            catch
            {
                return null;
            }
            return iMaterial;
        }

        /// <summary>
        /// 给会议Id添加会议文件
        /// </summary>
        /// <param name="procedrueId">会议Id</param>
        /// <param name="material">会议文件</param>
        /// <returns></returns>
        public bool UploadMaterial(String procedrueId, Material material)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(remoteUrl);
            sb.AppendFormat("material/upload?access_token={0}",ApplicationObject.UserId);
            sb.AppendFormat("&id={0}", procedrueId);
            // Only memo is URL-encoded; the whole material object is also sent as the POST body.
            sb.AppendFormat("&name={0}", material.name);
            sb.AppendFormat("&memo={0}", System.Web.HttpUtility.UrlEncode(material.memo));
            sb.AppendFormat("&type={0}", material.type);
            
            Material iMatetial = null;

            try
            {
                iMatetial=DataExchangeWithUrl.PostMsgFromUrlWithParams<Material, Material>(material, sb.ToString());
                
                // Success needs a non-null Material sent back; no reply and an exception both give
                // false.
                if (iMatetial == null)
                    return false;
            }
            catch
            {
                return false ;
            }
            return true;

        }

        /// <summary>
        /// 删除会议文件
        /// </summary>
        /// <param name="procedrueId">会议Id</param>
        /// <param name="materialId">议程文件Id</param>
        /// <returns></returns>
        public bool DeleteMaterial(String procedrueId, String materialId)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(remoteUrl);
            sb.AppendFormat("material/delete?access_token={0}", ApplicationObject.UserId);
            sb.AppendFormat("&id={0}", procedrueId);
            sb.AppendFormat("&mid={0}", materialId);
            
            Error iError=null;

            try
            {
               iError=DataExchangeWithUrl.PostMsgFromUrl<Error>(sb.ToString());                
                // Here any returned Error object counts as failure, whatever its code; only a null
                // reply without an exception returns true.
                if (iError != null)
                    return false;
            }
            catch
            {
                return false;
            }            
            return true;

        }
    }
}
