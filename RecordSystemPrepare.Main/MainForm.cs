/*
 * A WinForms window for interview preparation that lists candidates in a read-only grid, edits the
 * selected one through the name, phone and job fields, and passes each action (add, update,
 * delete, eliminate, final verdict, re-interview booking, resume upload, Excel import) to
 * PublicFunction.DataAcess. After most actions it reloads the grid with LoadJobhunter, so the rows
 * shown come from the server rather than from local edits. The job list is fetched on Load into
 * the shared PublicFunction.JobList, which ShowSelected and ImportExcel search by ID or by name.
 * Outcomes appear as short modal tooltips through ShowResult, and SendToClerk hands the selected
 * candidate to the interview-clerk module by messaging the assistant's window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RecordSystem.Model;
using TYControl;
using WELRIVIO.CombineCommon;
using WELRIVIO.CombineCommon.Ctrl;
using WELRIVIO.Common;

namespace RecordSystemPrepare.Main
{
    /// <summary>
    /// 面试准备：应聘者（待面试、已审核）的增改删、淘汰、终审、复试，简历上传与转换，Excel 导入，转交面试整理
    /// </summary>
    public class MainForm : Form
    {
        private readonly usr_infotab _LoginUser;
        private readonly DataGridView dgvJobhunter = new DataGridView();
        private readonly TextBox txtSearch = new TextBox();
        private readonly CheckBox chkAudited = new CheckBox();
        private readonly TextBox txtName = new TextBox();
        private readonly TextBox txtTel = new TextBox();
        private readonly ComboBox cmbJob = new ComboBox();
        private readonly ComboBox cmbAudition = new ComboBox();
        private readonly TextBox txtVerdict = new TextBox();
        /// <summary>
        /// The same picker supplies the appointment time for new candidates and for re-interview
        /// bookings, and both go through PublicFunction.GetOrderDateTime.
        /// </summary>
        private readonly DateTimePicker dtpOrder = new DateTimePicker();

        public MainForm(usr_infotab loginUser)
        {
            _LoginUser = loginUser;
            Text = "面试准备";
            ClientSize = new Size(1100, 600);
            StartPosition = FormStartPosition.CenterScreen;

            chkAudited.Text = "已审核";
            cmbJob.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbJob.DisplayMember = "StationName";
            cmbAudition.DropDownStyle = ComboBoxStyle.DropDownList;
            // The item order is part of the protocol, because Audition sends SelectedIndex + 1: 录用
            // is 1, 不录用 is 2 and 复试 is 3.
            cmbAudition.Items.AddRange(new object[] { "录用", "不录用", "复试" });
            cmbAudition.SelectedIndex = 0;
            dtpOrder.Format = DateTimePickerFormat.Custom;
            dtpOrder.CustomFormat = "yyyy-MM-dd HH:mm";
            dtpOrder.Width = 140;

            FlowLayoutPanel pnlSearch = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            pnlSearch.Controls.AddRange(new Control[] { Caption("姓名"), txtSearch, chkAudited, NewButton("查询", (s, e) => LoadJobhunter()),
                Caption("岗位"), cmbJob, Caption("姓名"), txtName, Caption("电话"), txtTel,
                NewButton("新增", (s, e) => AddJobhunter()), NewButton("修改", (s, e) => UpdateJobhunter()),
                NewButton("删除", (s, e) => DeleteJobhunter()), NewButton("淘汰", (s, e) => EliminateJobhunter()) });
            FlowLayoutPanel pnlAction = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            pnlAction.Controls.AddRange(new Control[] { Caption("结论"), txtVerdict, cmbAudition, NewButton("终审", (s, e) => Audition()),
                Caption("预约"), dtpOrder, NewButton("复试", (s, e) => Reexamine()),
                NewButton("上传简历", (s, e) => UploadResume()), NewButton("转换结果", (s, e) => ShowConvertResult()),
                NewButton("导入", (s, e) => ImportExcel()), NewButton("转面试整理", (s, e) => SendToClerk()) });

            dgvJobhunter.Dock = DockStyle.Fill;
            dgvJobhunter.ReadOnly = true;
            dgvJobhunter.AllowUserToAddRows = false;
            dgvJobhunter.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvJobhunter.MultiSelect = false;
            dgvJobhunter.SelectionChanged += (s, e) => ShowSelected();
            // The Fill grid is added first and the two Top panels after it. Docking lays out the
            // last-added control first, so the search panel ends up topmost, the action panel sits
            // under it, and the grid takes the remaining space.
            Controls.Add(dgvJobhunter);
            Controls.Add(pnlAction);
            Controls.Add(pnlSearch);
            // The job list is loaded on Load so the job combo has its items before any candidate
            // row can select one. LoadJobList then calls LoadJobhunter.
            Load += (s, e) => LoadJobList();
        }

        private static Label Caption(string text)
        {
            return new Label { Text = text, AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
        }

        private static Button NewButton(string text, EventHandler click)
        {
            Button btn = new Button { Text = text, AutoSize = true };
            btn.Click += click;
            return btn;
        }

        /// <summary>
        /// This is null when the grid has no current row. It depends on the grid being bound to a
        /// List of usr_infotab, so DataBoundItem is the model object itself, and UpdateJobhunter
        /// edits that same instance.
        /// </summary>
        private usr_infotab Selected
        {
            get { return dgvJobhunter.CurrentRow == null ? null : dgvJobhunter.CurrentRow.DataBoundItem as usr_infotab; }
        }

        private StationType SelectedJob
        {
            get { return cmbJob.SelectedItem as StationType; }
        }

        /// <summary>
        /// ShowToolTipBox shows its form modally, so the caller waits about one second until the
        /// box closes. The Error type gives the box a red-tinted background.
        /// </summary>
        private static void ShowResult(bool ok, string msg)
        {
            ToolTipBox.ShowToolTipBox(ok ? MsgType.Default : MsgType.Error, msg, 1000);
        }

        /// <summary>
        /// For example, ShowDone(false, "删除") shows "删除失败" in the error style.
        /// </summary>
        private static void ShowDone(bool ok, string action)
        {
            ShowResult(ok, action + (ok ? "成功" : "失败"));
        }

        #region 岗位与应聘者列表
        private void LoadJobList()
        {
            // JobList is static, so it is shared state that ShowSelected and ImportExcel read
            // later.
            PublicFunction.JobList = PublicFunction.DataAcess.GetJobList(PublicFunction.EnterpriseID);
            cmbJob.DataSource = PublicFunction.JobList;
            LoadJobhunter();
        }

        private void LoadJobhunter()
        {
            // Only the search text and the enterprise ID vary between calls. Every other filter
            // argument is passed as a fixed value.
            List<usr_infotab> list = chkAudited.Checked
                ? PublicFunction.DataAcess.GetAuditedUser(txtSearch.Text, -1, "", "", "", "", null, null, PublicFunction.EnterpriseID)
                : PublicFunction.DataAcess.GetJobhunterList(txtSearch.Text, "", "", "", "", PublicFunction.EnterpriseID);
            // A null result becomes an empty list, so the grid is cleared and Selected returns
            // null.
            dgvJobhunter.DataSource = list ?? new List<usr_infotab>();
        }

        private void ShowSelected()
        {
            usr_infotab user = Selected;
            if (user == null) return;
            txtName.Text = user.USERCNAME;
            txtTel.Text = user.TELPHONE;
            // If the job list is not loaded, or no station matches WantedJob, the combo keeps
            // whatever it had selected before.
            StationType job = PublicFunction.JobList == null ? null : PublicFunction.JobList.Find(j => j.StationID == user.WantedJob);
            if (job != null) cmbJob.SelectedItem = job;
            // The verdict box is cleared on every row change, so a verdict typed for one candidate
            // is not sent for the next one.
            txtVerdict.Text = "";
        }
        #endregion

        #region 应聘者管理
        private void AddJobhunter()
        {
            usr_infotab user = new usr_infotab();
            user.USERCNAME = txtName.Text.Trim();
            user.TELPHONE = txtTel.Text.Trim();
            user.WantedJob = SelectedJob == null ? "" : SelectedJob.StationID;
            user.ENTERPRISEID = PublicFunction.EnterpriseID;
            user.ORDERDATE = PublicFunction.GetOrderDateTime(dtpOrder.Value);
            // 校验：此人（同手机号）已登记过时先确认
            string uuid = PublicFunction.DataAcess.CheckJobhunter(user);
            // An empty result, or one starting with "-", counts as not yet registered, and the
            // candidate is added without asking. Any answer other than OK stops the add.
            if (!string.IsNullOrEmpty(uuid) && !uuid.StartsWith("-")
                && PublicFunction.ShowMessageBox("新增应聘者", "该应聘者已登记过，是否继续新增？") != DialogResult.OK) return;
            Error error = PublicFunction.DataAcess.AddJobhunter(user);
            // An error_code of 1 means success. The grid is reloaded only in that case, so after a
            // failure the typed values stay in the fields.
            ShowResult(error.error_code == 1, error.error_msg);
            if (error.error_code == 1) LoadJobhunter();
        }

        private void UpdateJobhunter()
        {
            usr_infotab user = Selected;
            if (user == null) return;
            user.USERCNAME = txtName.Text.Trim();
            user.TELPHONE = txtTel.Text.Trim();
            // With no job selected, the candidate keeps its existing WantedJob.
            if (SelectedJob != null) user.WantedJob = SelectedJob.StationID;
            Error error = PublicFunction.DataAcess.UpdateJobhunter(user);
            ShowResult(error.error_code == 1, error.error_msg);
            // The grid reloads whatever the outcome, and the reload replaces the locally edited
            // object with the server's data.
            LoadJobhunter();
        }

        private void DeleteJobhunter()
        {
            usr_infotab user = Selected;
            // Nothing is deleted when no row is selected or the confirmation returns anything
            // other than OK.
            if (user == null || PublicFunction.ShowMessageBox("删除应聘者", "确定删除 " + user.USERCNAME + "？") != DialogResult.OK) return;
            ShowDone(PublicFunction.DataAcess.DeleteJobhunter(user.USERID), "删除");
            LoadJobhunter();
        }

        private void EliminateJobhunter()
        {
            usr_infotab user = Selected;
            if (user == null) return;
            ShowDone(PublicFunction.DataAcess.JobhunterEliminate(user.USERID), "淘汰");
            LoadJobhunter();
        }

        private void Audition()
        {
            usr_infotab user = Selected;
            if (user == null) return;
            // The candidate's current LOGINSTATUS is sent as it was read into the grid.
            ShowDone(PublicFunction.DataAcess.UpdateJobhunterAudition(user.USERID, txtVerdict.Text, cmbAudition.SelectedIndex + 1, user.LOGINSTATUS), "终审");
            LoadJobhunter();
        }

        private void Reexamine()
        {
            usr_infotab user = Selected;
            if (user == null || SelectedJob == null) return;
            // A job must be selected, since the re-interview is booked for that station. A
            // non-null returned record counts as success.
            usr_infotab again = PublicFunction.DataAcess.AddReexamining(user.USERID, SelectedJob.StationID, PublicFunction.GetOrderDateTime(dtpOrder.Value));
            ShowDone(again != null, "复试预约");
            LoadJobhunter();
        }
        #endregion

        #region 简历
        private void UploadResume()
        {
            usr_infotab user = Selected;
            if (user == null) return;
            using (OpenFileDialog dlg = new OpenFileDialog { Title = "选择简历" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // The existence check uses only the file name, not the full path. Declining the
                // overwrite stops before anything is uploaded.
                if (PublicFunction.DataAcess.IsExistResume(Path.GetFileName(dlg.FileName))
                    && PublicFunction.ShowMessageBox("上传简历", "简历已存在，是否覆盖？") != DialogResult.OK) return;
                string path = PublicFunction.DataAcess.UpLoadFile(dlg.FileName, user.USERID);
                // An empty or null path means the upload failed, and none of the three follow-up
                // calls run.
                if (string.IsNullOrEmpty(path))
                {
                    ShowResult(false, "简历上传失败");
                    return;
                }
                // The same one-element list is passed to both the resume update and the Office
                // conversion.
                List<string> resumes = new List<string> { path };
                PublicFunction.DataAcess.UpdateResume(user.USERID, resumes);
                PublicFunction.DataAcess.OfficeFileConvert(user.USERID, resumes);
                PublicFunction.DataAcess.SendResumeChange(user.USERID, path);
                ShowResult(true, "简历已上传：" + path);
            }
        }

        private void ShowConvertResult()
        {
            usr_infotab user = Selected;
            if (user == null) return;
            // A null list is treated as empty. State 1 shows the result text, state 0 shows 转换中,
            // and any other state shows 转换失败, one "filename → text" line per file.
            List<AsynResult> results = PublicFunction.DataAcess.GetSpellList(user.USERID) ?? new List<AsynResult>();
            PublicFunction.ShowMessageBox("转换结果", results.Count == 0 ? "没有转换结果"
                : string.Join("\n", results.Select(r => r.filename + " → " + (r.state == 1 ? r.result : r.state == 0 ? "转换中" : "转换失败"))));
        }

        /// <summary>
        /// 导入应聘者：前程无忧的表（UserList）交服务端转换，下载简历列表、应聘者列表逐行新增（列：姓名、手机、应聘岗位）
        /// </summary>
        private void ImportExcel()
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Title = "导入应聘者", Filter = "Excel|*.xls;*.xlsx" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                string sheet = null;
                DataTable table = null;
                // Sheet names are tried in this order and the first one that yields a non-null
                // table wins. A workbook that has the 51job sheet is therefore always handled as a
                // 51job import.
                foreach (string name in new[] { PublicFunction._51JobWorkBookName, PublicFunction.ZhiLianWorkBookName, PublicFunction.SysWorkBookName })
                {
                    table = new ExcelHelper(dlg.FileName, name).GetDataFromExcel();
                    if (table != null) { sheet = name; break; }
                }
                if (table == null)
                {
                    ShowResult(false, "未能读取Excel文件");
                    return;
                }
                if (sheet == PublicFunction._51JobWorkBookName)
                {
                    // The workbook is uploaded under the logged-in user's ID and converted on the
                    // server, and no rows are added here. Success means ConvertExcelResume
                    // returned a non-empty string.
                    string path = PublicFunction.DataAcess.UpLoadFile(dlg.FileName, PublicFunction.LoginUserID);
                    ShowDone(!string.IsNullOrEmpty(PublicFunction.DataAcess.ConvertExcelResume(new ResumeInfo { filepath = path, enterpriseid = PublicFunction.EnterpriseID })), "前程无忧简历转换");
                }
                else
                {
                    int count = 0;
                    foreach (DataRow row in table.Rows)
                    {
                        // The sheet must have 姓名 and 手机 columns, because the DataRow indexer
                        // throws ArgumentException for a missing column. A DBNull cell becomes ""
                        // through Convert.ToString.
                        usr_infotab user = new usr_infotab { USERCNAME = Convert.ToString(row["姓名"]), TELPHONE = Convert.ToString(row["手机"]), ENTERPRISEID = PublicFunction.EnterpriseID };
                        // The 应聘岗位 column is optional. A name that matches no station leaves
                        // WantedJob unset.
                        StationType job = table.Columns.Contains("应聘岗位") && PublicFunction.JobList != null ? PublicFunction.JobList.Find(j => j.StationName == Convert.ToString(row["应聘岗位"])) : null;
                        if (job != null) user.WantedJob = job.StationID;
                        if (PublicFunction.DataAcess.AddJobhunter(user).error_code == 1) count++;
                    }
                    // For example, if 8 of 10 rows are added, the message is "导入 8/10". It is
                    // shown in the default style even when the count is 0.
                    ShowResult(true, "导入 " + count + "/" + table.Rows.Count);
                }
                // The grid reloads in both branches, including after a 51job conversion.
                LoadJobhunter();
            }
        }
        #endregion

        /// <summary>
        /// 把选中的应聘者交给面试整理：经一见助手切换模块，参数带 EngagerUUID
        /// </summary>
        private void SendToClerk()
        {
            usr_infotab user = Selected;
            if (user == null) return;
            // These pairs become the message's Data through GetQueryString, which URL-encodes keys
            // and values.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("userid", PublicFunction.LoginUserID);
            dic.Add("EnterPriseId", PublicFunction.EnterpriseID);
            dic.Add("EngagerUUID", user.UUID);
            // srcform carries the module's number, not its name: MeetingPerpetration is 2, so the
            // value is "2".
            dic.Add("srcform", ((short)AppModule.MeetingPerpetration).ToString());
            ProcessMsg msg = new ProcessMsg { MainCode = MsgMainCode.MainFormQuit, SrcApp = AppModule.MeetingPerpetration, DesApp = AppModule.InterviewClerk, Data = ApplicationHelp.GetQueryString(dic) };
            // AppDic must hold a title for YiJianAssistant, because the indexer throws
            // KeyNotFoundException otherwise. The message is serialized with
            // ObjectSerializer.TToStr before it is sent to that window.
            CopyData.SendString(ApplicationHelp.AppDic[AppModule.YiJianAssistant], 0, ObjectSerializer.TToStr(msg));
        }
    }
}
