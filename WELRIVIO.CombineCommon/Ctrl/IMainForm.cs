/*
 * Declares what a module's main form offers to CtrlHelper. CtrlHelper subscribes to MainFormQuit,
 * and calls LoadForm with the source module, the target module and the message data when it brings
 * the form to the front.
 */
using System;

namespace WELRIVIO.CombineCommon.Ctrl
{
    /// <summary>
    /// 模块主窗体
    /// </summary>
    public interface IMainForm
    {
        /// <summary>
        /// 转到其他模块
        /// </summary>
        event EventHandler<BackEventAgrs> MainFormTurnTo;
        /// <summary>
        /// 退出本模块、切换到 DesForm
        /// </summary>
        event EventHandler<BackEventAgrs> MainFormQuit;
        void LoadForm(BackEventAgrs e);
        void ClearForm();
        void Quit(BackEventAgrs e);
        AppModule App { get; set; }
        AppModule SrcApp { get; set; }
    }

    /// <summary>
    /// 模块切换参数：来源、目标模块与查询字符串
    /// </summary>
    public class BackEventAgrs : EventArgs
    {
        public AppModule SrcForm { get; set; }
        public AppModule DesForm { get; set; }
        /// <summary>
        /// CtrlHelper sends this value as its ToString() text, and LoadForm receives it back as the
        /// message's string Data.
        /// </summary>
        public object Data { get; set; }
    }
}
