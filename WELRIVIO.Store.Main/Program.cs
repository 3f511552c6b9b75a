/*
 * Records one channel of a video server into files. The four arguments, all required, are the
 * server type, IP, channel and a task id shown in the title. On Load the proxy is initialized on
 * the hosted control and the form's handle, then the RecordTask starts and logs its errors and
 * file changes. Closing the window stops a recording still running.
 */
using System;
using System.Windows.Forms;
using AxLanleZa;
using SeldeTia;
using WELRIVIO.Store.Main.Common;
using WELRIVIO.Store.Main.Proxy;

namespace WELRIVIO.Store.Main
{
    static class Program
    {
        /// <summary>
        /// 存储程序入口。参数: 服务类型 服务IP 通道号 任务ID。
        /// 窗体承载 CALNONOR 控件, CALNONORProxy 通过控件点播并录像, RecordTask 按配置(AppConfigHelp)存到第一个工作盘。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            LogManager.Init(TelreRioLogLevel.ALL);
            CALNONORProxyParam param = new CALNONORProxyParam();
            param.serverType = Convert.ToInt32(args[0]);
            param.StrIP = args[1];
            param.nChannel = Convert.ToInt16(args[2]);

            Form form = new Form();
            form.Text = "存储 " + args[3];
            AxCALNONOR calnonor = new AxCALNONOR();
            calnonor.Dock = DockStyle.Fill;
            CALNONORProxy proxy = new CALNONORProxy();
            RecordTask task = new RecordTask(proxy, param, AppConfigHelp.WorkDrivers[0], args[3], AppConfigHelp.ChangeFileTime, AppConfigHelp.NoDataTimeOut);
            task.RecordErrorEvent += (sender, e) => LogManager.WriteErrorLog("录像异常:" + e.MainCode + "," + e.SubCode + " " + e.Msg);
            // A null NewFile marks the end of the last file, not the start of a new one.
            task.RecordChangeFileEvent += (sender, e) => LogManager.WriteDebugLog(e.NewFile != null ? "开始录像文件:" + e.NewFile.FileName : "结束录像文件");
            form.Load += delegate
            {
                try
                {
                    form.Controls.Add(calnonor);
                    proxy.Init(calnonor, form.Handle);
                    task.StartRec();
                    form.Text = "存储 " + args[3] + " 录像中";
                }
                catch (Exception ex)
                {
                    // If startup fails, the control comes off the form and the error shows in the
                    // title, so the window stays open without recording.
                    form.Controls.Remove(calnonor);
                    form.Text = "存储 " + args[3] + " 开启录像失败:" + ex.Message;
                    LogManager.WriteErrorLog("开启录像失败:" + ex);
                }
            };
            form.FormClosing += delegate
            {
                if (task.Status == RecordStatus.Recording)
                    task.StopRec();
            };
            Application.Run(form);
        }
    }
}
