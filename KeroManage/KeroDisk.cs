/*
 * Plain data holder for one disk's volume label and four sizes, each stored as a long behind a
 * get/set property over a private field. Nothing here computes or checks the sizes, so any
 * relation between them, such as in-use plus free equalling total, is up to whoever fills them in.
 */
namespace KeroManage
{
    public class KeroDisk
    {
        private string _volumnLabel;
        public string VolumnLabel
        {
            get { return _volumnLabel; }
            set { _volumnLabel = value; }
        }

        private long _diskAvaliableSize;
        public long DiskAvaliableSize
        {
            get { return _diskAvaliableSize; }
            set { _diskAvaliableSize = value; }
        }

        private long _diskFreeSize;
        public long DiskFreeSize
        {
            get { return _diskFreeSize; }
            set { _diskFreeSize = value; }
        }

        private long _diskInUseSize;
        public long DiskInUseSize
        {
            get { return _diskInUseSize; }
            set { _diskInUseSize = value; }
        }

        private long _diskTotalSize;
        public long DiskTotalSize
        {
            get { return _diskTotalSize; }
            set { _diskTotalSize = value; }
        }
    }
}
