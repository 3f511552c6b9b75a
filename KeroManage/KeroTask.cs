/*
 * Describes one task: an ID, two lists of KeroFile entries, a long size total and a finish flag,
 * each a plain get/set property over a private field.
 */
using System.Collections.Generic;

namespace KeroManage
{
    public class KeroTask
    {
        private string _taskID;
        public string TaskID
        {
            get { return _taskID; }
            set { _taskID = value; }
        }

        /// <summary>
        /// Neither list is created here, so both properties stay null until they are assigned.
        /// </summary>
        private List<KeroFile> _constFile;
        public List<KeroFile> ConstFile
        {
            get { return _constFile; }
            set { _constFile = value; }
        }

        private List<KeroFile> _recFile;
        public List<KeroFile> RecFile
        {
            get { return _recFile; }
            set { _recFile = value; }
        }

        /// <summary>
        /// This total is stored on its own and is never recomputed from the ConstFile entries.
        /// </summary>
        private long _constFileSize;
        public long ConstFileSize
        {
            get { return _constFileSize; }
            set { _constFileSize = value; }
        }

        private bool _isFinishKero;
        public bool IsFinishKero
        {
            get { return _isFinishKero; }
            set { _isFinishKero = value; }
        }
    }
}
