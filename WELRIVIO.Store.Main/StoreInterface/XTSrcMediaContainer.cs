/*
 * Writes raw media to a single file. CreateContainerUrl creates or truncates the file,
 * AddMediaDataSource writes the session description bytes ahead of the media, WriteMediaData
 * appends each chunk copied from unmanaged memory, and CloseMediaUrl flushes and closes the file.
 * Every write is flushed at once. These calls share one stream, and WriteMediaData and
 * CloseMediaUrl lock on it.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;

namespace WELRIVIO.Store.Main.StoreInterface
{
    public class XTSrcMediaContainer
    { 
        public bool IsAddMediaSdp { get { return _IsAddMediaSdp; } }
        private bool _IsAddMediaSdp = false;
        FileStream _FileStream = null;

        public XTSrcMediaContainer()
        {

        }

        public void Init()
        {

        }

        public void AddMediaDataSource(IntPtr MediaSdp, int SdpLenth)
        {
            // Requires CreateContainerUrl to have run first; without a stream it throws.
            if (_FileStream == null)
                throw new Exception("存储对象未初始化！");

            // The description is written once per instance. The flag is set only after a
            // successful write, so a failed attempt is retried on the next call, and exceptions
            // here are swallowed.
            if (!_IsAddMediaSdp)
            {
                try
                {
                    // At least 1024 bytes, enlarged to SdpLenth when that is longer, so copying
                    // SdpLenth bytes fits.
                    byte[] buffer = new byte[Math.Max(1024, SdpLenth)];

                    //Marshal方式
                    Marshal.Copy(MediaSdp, buffer, 0, SdpLenth);
                    _FileStream.Write(buffer, 0, SdpLenth);
                    _FileStream.Flush();
                    _IsAddMediaSdp = true;


                    SeldeTia.LogManager.WriteDebugLog("AddMediaDataSource ");
                }
                catch (Exception ex)
                {

                }
            }
        }

        public void ReadyMediaInfoByData(IntPtr MediaData, UInt32 DataLenth)
        {
        }

        public bool CreateContainerUrl(string MediaUrl)
        {
            try
            {
                // FileMode.Create overwrites an existing file; any failure returns false instead
                // of throwing.
                _FileStream = new FileStream(MediaUrl, FileMode.Create, FileAccess.Write);
                SeldeTia.LogManager.WriteDebugLog("CreateContainerUrl : " + MediaUrl);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool WriteMediaData(IntPtr MediaData, UInt32 DataLenth, Int64 Pts = 0)
        {
            try
            {
                if (_FileStream != null)
                {
                    // A length larger than this buffer makes Marshal.Copy throw, so the call
                    // returns false; with no stream open, the call writes nothing yet returns
                    // true.
                    byte[] buffer = new byte[983040];

                    //Marshal方式
                    Marshal.Copy(MediaData, buffer, 0, (int)DataLenth);

                    lock (_FileStream)
                    {
                        _FileStream.Write(buffer, 0, (int)DataLenth);
                        _FileStream.Flush();
                    }

                    SeldeTia.LogManager.WriteDebugLog("WriteMediaData ");
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;  
        }

        public void CloseMediaUrl()
        {
            SeldeTia.LogManager.WriteDebugLog("执行CloseMediaUrl");
            if (_FileStream != null)
            {
                // The lock serializes closing with writes on the same stream; the field is set to
                // null so later writes are skipped.
                lock (_FileStream)
                {
                    _FileStream.Flush();
                    _FileStream.Close();
                    _FileStream = null;
                }
            }
        }

        public void ReleaseMedia()
        {
        }
    }
}
