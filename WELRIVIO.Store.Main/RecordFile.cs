using System;

namespace WELRIVIO.Store.Main
{
    /// <summary>
    /// One file of a recording task: its full name, its size in bytes, when it was started and ended, and its length in
    /// seconds. RecordTask fills it.
    /// </summary>
    public class RecordFile
    {
        string _FileName;
        DateTime _StartTime;
        DateTime? _EndTime = null;
        internal long _FileSize = 0;
        internal long _VedioLength = 0;

        public RecordFile(string fileName)
        {
            _FileName = fileName;
        }

        public string FileName
        {
            get { return _FileName; }
        }

        public long FileSize
        {
            get { return _FileSize; }
            set { _FileSize = value; }
        }

        public DateTime? EndTime
        {
            get { return _EndTime; }
        }

        public void SetStartTime(DateTime time)
        {
            _StartTime = time;
        }

        public void SetEndTime(DateTime time)
        {
            _EndTime = time;
        }
    }
}
