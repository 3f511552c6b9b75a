/*
 * Converts objects to and from JSON with DataContractJsonSerializer, using UTF-8 bytes both ways,
 * so text written by TToStr for a type can be read back by StrToT for the same type.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace WELRIVIO.Common
{
    /// <summary>
    /// 对象与 JSON 字符串互转（进程间消息用）
    /// </summary>
    public static class ObjectSerializer
    {
        /// <summary>
        /// JSON 字符串转对象，转换失败返回 default(T)
        /// </summary>
        public static T StrToT<T>(string str)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(str)))
                {
                    return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(ms);
                }
            }
            catch
            {
                // Any failure, such as invalid JSON or a null str, gives default(T), so a caller
                // cannot tell a bad message from a null one.
                return default(T);
            }
        }

        /// <summary>
        /// 对象转 JSON 字符串
        /// </summary>
        public static string TToStr<T>(T obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(T)).WriteObject(ms, obj);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
