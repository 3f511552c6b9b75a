/*
 * Runs the interviewer's main window. On load it starts the capture device from PcDvs.ini, fills
 * both job combos from a cached or fetched station list, and loads the candidate list. Selecting a
 * candidate looks up that candidate's interrupted procedure on the server, which turns Start into
 * Continue, and loads their materials. Start creates or resumes a procedure, previews the device
 * in pnl_Video and pushes a stream named by the procedure ID. Stop ends the stream and the
 * interview. _Interview is non-null only while an interview runs, and the start, stop, selection
 * and closing handlers all branch on it.
 */
using InterviewTerminal.Common;
using RecordSystem.BLL;
using RecordSystem.Common;
using RecordSystem.Main.XmlHelper;
using RecordSystem.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RecordSystem.Main
{
    /// <summary>
    /// 面试记录：面试官的应聘者与岗位，开始/继续/结束面试（采集设备预览并推流），应聘者材料
    /// </summary>
    public class frmMain : Form
    {
        /// <summary>
        /// Never null after the constructor. It is sent as the interview's employer and gives the
        /// procedure's compere name.
        /// </summary>
        private usr_infotab _LoginUser;
        /// <summary>
        /// Empty until Load runs. GetJobName searches it, so an unknown ID is shown as the raw ID.
        /// </summary>
        private List<StationType> _Stations = new List<StationType>();
        private Interview _Interview;           //正在进行的面试
        /// <summary>
        /// Looked up only while no interview runs. It is cleared on every selection change and
        /// after a successful start.
        /// </summary>
        private Procedure _ExceptProcedure;     //所选应聘者中断的面试流程
        /// <summary>
        /// When false, Start refuses to begin and closing skips PcDvs_Unint.
        /// </summary>
        private bool _DeviceInited;
        //采集设备设置（PcDvs.ini [PcDvs]）
        private string _LocalIP, _SvrIP, _DeviceID;
        private int _DeviceType, _DataType, _SvrPort, _LocalPort;

        public frmMain(usr_infotab user)
        {
            // Program.GetLoginUserInfo can return null, so an empty user is substituted to keep
            // the label and interview code from dereferencing null.
            _LoginUser = user ?? new usr_infotab();
            InitializeComponent();
            lb_User.Text = "面试官：" + _LoginUser.USERCNAME;
        }

        #region 窗体
        private IContainer components = null;
        private Label lb_User, lb_Name, lb_Job, lb_Date, lb_To, lb_NewName, lb_NewPhone, lb_NewJob, lb_NewOrder, lb_Msg, lb_Matrial, lb_Spell;
        private TextBox txt_Name, txt_NewName, txt_NewPhone;
        private ComboBox cmb_Job, cmb_NewJob;
        private DateTimePicker dtp_From, dtp_To, dtp_NewOrder;
        private Button btn_Search, btn_Add, btn_Reexam, btn_Start, btn_Stop, btn_AddMatrial, btn_DelMatrial, btn_Spell;
        private ListView lv_Employer;
        private GroupBox gb_Add;
        private Panel pnl_Video;
        private ListBox lst_Matrial, lst_Spell;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control in code at fixed positions and wires all handlers. dtp_From and
        /// dtp_To start unchecked, so LoadEmployer applies no date filter until one is ticked. Both
        /// job combos display StationName of their StationType items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lb_User = NewLabel("", 10, 14);
            this.lb_Name = NewLabel("姓名", 220, 14);
            this.txt_Name = new TextBox { Location = new Point(255, 10), Size = new Size(100, 21) };
            this.lb_Job = NewLabel("岗位", 370, 14);
            this.cmb_Job = new ComboBox { Location = new Point(405, 10), Size = new Size(130, 20), DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "StationName" };
            this.lb_Date = NewLabel("预约", 550, 14);
            this.dtp_From = new DateTimePicker { Location = new Point(585, 10), Size = new Size(120, 21), Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
            this.lb_To = NewLabel("至", 710, 14);
            this.dtp_To = new DateTimePicker { Location = new Point(730, 10), Size = new Size(120, 21), Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
            this.btn_Search = new Button { Text = "查询", Location = new Point(870, 8), Size = new Size(80, 25) };
            this.btn_Search.Click += new EventHandler(this.btn_Search_Click);
            // 
            // lv_Employer：应聘者列表
            // 
            this.lv_Employer = new ListView { Location = new Point(10, 45), Size = new Size(480, 380), View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
            this.lv_Employer.Columns.Add("姓名", 90);
            this.lv_Employer.Columns.Add("电话", 100);
            this.lv_Employer.Columns.Add("应聘岗位", 100);
            this.lv_Employer.Columns.Add("预约时间", 130);
            this.lv_Employer.Columns.Add("状态", 55);
            this.lv_Employer.SelectedIndexChanged += new EventHandler(this.lv_Employer_SelectedIndexChanged);
            // 
            // gb_Add：添加应聘者、复试
            // 
            this.gb_Add = new GroupBox { Text = "添加应聘者 / 复试", Location = new Point(10, 435), Size = new Size(480, 90) };
            this.lb_NewName = NewLabel("姓名", 10, 24);
            this.txt_NewName = new TextBox { Location = new Point(45, 20), Size = new Size(90, 21) };
            this.lb_NewPhone = NewLabel("电话", 150, 24);
            this.txt_NewPhone = new TextBox { Location = new Point(185, 20), Size = new Size(110, 21) };
            this.lb_NewJob = NewLabel("岗位", 310, 24);
            this.cmb_NewJob = new ComboBox { Location = new Point(345, 20), Size = new Size(120, 20), DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "StationName" };
            this.lb_NewOrder = NewLabel("预约", 10, 59);
            this.dtp_NewOrder = new DateTimePicker { Location = new Point(45, 55), Size = new Size(150, 21), Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
            this.btn_Add = new Button { Text = "添加应聘者", Location = new Point(250, 53), Size = new Size(100, 25) };
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            this.btn_Reexam = new Button { Text = "复试", Location = new Point(365, 53), Size = new Size(100, 25) };
            this.btn_Reexam.Click += new EventHandler(this.btn_Reexam_Click);
            this.gb_Add.Controls.AddRange(new Control[] { lb_NewName, txt_NewName, lb_NewPhone, txt_NewPhone, lb_NewJob, cmb_NewJob, lb_NewOrder, dtp_NewOrder, btn_Add, btn_Reexam });
            // 
            // pnl_Video：采集设备预览窗口
            // 
            this.pnl_Video = new Panel { Location = new Point(500, 45), Size = new Size(490, 300), BackColor = Color.Black };
            this.btn_Start = new Button { Text = "开始面试", Location = new Point(500, 355), Size = new Size(120, 30) };
            this.btn_Start.Click += new EventHandler(this.btn_Start_Click);
            this.btn_Stop = new Button { Text = "结束面试", Location = new Point(630, 355), Size = new Size(120, 30), Enabled = false };
            this.btn_Stop.Click += new EventHandler(this.btn_Stop_Click);
            this.lb_Msg = NewLabel("", 760, 363);
            // 
            // 材料、转换结果
            // 
            this.lb_Matrial = NewLabel("材料", 500, 398);
            this.lst_Matrial = new ListBox { Location = new Point(500, 415), Size = new Size(240, 150), HorizontalScrollbar = true };
            this.btn_AddMatrial = new Button { Text = "添加材料", Location = new Point(500, 570), Size = new Size(80, 25) };
            this.btn_AddMatrial.Click += new EventHandler(this.btn_AddMatrial_Click);
            this.btn_DelMatrial = new Button { Text = "删除材料", Location = new Point(590, 570), Size = new Size(80, 25) };
            this.btn_DelMatrial.Click += new EventHandler(this.btn_DelMatrial_Click);
            this.lb_Spell = NewLabel("转换结果", 750, 398);
            this.lst_Spell = new ListBox { Location = new Point(750, 415), Size = new Size(240, 150), HorizontalScrollbar = true };
            this.btn_Spell = new Button { Text = "刷新", Location = new Point(750, 570), Size = new Size(80, 25) };
            this.btn_Spell.Click += new EventHandler(this.btn_Spell_Click);
            // 
            // frmMain
            // 
            this.ClientSize = new Size(1000, 605);
            this.Controls.AddRange(new Control[] { lb_User, lb_Name, txt_Name, lb_Job, cmb_Job, lb_Date, dtp_From, lb_To, dtp_To, btn_Search,
                lv_Employer, gb_Add, pnl_Video, btn_Start, btn_Stop, lb_Msg, lb_Matrial, lst_Matrial, btn_AddMatrial, btn_DelMatrial, lb_Spell, lst_Spell, btn_Spell });
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "面试记录";
            this.Load += new EventHandler(this.frmMain_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmMain_FormClosing);
        }

        private static Label NewLabel(string text, int x, int y)
        {
            return new Label { Text = text, Location = new Point(x, y), AutoSize = true };
        }
        #endregion

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Must precede PcDvs_Init, which takes _LocalIP, _DeviceType and _DataType read here.
            ReadDeviceConfig();
            // A return of 0 counts as success. On failure the form still opens, but Start then
            // warns that the device is not connected.
            _DeviceInited = PcDvsAPI.PcDvs_Init(this.Handle, _LocalIP, _DeviceType, _DataType) == 0;
            if (!_DeviceInited)
            {
                WriteLog.Except("采集设备初始化失败");
            }
            _Stations = GetJobList();
            // Only cmb_Job gets the leading "全部" item. Its empty StationID makes LoadEmployer send
            // no job filter, while cmb_NewJob holds real stations only.
            cmb_Job.Items.Add(new StationType { StationID = "", StationName = "全部" });
            cmb_Job.Items.AddRange(_Stations.ToArray());
            cmb_Job.SelectedIndex = 0;
            cmb_NewJob.Items.AddRange(_Stations.ToArray());
            // With no stations nothing is selected, and SelectedJobID then returns "".
            if (cmb_NewJob.Items.Count > 0)
            {
                cmb_NewJob.SelectedIndex = 0;
            }
            LoadEmployer();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 面试未结束就关闭时，流程留在服务端，下次选中该应聘者可继续面试
            if (_Interview != null)
            {
                // Only the preview and stream are stopped here. No stop time is sent, so the
                // procedure can later be resumed.
                StopDevice();
            }
            if (_DeviceInited)
            {
                // Released only after a successful PcDvs_Init.
                PcDvsAPI.PcDvs_Unint();
            }
        }

        /// <summary>
        /// 读取采集设备设置，推流服务器默认为记录服务
        /// </summary>
        private void ReadDeviceConfig()
        {
            IniFile ini = new IniFile(PublicFunctions.PCDVS_INI);
            _LocalIP = ini.IniReadValue("PcDvs", "LocalIP", "127.0.0.1");
            _LocalPort = ini.ReadInteger("PcDvs", "LocalPort", 0);
            _DeviceType = ini.ReadInteger("PcDvs", "DeviceType", 0);
            _DataType = ini.ReadInteger("PcDvs", "DataType", 0);
            // The push server defaults to the record server read by PublicFunction.ReadSysConfig,
            // and the port defaults to 1935.
            _SvrIP = ini.IniReadValue("PcDvs", "SvrIP", VarPublic.RecordServerIP);
            _SvrPort = ini.ReadInteger("PcDvs", "SvrPort", 1935);
            // This device ID is what StartProcedure and ResumeProcedure receive, and it defaults
            // to the machine name.
            _DeviceID = ini.IniReadValue("PcDvs", "DeviceID", Environment.MachineName);
        }

        #region 岗位、应聘者
        /// <summary>
        /// 岗位列表：先读本地缓存 DB\Job.xml，没有时从平台获取并写入缓存
        /// </summary>
        internal static List<StationType> GetJobList()
        {
            // The cache lives under the executable's folder. GetJobInfoFromXml reads it per
            // EnterpriseID, so each enterprise has its own cached list.
            string fname = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DB", "Job.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(fname));
            JobInfoXml xmlconfig = new JobInfoXml(fname);
            List<StationType> JobList = xmlconfig.GetJobInfoFromXml(VarPublic.EnterpriseID);
            // An empty cached list counts as missing, so the platform is queried and the cache
            // rewritten.
            if (JobList == null || JobList.Count <= 0)
            {
                JobList = DataAcess.GetStationList();
                xmlconfig.WriteJobInfoIntoXml(JobList, VarPublic.EnterpriseID);
            }
            // A null platform result becomes an empty list, so callers can safely call AddRange
            // and Find.
            return JobList ?? new List<StationType>();
        }

        private string GetJobName(string StationID)
        {
            StationType job = _Stations.Find(a => a.StationID == StationID);
            return job == null ? StationID : job.StationName;
        }

        private void LoadEmployer()
        {
            // Each checked picker covers its whole day: From starts at 00:00:00 and To ends at
            // 23:59:59. An unchecked picker sends "", meaning no bound.
            string from = dtp_From.Checked ? dtp_From.Value.ToString("yyyy-MM-dd 00:00:00") : "";
            string to = dtp_To.Checked ? dtp_To.Value.ToString("yyyy-MM-dd 23:59:59") : "";
            StationType job = cmb_Job.SelectedItem as StationType;
            List<usr_infotab> list = DataAcess.GetEmployer(txt_Name.Text.Trim(), job == null ? "" : job.StationID, from, to);
            lv_Employer.Items.Clear();
            foreach (usr_infotab item in list)
            {
                ListViewItem lvi = new ListViewItem(item.USERCNAME);
                lvi.SubItems.Add(item.TELPHONE);
                lvi.SubItems.Add(GetJobName(item.WantedJob));
                lvi.SubItems.Add(item.ORDERDATE);
                // LOGINSTATUS 4 shows 复试, 5 shows 面试中, and every other value shows 待面试.
                lvi.SubItems.Add(item.LOGINSTATUS == 4 ? "复试" : item.LOGINSTATUS == 5 ? "面试中" : "待面试");
                // The row keeps its usr_infotab, which SelectedEmployer reads back.
                lvi.Tag = item;
                lv_Employer.Items.Add(lvi);
            }
        }

        private usr_infotab SelectedEmployer()
        {
            // MultiSelect is off, so at most one row is selected.
            return lv_Employer.SelectedItems.Count > 0 ? (usr_infotab)lv_Employer.SelectedItems[0].Tag : null;
        }

        private string SelectedJobID()
        {
            StationType job = cmb_NewJob.SelectedItem as StationType;
            return job == null ? "" : job.StationID;
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            LoadEmployer();
        }

        private void lv_Employer_SelectedIndexChanged(object sender, EventArgs e)
        {
            usr_infotab employer = SelectedEmployer();
            // State from the previous candidate is cleared first, so deselecting leaves empty
            // lists and no pending resume.
            _ExceptProcedure = null;
            lst_Matrial.Items.Clear();
            lst_Spell.Items.Clear();
            if (employer == null)
            {
                return;
            }
            // Skipped while an interview runs, so the button text and the procedure to resume do
            // not change mid-interview.
            if (_Interview == null)
            {
                _ExceptProcedure = ProcedureBLL.GetExceptProcedure(employer.USERID);
                // A returned procedure with an empty id is treated as none.
                if (_ExceptProcedure != null && string.IsNullOrEmpty(_ExceptProcedure.id))
                {
                    _ExceptProcedure = null;
                }
                btn_Start.Text = _ExceptProcedure == null ? "开始面试" : "继续面试";
            }
            // Materials are fetched fresh by USERID rather than taken from the list row.
            usr_infotab info = DataAcess.GetUserInfoByID(employer.USERID);
            if (info != null && info.MATERIALS != null)
            {
                lst_Matrial.Items.AddRange(info.MATERIALS.ToArray());
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            usr_infotab Jobhunter = new usr_infotab();
            Jobhunter.USERCNAME = txt_NewName.Text.Trim();
            Jobhunter.TELPHONE = txt_NewPhone.Text.Trim();
            Jobhunter.WantedJob = SelectedJobID();
            // Seconds are forced to 00 to match the picker's minute precision.
            Jobhunter.ORDERDATE = dtp_NewOrder.Value.ToString("yyyy-MM-dd HH:mm:00");
            Jobhunter.ENTERPRISEID = VarPublic.EnterpriseID;
            Jobhunter.DEPTID = VarPublic.JobhunterDepartID;
            string id = DataAcess.AddJobhunter(Jobhunter);
            // An empty result or one starting with "-" means failure, and that text is shown in
            // the message.
            if (string.IsNullOrEmpty(id) || id.StartsWith("-"))
            {
                PublicFunction.ShowMessageBox(MsgType.Error, "新增应聘者失败：" + id);
                return;
            }
            txt_NewName.Text = txt_NewPhone.Text = "";
            LoadEmployer();
        }

        private void btn_Reexam_Click(object sender, EventArgs e)
        {
            usr_infotab employer = SelectedEmployer();
            if (employer == null)
            {
                return;
            }
            // Uses the selected candidate, but takes the job and time from the add group box. A
            // null reply means failure.
            if (DataAcess.AddReexamining(employer.USERID, SelectedJobID(), dtp_NewOrder.Value.ToString("yyyy-MM-dd HH:mm:00")) == null)
            {
                PublicFunction.ShowMessageBox(MsgType.Error, "添加复试失败");
                return;
            }
            LoadEmployer();
        }
        #endregion

        #region 面试
        private void btn_Start_Click(object sender, EventArgs e)
        {
            usr_infotab employer = SelectedEmployer();
            // Prevents a second start while an interview is running.
            if (employer == null || _Interview != null)
            {
                return;
            }
            // A non-zero PcDvs_DeviceIsOut result is treated as the device being unplugged.
            if (!_DeviceInited || PcDvsAPI.PcDvs_DeviceIsOut() != 0)
            {
                PublicFunction.ShowMessageBox(MsgType.Warning, "采集设备未连接");
                return;
            }
            Interview interview = new Interview();
            interview.employer = _LoginUser;
            interview.participantlist = new List<usr_infotab> { employer };
            interview.deviceid = _DeviceID;
            interview.IsLive = true;
            Error error;
            // With an interrupted procedure, the same procedure object is resumed. Otherwise a new
            // interview is created and its returned id is used to start the procedure.
            if (_ExceptProcedure != null)
            {
                interview.procedure = _ExceptProcedure;
                error = ProcedureBLL.ResumeProcedure(_ExceptProcedure.id, _DeviceID);
            }
            else
            {
                interview.procedure = new Procedure();
                interview.procedure.name = employer.USERCNAME + "面试";
                interview.procedure.compere = _LoginUser.USERCNAME;
                interview.procedure.start_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                string id = InterviewBLL.StartInterview(interview);
                // Uses the same failure convention as adding a candidate: empty or starting with
                // "-".
                if (string.IsNullOrEmpty(id) || id.StartsWith("-"))
                {
                    PublicFunction.ShowMessageBox(MsgType.Error, "开始面试失败");
                    return;
                }
                interview.procedure.id = id;
                error = ProcedureBLL.StartProcedure(id, _DeviceID);
            }
            // A null Error or any non-zero error_code from either path aborts before the device is
            // touched.
            if (error == null || error.error_code != 0)
            {
                PublicFunction.ShowMessageBox(MsgType.Error, "启动面试流程失败" + (error == null ? "" : "：" + error.error_msg));
                return;
            }
            // 以流程ID推流，录像文件即推流服务器上的同名文件
            interview.Jid = interview.procedure.id;
            // Preview starts before pushing. A push failure only warns, and the interview is still
            // marked as running.
            PcDvsAPI.PcDvs_StartView(pnl_Video.Handle);
            if (PcDvsAPI.PcDvs_StartPlay(interview.Jid, _SvrIP, _SvrPort, _LocalIP, _LocalPort) != 0)
            {
                PublicFunction.ShowMessageBox(MsgType.Warning, "推流失败");
            }
            else if (!InterviewBLL.SetLiveStreamUrl(employer.USERID, "http://" + _SvrIP + ":" + _SvrPort + "/" + interview.Jid + ".mp4"))
            {
                WriteLog.Except("更新直播推流地址失败：" + interview.Jid);
            }
            // State is committed even if the push failed, so Stop remains available to end the
            // procedure.
            _Interview = interview;
            _ExceptProcedure = null;
            btn_Start.Enabled = false;
            btn_Stop.Enabled = true;
            lb_Msg.Text = "正在面试：" + employer.USERCNAME;
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            if (_Interview == null)
            {
                return;
            }
            // The device stops before the stop time is stamped and the interview is ended on the
            // server.
            StopDevice();
            _Interview.procedure.stop_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Error error = InterviewBLL.StopInterviewEx(_Interview);
            // Even on failure the local state is reset below, so the window always returns to
            // idle.
            if (error == null || error.error_code != 0)
            {
                PublicFunction.ShowMessageBox(MsgType.Error, "结束面试失败" + (error == null ? "" : "：" + error.error_msg));
            }
            _Interview = null;
            btn_Start.Enabled = true;
            btn_Stop.Enabled = false;
            btn_Start.Text = "开始面试";
            lb_Msg.Text = "";
            // Reloads the list so the candidate's status column reflects the ended interview.
            LoadEmployer();
        }

        private void StopDevice()
        {
            // Stops in reverse of start order: first the push, then the preview.
            PcDvsAPI.PcDvs_StopPlay(_SvrIP, _SvrPort);
            PcDvsAPI.PcDvs_StopView();
        }
        #endregion

        #region 材料
        private void btn_AddMatrial_Click(object sender, EventArgs e)
        {
            usr_infotab employer = SelectedEmployer();
            if (employer == null)
            {
                return;
            }
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The path returned by PublicFunctions.GetFtpMapPath, not the local path, is
                // checked, listed and saved.
                string filename = PublicFunctions.GetFtpMapPath(dlg.FileName);
                if (!DataAcess.ExistFile(filename))
                {
                    PublicFunction.ShowMessageBox(MsgType.Warning, "文件服务器上没有该材料");
                    return;
                }
                // The item is added before saving, because SaveMatrial posts the whole list box
                // contents.
                lst_Matrial.Items.Add(filename);
                // Office conversion of the file is requested only after the list has been saved.
                if (SaveMatrial(employer, filename))
                {
                    DataAcess.OfficeFileConvert(employer.USERID, new List<string> { filename });
                }
            }
        }

        private void btn_DelMatrial_Click(object sender, EventArgs e)
        {
            usr_infotab employer = SelectedEmployer();
            if (employer == null || lst_Matrial.SelectedItem == null)
            {
                return;
            }
            string filename = (string)lst_Matrial.SelectedItem;
            // Removed first so the saved list omits it. SendMaterialChange is then given the
            // removed file name.
            lst_Matrial.Items.Remove(filename);
            SaveMatrial(employer, filename);
        }

        /// <summary>
        /// 保存材料列表并通知材料变更
        /// </summary>
        private bool SaveMatrial(usr_infotab employer, string filename)
        {
            // The whole material list is replaced on the server, not just the one changed file.
            if (!DataAcess.UpdateMatrial(employer.USERID, lst_Matrial.Items.Cast<string>().ToList()))
            {
                PublicFunction.ShowMessageBox(MsgType.Error, "保存材料失败");
                return false;
            }
            // The change notice is sent only after a successful save.
            DataAcess.SendMaterialChange(employer.USERID, filename);
            return true;
        }

        private void btn_Spell_Click(object sender, EventArgs e)
        {
            usr_infotab employer = SelectedEmployer();
            // Cleared first so no stale results remain when nothing is selected.
            lst_Spell.Items.Clear();
            if (employer == null)
            {
                return;
            }
            List<AsynResult> results = DataAcess.GetSpellList(employer.USERID);
            if (results != null)
            {
                foreach (AsynResult item in results)
                {
                    // Shows the file name without its folder. State 1 shows the result, 0 shows
                    // 转换中, and any other state shows 转换失败.
                    lst_Spell.Items.Add(Path.GetFileName(item.filename) + " → " + (item.state == 1 ? item.result : item.state == 0 ? "转换中" : "转换失败"));
                }
            }
        }
        #endregion
    }
}
