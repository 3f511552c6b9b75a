/*
 * Wraps an FTP reply, a numeric code and its text, in an exception; ReplyMsg holds the pair and
 * formats it in ToString.
 */
using System;

namespace WELRIVIO.TransferLib.FTP
{
    public class FtpException : Exception
    {
        private ReplyMsg _reply;
        public FtpException(ReplyMsg reply)
        {
            _reply = reply;
        }
        /// <summary>
        /// Builds the ReplyMsg itself, so new FtpException(1, "x").Msg.ToString() yields "Code=1
        /// Msg=x".
        /// </summary>
        public FtpException(int code, string msg)
        {
            _reply = new ReplyMsg(code, msg);
        }
        public ReplyMsg Msg
        {
            get { return _reply; }
        }
    }
    public class ReplyMsg
    {
        private int _ReplyCode;
        private string _ReplyMsg;
        public ReplyMsg(int ReplyCode, string ReplyMsg)
        {
            _ReplyCode = ReplyCode;
            _ReplyMsg = ReplyMsg;
        }
        public int ReplyCode
        {
            get { return _ReplyCode; }
        }
        public string ReplyMsgs
        {
            get { return _ReplyMsg; }
        }
        public override string ToString()
        {
            return string.Format("Code={0} Msg={1}", _ReplyCode, _ReplyMsg);
        }
    }
}
