namespace KeroManage
{
    /// <summary>
    /// One file of a burn task. FileSize is in KB (Length / 1024), the unit of the drive's sizes.
    /// </summary>
    public class KeroFile
    {
        private string _filePath;
        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        private long _fileSize;
        public long FileSize
        {
            get { return _fileSize; }
            set { _fileSize = value; }
        }

        /// <summary>
        /// 光盘上的文件名
        /// </summary>
        private string _newName;
        public string NewName
        {
            get { return _newName; }
            set { _newName = value; }
        }
    }
}
