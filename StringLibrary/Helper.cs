/*
 * Process-wide holder for a Tracer and a Logger, reached through the static Instance. The private
 * constructor binds the Tracer to the current process's main window handle when the type is first
 * used. Logger stays null until a caller assigns it.
 */
namespace StringLibrary
{
    /// <summary>
    /// 辅助类
    /// </summary>
    class Helper
    {
        private Tracer m_tracer;

        private Logger m_logger;

        private Helper()
        {
            m_tracer = new Tracer(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle);
        }

        /// <summary>
        /// 跟踪
        /// </summary>
        public Tracer Tracer
        {
            get { return m_tracer; }
            set { m_tracer = value; }
        }

        /// <summary>
        /// 日志
        /// </summary>
        public Logger Logger
        {
            get { return m_logger; }
            set { m_logger = value; }
        }
        

        /// <summary>
        /// 实例
        /// </summary>
        public static Helper Instance
        {
            get { return m_instance; }
        }
        private static readonly Helper m_instance = new Helper();
    }
}
