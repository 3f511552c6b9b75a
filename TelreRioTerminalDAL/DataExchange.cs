/*
 * Moves JSON between this program and HTTP endpoints using WebClient and
 * DataContractJsonSerializer. Post methods either serialize a parameter through TToMs or send an
 * empty body. GetBytesThroughMs then replaces the MemoryStream with the response bytes, and SToT
 * deserializes them. GetMsgFromUrl reads a GET response stream instead. Exceptions are caught at
 * each step and surface as null streams or default(T).
 */
using System;
using System.Linq;
using System.Web;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Net;

namespace TelreRioTerminalDAL
{
    class DataExchange
    {
        public T1 PostMsgFromUrlWithParams<T1, T2>(T2 Param, string Url)
        {
            MemoryStream ms = TToMs<T2>(Param);
            // ms is passed by ref so it can be swapped for the response; if the request throws, ms
            // still holds the serialized parameter.
            GetBytesThroughMs(Url, "POST", ref ms);
            return SToT<T1>(ms);
        }
        public T PostMsgFromUrl<T>(string Url)
        {
            MemoryStream ms = new MemoryStream();
            // The request body is empty here.
            GetBytesThroughMs(Url, "POST", ref ms);
            if(null != ms)
            {
                T _t = SToT<T>(ms);
                ms.Dispose();
                return _t;
            }
            return default(T);

        }
        public T GetMsgFromUrl<T>(string Url)
        {
            using(var stream = GetStreamFromUrl(Url))
            {
                if(null != stream)
                {
                    return SToT<T>(stream);
                }
                return default(T);

            }
        }
        /// <summary>
        /// On any exception ms keeps whatever it held before the call.
        /// </summary>
        public void GetBytesThroughMs(string url, string type, ref MemoryStream ms)
        {
            try
            {
                // ToArray copies the whole buffer regardless of Position, so the stream written by
                // TToMs needs no rewind.
                byte[] buffer = ms.ToArray();
                WebClient wc = new WebClient();
                wc.Headers["Content-type"] = "application/JSON";
                byte[] retBytes = wc.UploadData(url, type, buffer);
                // A new MemoryStream starts at position 0, so SToT can read it directly.
                ms = new MemoryStream(retBytes);
            }
            catch(Exception)
            {
            }
        }

        public System.IO.Stream GetStreamFromUrl(string UrlStr)
        {
            try
            {
                WebClient myWebClient = new WebClient();
                myWebClient.Headers["Content-type"] = "application/JSON";
                // OpenRead issues a GET; GetMsgFromUrl disposes the returned stream.
                return myWebClient.OpenRead(UrlStr);
            }
            catch
            {
                return null;
            }
        }

        public T SToT<T>(System.IO.Stream s)
        {
            try
            {
                DataContractJsonSerializer ds = new DataContractJsonSerializer(typeof(T));
                return (T)ds.ReadObject(s);
            }
            catch
            {
                return default(T);
            }
        }

        private MemoryStream TToMs<T>(T dt)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                // Uses the runtime type of dt, so a derived object is written with its own
                // members.
                DataContractJsonSerializer js = new DataContractJsonSerializer(dt.GetType());
                js.WriteObject(ms, dt);
                return ms;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Yields false when the URL cannot be opened or the body is not a JSON boolean, because
        /// default(bool) is false.
        /// </summary>
        public bool TestConnection(string Url)
        {
            return GetMsgFromUrl<bool>(Url);
        }
    }
}
