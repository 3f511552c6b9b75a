/*
 * Appends timestamped lines to a text file. The constructor creates the file, replacing any
 * existing one, and keeps the writer open. Write prefixes each line with the local time to the
 * millisecond. Dispose flushes and closes the writer, so output may stay buffered until then.
 */
using System;
using System.IO;

namespace StringLibrary
{
    /// <summary>
    /// 日志器
    /// </summary>
    class Logger : IDisposable
    {
        /// <summary>
        /// ctor
        /// </summary>
        public Logger(string path)
        {
            m_writer = new StreamWriter(new FileStream(path, FileMode.Create, FileAccess.Write));
            m_handler = new WriteEventHandler(this.Flush);
        }

        /// <summary>
        /// 输出调试文本
        /// </summary>
        /// <param name="info">调试文本</param>
        /// <returns>无返回值</returns>
        public void Write(string info)
        {
            m_writer.WriteLine(string.Format("[{0}] {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"), info));
        }

        /// <summary>
        /// 释放内存
        /// </summary>
        /// <returns>无返回值</returns>
        public void Dispose()
        {
            m_writer.Flush();
            m_writer.Close();
            m_writer.Dispose();
            GC.SuppressFinalize(this);
        }

        private void Flush(string info)
        {
        }

        private WriteEventHandler m_handler;

        private StreamWriter m_writer;

    }

    delegate void WriteEventHandler(string info);
}
