/*
 * Wraps two user32 calls, a message send and a redraw lock, and finds a meeting's local recording
 * by filling the path pattern for each drive.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace AfterMeetingSystem.Common
{
    public static class PublicFunction
    {
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(int hWnd, int msg, int wParam, int lParam);

        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        public static extern void LockWindowUpdate(IntPtr hnd);

        /// <summary>
        /// 在各磁盘上按 StoreFilePattern（[dir]、[taskid]）查找会议的本地录像文件，找不到返回 ""
        /// </summary>
        public static string GetRecordFile(string procedureid)
        {
            // A drive name without a trailing backslash gets one; drives are tried in GetDrives
            // order, so C:\ wins over D:\.
            return DriveInfo.GetDrives()
                .Select(d => ApplicationObject.StoreFilePattern.Replace("[dir]", d.Name.EndsWith("\\") ? d.Name : d.Name + "\\").Replace("[taskid]", procedureid))
                .FirstOrDefault(File.Exists) ?? "";
        }
    }
}
