/*
 * Keeps one CtrlHelper per process in Instance, set by NewCtrlHelper for the module's main form.
 * When that form implements IMainForm, each MainFormQuit event is wrapped in a ProcessMsg,
 * serialized, and sent by copy-data to the window titled AppDic[Assistant]. DealWithCtrlMsg
 * handles messages in the other direction.
 */
using System.Windows.Forms;
using WELRIVIO.Common;

namespace WELRIVIO.CombineCommon.Ctrl
{
    /// <summary>
    /// 模块主窗体与一见助手之间的消息：本模块的切换请求（MainFormQuit）发给一见助手，由它打开目标模块；
    /// 一见助手发来的 CtrlGetFocus 把本窗体调到前台，并以消息所带的查询字符串重新加载（LoadForm）。
    /// </summary>
    public class CtrlHelper
    {
        public static CtrlHelper Instance { get; private set; }

        private readonly Form _form;

        private CtrlHelper(Form form)
        {
            _form = form;
        }

        public static void NewCtrlHelper(Form form)
        {
            Instance = new CtrlHelper(form);
            IMainForm main = form as IMainForm;
            if (main != null)
                main.MainFormQuit += Instance.MainForm_Quit;
        }

        private void MainForm_Quit(object sender, BackEventAgrs e)
        {
            string launcher;
            // If no title is registered for the assistant, the quit request is dropped without
            // notice.
            if (!ApplicationHelp.AppDic.TryGetValue(AppModule.Assistant, out launcher))
                return;
            // Data travels as an object and is turned into text with ToString, while null stays
            // null.
            ProcessMsg msg = new ProcessMsg { MainCode = MsgMainCode.MainFormQuit, SrcApp = e.SrcForm, DesApp = e.DesForm, Data = e.Data == null ? null : e.Data.ToString() };
            Win32.SendCopyData(launcher, ObjectSerializer.TToStr(msg));
        }

        public void DealWithCtrlMsg(ProcessMsg msg)
        {
            // Every code other than CtrlGetFocus is ignored.
            if (msg.MainCode != MsgMainCode.CtrlGetFocus)
                return;
            // The window is restored from minimized before it is made visible and activated, so it
            // comes up at normal size.
            if (_form.WindowState == FormWindowState.Minimized)
                _form.WindowState = FormWindowState.Normal;
            _form.Visible = true;
            _form.Activate();
            IMainForm main = _form as IMainForm;
            if (main != null)
                main.LoadForm(new BackEventAgrs { SrcForm = msg.SrcApp, DesForm = msg.DesApp, Data = msg.Data });
        }
    }
}
