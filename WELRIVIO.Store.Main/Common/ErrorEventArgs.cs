/*
 * Event argument types that RecordTask raises: one carries a main code, a sub code and a message
 * for an error, and the other carries the file a recording switched to and the file it left,
 * either of which may be null.
 */
using System;
using WELRIVIO.Store.Main.Proxy;

namespace WELRIVIO.Store.Main.Common
{
    public class RecordErrorEventArgs : EventArgs
    {
        public int MainCode;
        public int SubCode;
        public string Msg;

        public RecordErrorEventArgs(int Maincode, int SubCode, string Msg)
        {
            this.MainCode = Maincode;
            this.SubCode = SubCode;
            this.Msg = Msg;
        }
    }

    public class RecordChangeFileEventArgs : EventArgs
    {
        public RecordFile NewFile;
        public RecordFile OldFile;

        public RecordChangeFileEventArgs(RecordFile newfile, RecordFile oldfile)
        {
            this.NewFile = newfile;
            this.OldFile = oldfile;
        }
    }
}
