/*
 * Shows interviewed candidates in a list on the left and, for an opened interview, seven lists of
 * its record under a header with the interview summary and an export button. Selecting a candidate
 * hands it to the owner form's LoadEngager on a pool thread. LoadProcedure fills the header and
 * lists from the BLL classes and raises OnUserMessage. The current procedure is kept in _procedure
 * and shared by LoadProcedure, LoadMeetingMatrial and the disc export button. LoadProcedureData
 * can be called from any thread because it marshals itself onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AfterMeetingSystem.BLL;
using RecordSystem.Model;

namespace AfterMeetingSystem.Main
{
    /// <summary>
    /// 面试整理的内容：左边是面试过的应聘者，右边是选中应聘者的面试记录（议题、发言、标记、笔记、评论、材料、参与人、录像地址）
    /// </summary>
    public class MainContent : UserControl
    {
        /// <summary>
        /// 打开面试记录时回调
        /// </summary>
        public delegate void UserMessageEventHandle(Procedure _Procedure);
        /// <summary>
        /// Raised at the end of LoadProcedure with the procedure it was given, which may be null.
        /// </summary>
        public event UserMessageEventHandle OnUserMessage;

        /// <summary>
        /// Receives the selected candidate through LoadEngager.
        /// </summary>
        private readonly frmMain _owner;
        /// <summary>
        /// Null when no record is open; export is then disabled and the BLL lookups get a null id.
        /// </summary>
        private Procedure _procedure;
        private readonly ListBox lst_Engager = new ListBox();
        private readonly Label lb_Procedure = new Label();
        /// <summary>
        /// Starts disabled and is enabled only when LoadProcedure receives a procedure.
        /// </summary>
        private readonly Button btn_ExportDisk = new Button { Text = "导出光盘", Dock = DockStyle.Right, Width = 100, Enabled = false };
        private readonly ListBox lst_Theme, lst_Speech, lst_KeyMark, lst_Note, lst_Comment, lst_Material, lst_Participant;

        /// <param name="owner">主窗体，选中的应聘者交给它打开记录（LoadEngager）</param>
        /// <param name="prepareId">从面试准备传来的应聘者UUID；其名单由主窗体按它加载（LoadPrepareEngager）</param>
        public MainContent(frmMain owner, string prepareId)
        {
            _owner = owner;
            // A 4×2 grid with equal 25% columns and 50% rows; the seven lists fill seven of the
            // eight cells.
            TableLayoutPanel record = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 2 };
            for (int i = 0; i < 4; i++)
                record.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            for (int i = 0; i < 2; i++)
                record.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            // The order of these calls sets the cells, filled left to right then top to bottom:
            // themes, speeches, marks and notes on the first row; comments, material and
            // participants on the second.
            lst_Theme = AddList(record, "议题");
            lst_Speech = AddList(record, "发言");
            lst_KeyMark = AddList(record, "标记");
            lst_Note = AddList(record, "笔记");
            lst_Comment = AddList(record, "评论");
            lst_Material = AddList(record, "会议材料");
            lst_Participant = AddList(record, "参与人");
            lb_Procedure.Dock = DockStyle.Fill;
            Panel header = new Panel { Dock = DockStyle.Top, Height = 48 };
            header.Controls.Add(lb_Procedure);
            header.Controls.Add(btn_ExportDisk);
            btn_ExportDisk.Click += btn_ExportDisk_Click;
            GroupBox engagers = new GroupBox { Text = "面试人员", Dock = DockStyle.Left, Width = 220 };
            lst_Engager.Dock = DockStyle.Fill;
            lst_Engager.IntegralHeight = false;
            // Items stay whole usr_infotab objects for the selection handler, while the list
            // displays their USERCNAME property.
            lst_Engager.DisplayMember = "USERCNAME";
            lst_Engager.SelectedIndexChanged += lst_Engager_SelectedIndexChanged;
            engagers.Controls.Add(lst_Engager);
            // The record grid is added first so that, docked last, it fills the space left by the
            // header and the candidate box.
            Controls.Add(record);
            Controls.Add(header);
            Controls.Add(engagers);
        }

        /// <summary>
        /// Wraps a new list in a titled group box and adds it to the next free cell of the panel.
        /// </summary>
        private static ListBox AddList(TableLayoutPanel panel, string title)
        {
            GroupBox box = new GroupBox { Text = title, Dock = DockStyle.Fill };
            ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };
            box.Controls.Add(list);
            panel.Controls.Add(box);
            return list;
        }

        private static void ShowItems<T>(ListBox list, IEnumerable<T> items, Func<T, string> text)
        {
            // Cleared first so a null result leaves the list empty rather than showing the
            // previous record.
            list.Items.Clear();
            if (items != null)
                list.Items.AddRange(items.Select(text).ToArray<object>());
        }

        /// <summary>
        /// 清空应聘者名单和面试记录
        /// </summary>
        public void ClearData()
        {
            // Resets every part of the view, including the candidate list and the open record.
            lst_Engager.Items.Clear();
            _procedure = null;
            lb_Procedure.Text = "";
            btn_ExportDisk.Enabled = false;
            foreach (ListBox list in new[] { lst_Theme, lst_Speech, lst_KeyMark, lst_Note, lst_Comment, lst_Material, lst_Participant })
                list.Items.Clear();
        }

        /// <summary>
        /// 加载当前面试记录的会议材料
        /// </summary>
        public void LoadMeetingMatrial()
        {
            // Passes null when no record is open; each row shows name, memo and url separated by
            // two spaces.
            ShowItems(lst_Material, new ProcedureMaterialBLL().GetAllMaterial(_procedure?.id), m => m.name + "  " + m.memo + "  " + m.url);
        }

        /// <summary>
        /// 显示面试人员；null 为全部已面试的应聘者。可在工作线程调用
        /// </summary>
        public void LoadProcedureData(List<usr_infotab> engagers)
        {
            if (InvokeRequired)
            {
                // Blocks the calling thread until the UI thread has run this method with the same
                // argument, then returns.
                Invoke(new Action<List<usr_infotab>>(LoadProcedureData), engagers);
                return;
            }
            if (engagers == null)
                engagers = new EngagerBLL().SearchEngagerInfos("", "", 0, "", "", null, null, "");
            lst_Engager.Items.Clear();
            if (engagers != null)
                lst_Engager.Items.AddRange(engagers.ToArray());
        }

        private void lst_Engager_SelectedIndexChanged(object sender, EventArgs e)
        {
            usr_infotab engager = lst_Engager.SelectedItem as usr_infotab;
            // Clearing the list also raises this event with no selected item, which is ignored
            // here.
            if (engager == null) return;
            Action ac = () => _owner.LoadEngager(engager);
            // LoadEngager runs on a pool thread so the list stays responsive; anything it does to
            // controls has to be marshalled to the UI thread.
            ac.BeginInvoke(null, null);
        }

        private void btn_ExportDisk_Click(object sender, EventArgs e)
        {
            // Opens the export dialog as a modal child of this control; using disposes it once it
            // closes.
            using (Export.Disk.frmExportDisk form = new Export.Disk.frmExportDisk(_procedure))
                form.ShowDialog(this);
        }

        /// <summary>
        /// 打开应聘者的面试记录
        /// </summary>
        public void LoadProcedure(Procedure procedure, usr_infotab engager)
        {
            _procedure = procedure;
            btn_ExportDisk.Enabled = procedure != null;
            string id = procedure?.id;
            // engager is dereferenced, so it must not be null; with a record the header reads like
            // "<name>：<interview> <start> - <stop>" with the recording url on a second line.
            lb_Procedure.Text = engager.USERCNAME + "：" + (procedure == null ? "无面试记录" : procedure.name + "  " + procedure.start_time
                + " - " + procedure.stop_time + "\r\n录像：" + new ProcedureBLL().GetProcedureRecordUrl(id));
            ShowItems(lst_Theme, new ThemeBLL().GetAllThemeInfoByProID(id), t => t.name + "  " + t.begin_time + "  " + t.memo);
            ShowItems(lst_Speech, new SpeechBll().GetAllSpeechInfoByProID(id), s => s.speakername + "：" + s.content);
            ShowItems(lst_KeyMark, new KeyMarkBLL().GetAllKeyMarkInfoByProID(id, ""), k => k.keyword_name + "  " + k.timestamp);
            ShowItems(lst_Note, new NoteBLL().GetNoteByID(id, false), n => n.writer + "：" + n.content);
            // Comments are looked up for the current logged-in user as well as the interview id.
            ShowItems(lst_Comment, new CommentBLL().CommentList(ApplicationObject.UserId, id, false), c => c.writer + "：" + c.content);
            // Participants flagged is_compere get a host marker after their name.
            ShowItems(lst_Participant, new ParticipantBLL().GetParticipant(id), p => p.name + (p.is_compere ? "（主持）" : ""));
            LoadMeetingMatrial();
            // Subscribers are told after all lists have been refilled.
            if (OnUserMessage != null)
                OnUserMessage(procedure);
        }
    }
}
