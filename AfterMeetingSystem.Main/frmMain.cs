/*
 * Hosts the after-interview main window: it builds a MainContent panel, loads meeting materials
 * and candidate records into it, and shows the logged-in user with a clock. The navigation buttons
 * call ModuleChange, which raises MainFormQuit with the target module and a query string and
 * disables the form. They then start tmrHide, which hides the form once the target module's window
 * appears. LoadForm is the way back in: it reparses the query string and reloads everything
 * through LoadData. Several lookups run on thread-pool threads through BeginInvoke and write
 * shared state or call into _content, while label and content updates that must touch controls go
 * through Invoke. A 30-second timer polls the record service, and WM_COPYDATA messages are parsed
 * into ProcessMsg and forwarded to CtrlHelper.
 */
using AfterMeetingSystem.Common;
using AfterMeetingSystem.Main.Common;
using AfterMeetingSystem.Main.UserCtrl;
using RecordSystem.Model;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using WELRIVIO.CombineCommon;
using WELRIVIO.CombineCommon.Ctrl;

namespace AfterMeetingSystem.Main
{
    /// <summary>
    /// Implements IMainForm so a host can route module switches: MainFormQuit carries the hand-over
    /// out, and LoadForm brings this form back with new parameters.
    /// </summary>
    public class frmMain : Form,IMainForm
    {
        [DllImport("user32", EntryPoint = "SetWindowPos")]
        public static extern int SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, int hFlages);

        private delegate void SetFormTopMost();
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        /// <summary>
        /// Disposes the timers and tooltip held in components before the base form, and swallows
        /// any exception from either step, so disposal does not throw out of here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {

            }
        }

        private System.Windows.Forms.Panel panelMainBottom;
        private System.Windows.Forms.Panel panelMainLeft;
        private System.Windows.Forms.Panel panelMainRight;
        /// <summary>
        /// Enabled in InitializeComponent at 1000 ms, so the greeting and clock refresh every
        /// second from construction onward.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Starts hidden with the disconnection text; GetConnectionState shows it when the service
        /// test fails and hides it again when the test passes.
        /// </summary>
        private System.Windows.Forms.Label lb_err;
        /// <summary>
        /// Enabled at 30000 ms, so connection polling starts at construction, not at Load.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Panel panelMainContent;
        /// <summary>
        /// Hidden by default; clicking it registers the media player ActiveX and then closes the
        /// form.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lb_register;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Created disabled; its handler re-enables the close button and the title panel.
        /// </summary>
        private System.Windows.Forms.Timer tmr_closeEnable;
        private DevComponents.DotNetBar.PanelEx pnl_top_offset;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lblMsgLogin;
        private System.Windows.Forms.Label lb_logUser;
        private System.Windows.Forms.PictureBox logo;
        private TYControl.ButtonEx btn_mix;
        private TYControl.ButtonEx btn_Help;
        private DevComponents.DotNetBar.PanelEx panelMainTitle;
        private XTXK.TY.PowerControl.ImageButton.MyImageButton btn_Aftering;
        private XTXK.TY.PowerControl.ImageButton.MyImageButton btn_Search;
        private XTXK.TY.PowerControl.ImageButton.MyImageButton btn_Meeting;
        private XTXK.TY.PowerControl.ImageButton.MyImageButton btn_Prepare;
        private XTXK.TY.PowerControl.ImageButton.MyImageButton btn_close_small;
        /// <summary>
        /// Started by the navigation buttons after ModuleChange; each tick checks whether the
        /// target module's window exists.
        /// </summary>
        private System.Windows.Forms.Timer tmrHide;

        private IContainer components = null;
        /// <summary>
        /// Lays out a borderless, maximized 1366x768 window: a 62-px title bar with the navigation
        /// buttons, an 8-px strip, 10-px side panels, a 25-px status bar, and a content panel
        /// anchored on all sides.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.panelMainContent = new System.Windows.Forms.Panel();
            this.lb_register = new DevComponents.DotNetBar.LabelX();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmr_closeEnable = new System.Windows.Forms.Timer(this.components);
            this.panelMainRight = new System.Windows.Forms.Panel();
            this.panelMainLeft = new System.Windows.Forms.Panel();
            this.panelMainBottom = new System.Windows.Forms.Panel();
            this.lblMsgLogin = new System.Windows.Forms.Label();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_err = new System.Windows.Forms.Label();
            this.pnl_top_offset = new DevComponents.DotNetBar.PanelEx();
            this.lb_logUser = new System.Windows.Forms.Label();
            this.logo = new System.Windows.Forms.PictureBox();
            this.btn_mix = new TYControl.ButtonEx();
            this.btn_Help = new TYControl.ButtonEx();
            this.panelMainTitle = new DevComponents.DotNetBar.PanelEx();
            this.btn_Aftering = new XTXK.TY.PowerControl.ImageButton.MyImageButton();
            this.btn_Search = new XTXK.TY.PowerControl.ImageButton.MyImageButton();
            this.btn_Meeting = new XTXK.TY.PowerControl.ImageButton.MyImageButton();
            this.btn_Prepare = new XTXK.TY.PowerControl.ImageButton.MyImageButton();
            this.btn_close_small = new XTXK.TY.PowerControl.ImageButton.MyImageButton();
            this.tmrHide = new System.Windows.Forms.Timer(this.components);
            this.panelMainContent.SuspendLayout();
            this.panelMainBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            this.panelMainTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 30000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // panelMainContent
            // 
            this.panelMainContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMainContent.BackColor = System.Drawing.Color.Transparent;
            this.panelMainContent.Controls.Add(this.lb_register);
            this.panelMainContent.Location = new System.Drawing.Point(11, 70);
            this.panelMainContent.Name = "panelMainContent";
            this.panelMainContent.Size = new System.Drawing.Size(1344, 673);
            this.panelMainContent.TabIndex = 10;
            // 
            // lb_register
            // 
            // 
            // 
            // 
            this.lb_register.BackgroundStyle.Class = "";
            this.lb_register.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_register.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lb_register.ForeColor = System.Drawing.Color.Red;
            this.lb_register.Location = new System.Drawing.Point(519, 305);
            this.lb_register.Name = "lb_register";
            this.lb_register.Size = new System.Drawing.Size(260, 31);
            this.lb_register.TabIndex = 0;
            this.lb_register.Visible = false;
            this.lb_register.Click += new System.EventHandler(this.lb_register_Click);
            // 
            // tmr_closeEnable
            // 
            this.tmr_closeEnable.Interval = 2000;
            this.tmr_closeEnable.Tick += new System.EventHandler(this.tmr_closeEnable_Tick);
            // 
            // panelMainRight
            // 
            this.panelMainRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelMainRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelMainRight.Location = new System.Drawing.Point(1356, 70);
            this.panelMainRight.Name = "panelMainRight";
            this.panelMainRight.Size = new System.Drawing.Size(10, 673);
            this.panelMainRight.TabIndex = 9;
            // 
            // panelMainLeft
            // 
            this.panelMainLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelMainLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMainLeft.Location = new System.Drawing.Point(0, 70);
            this.panelMainLeft.Name = "panelMainLeft";
            this.panelMainLeft.Size = new System.Drawing.Size(10, 673);
            this.panelMainLeft.TabIndex = 8;
            // 
            // panelMainBottom
            // 
            this.panelMainBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelMainBottom.Controls.Add(this.lblMsgLogin);
            this.panelMainBottom.Controls.Add(this.lb_Msg);
            this.panelMainBottom.Controls.Add(this.lb_err);
            this.panelMainBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMainBottom.Location = new System.Drawing.Point(0, 743);
            this.panelMainBottom.Name = "panelMainBottom";
            this.panelMainBottom.Size = new System.Drawing.Size(1366, 25);
            this.panelMainBottom.TabIndex = 7;
            // 
            // lblMsgLogin
            // 
            this.lblMsgLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMsgLogin.AutoSize = true;
            this.lblMsgLogin.ForeColor = System.Drawing.Color.Red;
            this.lblMsgLogin.Location = new System.Drawing.Point(1235, 6);
            this.lblMsgLogin.Name = "lblMsgLogin";
            this.lblMsgLogin.Size = new System.Drawing.Size(0, 12);
            this.lblMsgLogin.TabIndex = 2;
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(20, 7);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(0, 12);
            this.lb_Msg.TabIndex = 1;
            // 
            // lb_err
            // 
            this.lb_err.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_err.AutoSize = true;
            this.lb_err.BackColor = System.Drawing.Color.Transparent;
            this.lb_err.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_err.ForeColor = System.Drawing.Color.Red;
            this.lb_err.Location = new System.Drawing.Point(863, 4);
            this.lb_err.Name = "lb_err";
            this.lb_err.Size = new System.Drawing.Size(127, 17);
            this.lb_err.TabIndex = 0;
            this.lb_err.Text = "· 与记录服务断开连接!";
            this.lb_err.Visible = false;
            // 
            // pnl_top_offset
            // 
            this.pnl_top_offset.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_top_offset.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnl_top_offset.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top_offset.Location = new System.Drawing.Point(0, 62);
            this.pnl_top_offset.Name = "pnl_top_offset";
            this.pnl_top_offset.Size = new System.Drawing.Size(1366, 8);
            this.pnl_top_offset.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnl_top_offset.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnl_top_offset.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnl_top_offset.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnl_top_offset.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBorder;
            this.pnl_top_offset.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.pnl_top_offset.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuText;
            this.pnl_top_offset.Style.GradientAngle = 90;
            this.pnl_top_offset.TabIndex = 11;
            // 
            // lb_logUser
            // 
            this.lb_logUser.AutoSize = true;
            this.lb_logUser.BackColor = System.Drawing.Color.Transparent;
            this.lb_logUser.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_logUser.ForeColor = System.Drawing.Color.White;
            this.lb_logUser.Location = new System.Drawing.Point(176, 25);
            this.lb_logUser.Name = "lb_logUser";
            this.lb_logUser.Size = new System.Drawing.Size(46, 13);
            this.lb_logUser.TabIndex = 2;
            this.lb_logUser.Text = "您好：";
            // 
            // logo
            // 
            this.logo.BackColor = System.Drawing.Color.Transparent;
            this.logo.Image = global::AfterMeetingSystem.Main.Properties.Resources.logo_03;
            this.logo.Location = new System.Drawing.Point(43, 12);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(99, 38);
            this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.logo.TabIndex = 3;
            this.logo.TabStop = false;
            // 
            // btn_mix
            // 
            this.btn_mix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_mix.BackColor = System.Drawing.Color.Transparent;
            this.btn_mix.BackgroundImage = global::AfterMeetingSystem.Main.Properties.Resources.Mix_white;
            this.btn_mix.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_mix.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_mix.DefaultImage = global::AfterMeetingSystem.Main.Properties.Resources.Mix_white;
            this.btn_mix.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_mix.DispalyText = "";
            this.btn_mix.DownImage = global::AfterMeetingSystem.Main.Properties.Resources.Mix_Hover;
            this.btn_mix.EnabledImage = global::AfterMeetingSystem.Main.Properties.Resources.Mix_Normal;
            this.btn_mix.HoverImage = global::AfterMeetingSystem.Main.Properties.Resources.Mix_Hover;
            this.btn_mix.Location = new System.Drawing.Point(1322, 2);
            this.btn_mix.Name = "btn_mix";
            this.btn_mix.Size = new System.Drawing.Size(18, 18);
            this.btn_mix.TabIndex = 12;
            this.btn_mix.TooTipEx = "最小化";
            this.btn_mix.Click += new System.EventHandler(this.btn_mix_Click);
            // 
            // btn_Help
            // 
            this.btn_Help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Help.BackColor = System.Drawing.Color.Transparent;
            this.btn_Help.BackgroundImage = global::AfterMeetingSystem.Main.Properties.Resources.Help_Normal;
            this.btn_Help.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Help.DefaultImage = global::AfterMeetingSystem.Main.Properties.Resources.Help_Normal;
            this.btn_Help.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Help.DispalyText = "";
            this.btn_Help.DownImage = global::AfterMeetingSystem.Main.Properties.Resources.Help_Hover;
            this.btn_Help.EnabledImage = global::AfterMeetingSystem.Main.Properties.Resources.Help_Normal;
            this.btn_Help.HoverImage = global::AfterMeetingSystem.Main.Properties.Resources.Help_Hover;
            this.btn_Help.Location = new System.Drawing.Point(1344, 6);
            this.btn_Help.Name = "btn_Help";
            this.btn_Help.Size = new System.Drawing.Size(18, 18);
            this.btn_Help.TabIndex = 12;
            this.btn_Help.TooTipEx = "帮助";
            this.btn_Help.Visible = false;
            // 
            // panelMainTitle
            // 
            this.panelMainTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelMainTitle.Controls.Add(this.btn_Aftering);
            this.panelMainTitle.Controls.Add(this.btn_Search);
            this.panelMainTitle.Controls.Add(this.btn_Meeting);
            this.panelMainTitle.Controls.Add(this.btn_Prepare);
            this.panelMainTitle.Controls.Add(this.btn_Help);
            this.panelMainTitle.Controls.Add(this.btn_mix);
            this.panelMainTitle.Controls.Add(this.btn_close_small);
            this.panelMainTitle.Controls.Add(this.logo);
            this.panelMainTitle.Controls.Add(this.lb_logUser);
            this.panelMainTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMainTitle.Location = new System.Drawing.Point(0, 0);
            this.panelMainTitle.Name = "panelMainTitle";
            this.panelMainTitle.Size = new System.Drawing.Size(1366, 62);
            this.panelMainTitle.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.panelMainTitle.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.panelMainTitle.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.panelMainTitle.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelMainTitle.TabIndex = 5;
            // 
            // btn_Aftering
            // 
            this.btn_Aftering.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btn_Aftering.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(106)))), ((int)(((byte)(121)))));
            this.btn_Aftering.DefaultImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_humanresourse_focus;
            this.btn_Aftering.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Aftering.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.btn_Aftering.DisableImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_humanresourse_focus;
            this.btn_Aftering.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(110)))), ((int)(((byte)(42)))));
            this.btn_Aftering.DownImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_humanresourse_focus;
            this.btn_Aftering.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Aftering.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(106)))), ((int)(((byte)(121)))));
            this.btn_Aftering.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(110)))), ((int)(((byte)(42)))));
            this.btn_Aftering.HotImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_humanresourse_focus;
            this.btn_Aftering.ImageSize = new System.Drawing.Size(104, 60);
            this.btn_Aftering.Location = new System.Drawing.Point(1096, 1);
            this.btn_Aftering.Name = "btn_Aftering";
            this.btn_Aftering.Size = new System.Drawing.Size(104, 60);
            this.btn_Aftering.TabIndex = 16;
            // 
            // btn_Search
            // 
            this.btn_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btn_Search.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(106)))), ((int)(((byte)(121)))));
            this.btn_Search.DefaultImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_appoint_default;
            this.btn_Search.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Search.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.btn_Search.DisableImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_appoint_unuse;
            this.btn_Search.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(110)))), ((int)(((byte)(42)))));
            this.btn_Search.DownImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_appoint_click;
            this.btn_Search.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Search.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(106)))), ((int)(((byte)(121)))));
            this.btn_Search.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(110)))), ((int)(((byte)(42)))));
            this.btn_Search.HotImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_appoint_focus;
            this.btn_Search.ImageSize = new System.Drawing.Size(118, 60);
            this.btn_Search.Location = new System.Drawing.Point(860, 2);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(118, 60);
            this.btn_Search.TabIndex = 15;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_Meeting
            // 
            this.btn_Meeting.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btn_Meeting.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(106)))), ((int)(((byte)(121)))));
            this.btn_Meeting.DefaultImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_videointerview_default;
            this.btn_Meeting.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Meeting.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.btn_Meeting.DisableImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_videointerview_unuse;
            this.btn_Meeting.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(110)))), ((int)(((byte)(42)))));
            this.btn_Meeting.DownImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_videointerview_click;
            this.btn_Meeting.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Meeting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(106)))), ((int)(((byte)(121)))));
            this.btn_Meeting.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(110)))), ((int)(((byte)(42)))));
            this.btn_Meeting.HotImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_videointerview_focus;
            this.btn_Meeting.ImageSize = new System.Drawing.Size(118, 60);
            this.btn_Meeting.Location = new System.Drawing.Point(978, 1);
            this.btn_Meeting.Name = "btn_Meeting";
            this.btn_Meeting.Size = new System.Drawing.Size(118, 60);
            this.btn_Meeting.TabIndex = 14;
            this.btn_Meeting.Click += new System.EventHandler(this.btn_Meeting_Click);
            // 
            // btn_Prepare
            // 
            this.btn_Prepare.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btn_Prepare.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(106)))), ((int)(((byte)(121)))));
            this.btn_Prepare.DefaultImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_resumeinout_default;
            this.btn_Prepare.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Prepare.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.btn_Prepare.DisableImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_resumeinout_unuse;
            this.btn_Prepare.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(110)))), ((int)(((byte)(42)))));
            this.btn_Prepare.DownImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_resumeinout_click;
            this.btn_Prepare.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Prepare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(106)))), ((int)(((byte)(121)))));
            this.btn_Prepare.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(110)))), ((int)(((byte)(42)))));
            this.btn_Prepare.HotImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_resumeinout_focus;
            this.btn_Prepare.ImageSize = new System.Drawing.Size(118, 60);
            this.btn_Prepare.Location = new System.Drawing.Point(742, 2);
            this.btn_Prepare.Name = "btn_Prepare";
            this.btn_Prepare.Size = new System.Drawing.Size(118, 60);
            this.btn_Prepare.TabIndex = 13;
            this.btn_Prepare.Click += new System.EventHandler(this.btn_Prepare_Click);
            // 
            // btn_close_small
            // 
            this.btn_close_small.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close_small.DefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(106)))), ((int)(((byte)(121)))));
            this.btn_close_small.DefaultImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_returnindex_default;
            this.btn_close_small.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_close_small.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.btn_close_small.DisableImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_returnindex_unuse;
            this.btn_close_small.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(110)))), ((int)(((byte)(42)))));
            this.btn_close_small.DownImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_returnindex_click;
            this.btn_close_small.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_close_small.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(106)))), ((int)(((byte)(121)))));
            this.btn_close_small.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(110)))), ((int)(((byte)(42)))));
            this.btn_close_small.HotImage = global::AfterMeetingSystem.Main.Properties.Resources.nav_ic_returnindex_focus;
            this.btn_close_small.ImageSize = new System.Drawing.Size(118, 60);
            this.btn_close_small.Location = new System.Drawing.Point(1200, 1);
            this.btn_close_small.Name = "btn_close_small";
            this.btn_close_small.Size = new System.Drawing.Size(118, 60);
            this.btn_close_small.TabIndex = 11;
            this.btn_close_small.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // tmrHide
            // 
            this.tmrHide.Tick += new System.EventHandler(this.tmrHide_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1366, 768);
            this.Controls.Add(this.panelMainContent);
            this.Controls.Add(this.panelMainRight);
            this.Controls.Add(this.panelMainLeft);
            this.Controls.Add(this.panelMainBottom);
            this.Controls.Add(this.pnl_top_offset);
            this.Controls.Add(this.panelMainTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "面试整理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.panelMainContent.ResumeLayout(false);
            this.panelMainBottom.ResumeLayout(false);
            this.panelMainBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            this.panelMainTitle.ResumeLayout(false);
            this.panelMainTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Null only if MainContent construction throws in the constructor; ModuleChange returns
        /// early in that case.
        /// </summary>
        private MainContent _content  = null;
        
        /// <summary>
        /// Written by the background lookup in ShowLoginUser and read by timer1_Tick; stays empty
        /// until that lookup finds the user.
        /// </summary>
        private string _UserName = "";
        /// <summary>
        /// Set either by MainContent's user-change callback or by LoadEngager, whichever runs last.
        /// </summary>
        private Procedure _SelectedProcedure = null;//面试记录
        private usr_infotab _SelectedEngager = null;//应试者

        private string MrCloudPlayer = "";//采集端
        /// <summary>
        /// Candidate UUID that decides in LoadData whether to look up that candidate's records;
        /// empty means LoadProcedureData is called with null instead.
        /// </summary>
        private string _EngagerIDFromPrepare = string.Empty;//从会前传过来的应试者ID

        private Stopwatch totalStopWatch = new Stopwatch();


        /// <summary>
        /// PrepareID is the EngagerUUID taken from the command line, empty when none was given, and
        /// srcApp is the module named by srcform.
        /// </summary>
        public frmMain(string PrepareID, AppModule srcApp)
        {
            this._srcApp = srcApp;
            totalStopWatch.Start();

            // Three of these names, 一见助手, 面试准备 and 面试记录, are the strings that _StartProcessName is
            // set to and that tmrHide_Tick compares and searches for.
            ApplicationHelp.AppDic= new Dictionary<AppModule, string>() { { AppModule.Assistant, "一见助手" }, { AppModule.Prepare, "面试准备" }, { AppModule.Record, "面试记录" }, { AppModule.Bidding, "面试整理" } };

            // Must run before the lines below, which use panelMainTitle's handle and add to
            // panelMainContent.
            InitializeComponent();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint |// 不使用GDI 绘制
                     ControlStyles.OptimizedDoubleBuffer //在缓冲区绘制控件 防止闪烁
                , true);
            _EngagerIDFromPrepare = PrepareID;
            // Drawing of the title panel is suspended while the content is built. It is released
            // further down even if MainContent construction throws, because the catch only logs.
            PublicFunction.LockWindowUpdate(panelMainTitle.Handle);
            try
            {
                Log4netHelper.LogInfo(typeof(frmMain), "加载MainContent 开始");
                ///加载面试内容
                _content = new MainContent(this, PrepareID);
                // Keeps _SelectedProcedure in step with the user chosen inside the content panel.
                _content.OnUserMessage += new MainContent.UserMessageEventHandle(_content_OnUserMessage);
                _content.Dock = DockStyle.Fill;
                panelMainContent.Controls.Add(_content);
                Log4netHelper.LogInfo(typeof(frmMain), "加载MainContent 完成");
                _StartProcessName = null;
            }
            catch (Exception ex)
            {
                Log4netHelper.LogError(ex);
            }

            if (ConfigurationManager.AppSettings["MrCloudPlayer"] != null)
            {
                MrCloudPlayer = ConfigurationManager.AppSettings["MrCloudPlayer"];
            }
            else
            {
                // Used when the MrCloudPlayer app setting is absent.
                MrCloudPlayer = @"C:\MrCloud\MrCloudPlayerSetup.exe";
            }
            // Passing IntPtr.Zero releases the redraw lock taken on the title panel above.
            PublicFunction.LockWindowUpdate(IntPtr.Zero);
            CtrlHelper.NewCtrlHelper(this);
            AnimateHelp.AnimateWindowIn(this, 300);//动画显示

        }

        /// <summary>
        /// 用户切换时回调
        /// </summary>
        /// <param name="_Procedure"></param>
        void _content_OnUserMessage(Procedure _Procedure)
        {
            _SelectedProcedure = _Procedure;
        }

        /// <summary>
        /// 显示登录用户
        /// </summary>
        private void ShowLoginUser()
        {
            // Runs on a thread-pool thread. timer1 picks up _UserName on its next one-second tick,
            // so the greeting shows no name until the lookup finishes.
            Action ac = delegate
            {
                #region    查找登陆成功的用户名
                    // With no UserId the lookup is skipped and the greeting keeps an empty name.
                    if (!string.IsNullOrEmpty(ApplicationObject.UserId))
                    {
                        Log4netHelper.LogInfo(this.GetType(), string.Format("当前登录用户"));
                        BLL.EngagerBLL ebll = new BLL.EngagerBLL();
                        usr_infotab usr = ebll.GetEngagerByID(ApplicationObject.UserId);
                        // USERID is written into the existing LoginUser before the result is
                        // checked, so it holds the id even when no user is found; on success the
                        // whole object is replaced by the fetched record.
                        ApplicationObject.LoginUser.USERID = ApplicationObject.UserId;
                        if (usr != null)
                        {
                            _UserName = usr.USERCNAME;
                            ApplicationObject.LoginUser = usr;
                            Log4netHelper.LogInfo(this.GetType(), string.Format("当前登录用户id:[{0}],用户名：【{1}】", ApplicationObject.UserId, _UserName));
                        }                     
                    }
                #endregion
            };
            // Fire-and-forget: LoadData continues at once without waiting for the name.
            ac.BeginInvoke(null, null);
        }

        /// <summary>
        /// Runs on the first show; later returns through LoadForm call LoadData again themselves.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            Log4netHelper.LogInfo(this.GetType(), "进入frmMain_Load");
            LoadData();

            Log4netHelper.LogInfo(this.GetType(), "置顶完成");
        }

        /// <summary>
        /// Hands over to the assistant module and leaves hiding to tmrHide; this button does not
        /// close the form.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            try
            {
                Log4netHelper.LogInfo(this.GetType(), "Close");
                ModuleChange(AppModule.Assistant);
                // The name is set after ModuleChange raises MainFormQuit, and the timer is started
                // last, so its first tick already sees the name.
                _StartProcessName = "一见助手";
                this.tmrHide.Enabled = true;
            }
            catch (Exception)
            {


            } 
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Log4netHelper.LogInfo(this.GetType(), "Close");
                // Closing the form also hands control back to the assistant module.
                ModuleChange(AppModule.Assistant);

            }
            catch (Exception)
            {


            } 
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // HH gives a 24-hour clock; the greeting shows no name until _UserName has been
            // filled.
            lb_logUser.Text = "您好：" + _UserName + "         " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        #region 实现注册、IMainForm接口

        public event EventHandler<BackEventAgrs> MainFormTurnTo = null;

        /// <summary>
        /// Raised by ModuleChange with SrcForm set to Bidding, the target in DesForm and the query
        /// string in Data.
        /// </summary>
        public event EventHandler<BackEventAgrs> MainFormQuit = null;


        /// <summary>
        /// Shows the form again with a 500 ms animation, applies any new user, enterprise and
        /// candidate, and then reloads everything.
        /// </summary>
        public void LoadForm(BackEventAgrs e)
        {
            Log4netHelper.LogInfo(typeof(frmMain), "通过模块跳转实现显示"+ DateTime.Now.ToString());
            AnimateHelp.AnimateWindowIn(this, 500);//动画显示
     
            // With a null name, no branch of tmrHide_Tick matches, so a pending hide does nothing
            // once this form is shown again.
            _StartProcessName = null;
            //处理参数
            if (e.Data != null)
            {
                Dictionary<string, string> dic = ApplicationHelp.QueryStringToDic(e.Data.ToString());
                if (dic.ContainsKey("userid")) ApplicationObject.UserId = dic["userid"];
                if (dic.ContainsKey("EnterPriseId")) ApplicationObject.EnterPriseId = dic["EnterPriseId"];
                // A missing EngagerUUID clears the previous candidate, so LoadData falls back to
                // LoadProcedureData(null). When e.Data is null, the user, enterprise and candidate
                // from the last call are all kept.
                if (dic.ContainsKey("EngagerUUID")) _EngagerIDFromPrepare = dic["EngagerUUID"];
                else
                {
                    _EngagerIDFromPrepare = "";
                }
                _srcApp = e.SrcForm;
            }
         
            LoadData();
        }

        /// <summary>
        /// Drops the selected candidate and empties the content panel; _SelectedProcedure is left
        /// unchanged.
        /// </summary>
        public void ClearForm()
        {
            _SelectedEngager = null;
            _content.ClearData();
        }

        public AppModule App
        {
            get
            {
                return _app;
            }
            set
            {
                _app=value;
            }
        }

        public AppModule SrcApp
        {
            get
            {
                return _srcApp;
            }
            set
            {
                _srcApp = value;
            }
        }
        AppModule _app = AppModule.Bidding;
        AppModule _srcApp = AppModule.None;
        /// <summary>
        /// Title of the module window tmrHide waits for; null makes every tick do nothing.
        /// </summary>
        string _StartProcessName = null;
        #endregion

        public void Quit(BackEventAgrs e)
        { }

        private void LoadData()
        {
            // Record-service parameters are refreshed before any content loads. Content is cleared
            // before materials are reloaded, so nothing from the previous candidate remains.
            ApplicationObject.RefreshRecordServerAdress();//刷新记录参数
            ///加载登陆的领导信息
            ShowLoginUser();                    
              ///加载会议材料
            _content.ClearData();
            // Materials load on the UI thread, while the candidate path below finishes later on a
            // worker thread.
            _content.LoadMeetingMatrial();
            //加载面视人信息
            if (string.IsNullOrEmpty(_EngagerIDFromPrepare))
            {
                Log4netHelper.LogInfo(typeof(frmMain), "直接跳转到会后" + DateTime.Now.ToString());
                _content.LoadProcedureData(null);
            }
            else
            {
                Log4netHelper.LogInfo(typeof(frmMain), "打开历史记录" + DateTime.Now.ToString());
                LoadPrepareEngager(_EngagerIDFromPrepare);
            }

            
        }

        /// <summary>
        /// 从会前传送过来的面试人
        /// </summary>
        /// <param name="EngagerIDFromPrepare"></param>
        private void LoadPrepareEngager(string EngagerIDFromPrepare)
        {
            // Runs on a thread-pool thread so the lookup does not block the UI.
            Action ac = delegate
            {
                BLL.EngagerBLL ebll = new BLL.EngagerBLL();
                List<usr_infotab> elist = ebll.GetEngagerListByUUID(EngagerIDFromPrepare);
                if (elist == null) return;
                // Only records whose LOGINSTATUS equals 4 are passed on. An empty result is still
                // passed on, but a null list loads nothing.
                List<usr_infotab> ulist = elist.FindAll(item => item.LOGINSTATUS == 4);
                // Called from the worker thread, so MainContent.LoadProcedureData runs off the UI
                // thread.
                this._content.LoadProcedureData(ulist);
            };
            ac.BeginInvoke(null, null);
        }

        private delegate void LoadFormClose();
        /// <summary>
        /// GetProcedureByEngager runs synchronously on whichever thread calls this, with an empty
        /// first argument and the candidate's USERID.
        /// </summary>
        internal void LoadEngager(usr_infotab Engager)
        {
            BLL.EngagerBLL ebll = new BLL.EngagerBLL();
            _SelectedEngager = Engager;
            // A null engager clears the procedure and returns before IsLookHistory is set.
            if (_SelectedEngager != null)
                _SelectedProcedure = ebll.GetProcedureByEngager("", _SelectedEngager.USERID);
            else
            {
                _SelectedProcedure = null;
                return;
            }
            // Set only when a candidate is given, before the procedure is opened.
            ApplicationObject.IsLookHistory = true;
            // The UI work is marshalled through Invoke, so this method can be called from a worker
            // thread.
            Invoke(new MethodInvoker(
                delegate()
                {
                    ToolTipBox.ShowToolTipBox(MsgType.Default, "面试记录打开中...", 1000);
                    _content.LoadProcedure(_SelectedProcedure, _SelectedEngager);
                    this.panelMainTitle.Refresh();
                })
            );

        }
        #region 置顶相关
        private delegate void SetLinkText(bool visable);
        private void timer2_Tick(object sender, EventArgs e)
        {
            // BeginInvoke keeps the network test off the UI thread; a test slower than 30 s can
            // still be running when the next tick starts another.
            Action ac = GetConnectionState;
            ac.BeginInvoke(null, null);
        }

        private void InvokeSetLinkText(bool visable)
        {
            this.lb_err.Visible = visable;
        }

        private void GetConnectionState()
        {
            // The connection test runs off the UI thread, and only the label change goes back
            // through Invoke. The label is shown when the test fails.
            bool success = DataExchangeWithUrl.TestConnection();//连接成功标志

            SetLinkText setLinkText = new SetLinkText(InvokeSetLinkText);
            // Invoke waits until the UI thread has applied the visibility change.
            this.Invoke(setLinkText, new object[] { !success });
        }

        #endregion

        private void tmr_closeEnable_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer stops itself on the first tick, 2000 ms after it is enabled.
            tmr_closeEnable.Enabled = false;
            btn_close_small.Enabled = true;
            this.panelMainTitle.Enabled = true;
        }

        private void btn_mix_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void lb_register_Click(object sender, EventArgs e)
        {
            int n = RegisterMediaPlayerActiveX.DllRegisterServer();
            MessageBoxEx.Show("注册成功！请重新进入");
            Log4netHelper.LogInfo(typeof(Program), "注册MediaPlayerActive成功");
            // After registration the form closes, and the user has to open the module again.
            this.Close();

        }

    

        private void btn_Prepare_Click(object sender, EventArgs e)
        {

            // Same sequence as the other navigation buttons: raise the switch, record the window
            // title to wait for, then start polling.
            ModuleChange(AppModule.Prepare);
            _StartProcessName = "面试准备";
            this.tmrHide.Enabled = true;
        }

        /// <summary>
        /// 模块跳转
        /// </summary>
        /// <param name="module"></param>
        private void ModuleChange(AppModule module,bool isSearch=false)
        {
            // The query string carries only userid and EnterPriseId from ApplicationObject, plus
            // DesForm when isSearch is true.
            try
            {
                if (_content == null) return;

                BackEventAgrs e = new BackEventAgrs();
                e.SrcForm = AppModule.Bidding;
                e.DesForm = module;
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("userid", ApplicationObject.UserId);
                dic.Add("EnterPriseId", ApplicationObject.EnterPriseId);

                if (isSearch)
                {
                    // Only the search button adds DesForm=Issue. Every other switch sends just
                    // userid and EnterPriseId.
                    dic.Add("DesForm", "Issue");
                }

                e.Data = ApplicationHelp.GetQueryString(dic);
                // With no subscriber, nothing is handed over, but the form is still disabled and
                // the caller still starts tmrHide.
                if (MainFormQuit != null)
                    MainFormQuit(this, e);
                // The form stays disabled until tmrHide_Tick re-enables it. A null _content
                // returns before this, so the form is neither disabled nor handed over.
                this.Enabled = false;
            }
            catch (Exception)
            {


            } 
        }

        private void btn_Meeting_Click(object sender, EventArgs e)
        {

            ModuleChange(AppModule.Record);
            _StartProcessName = "面试记录";
            this.tmrHide.Enabled = true;
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {

            // Search goes to the assistant module with isSearch set, but the window waited for is
            // titled 面试预约, not 一见助手.
            ModuleChange(AppModule.Assistant, true);
            _StartProcessName = "面试预约";
            this.tmrHide.Enabled = true;
        }

  

        /// <summary>
        /// Polls until the target module's window exists, found by exact title, and only then hides
        /// this form. The titles must match the ones compared here, or the form never hides. With
        /// no Interval set, the timer ticks at the Windows Forms default of 100 ms.
        /// </summary>
        private void tmrHide_Tick(object sender, EventArgs e)
        {
            IntPtr hd;

            if (this._StartProcessName == "面试预约")//面试预约.exe
            {

                hd = FindWindow(null, "面试预约");
                if (hd != IntPtr.Zero)
                {
                    // Stopped before the sleep so that this match is the last tick of the wait.
                    this.tmrHide.Enabled = false;
                    // Sleep blocks the UI thread for the full 2 seconds before hiding. Enabled is
                    // restored here because ModuleChange disabled the form, so the form is usable
                    // when it is shown again.
                    Thread.Sleep(2000);
                    this.Enabled = true;
                    // Hidden rather than closed, so LoadForm can show the same instance again.
                    this.Visible = false;
                }
            }
            else if (this._StartProcessName == "面试准备")
            {

                hd = FindWindow(null, "面试准备");
                if (hd != IntPtr.Zero)
                {
                    this.tmrHide.Enabled = false;

                    Thread.Sleep(2000);
                    this.Enabled = true;
                    this.Visible = false;
                }
            }
            else if (this._StartProcessName == "面试记录")
            {

                hd = FindWindow(null, "面试记录");
                if (hd != IntPtr.Zero)
                {
                    this.tmrHide.Enabled = false;

                    Thread.Sleep(2000);
                    this.Enabled = true;
                    this.Visible = false;
                }
            }
            else if (this._StartProcessName == "一见助手")
            {
                // The assistant branch hides without checking for any window, 2 seconds after the
                // click.
                this.tmrHide.Enabled = false;

                Thread.Sleep(2000);
                this.Enabled = true;
                this.Visible = false;
            }
        }
        /// <summary>
        /// 重载WndProc方法 处理Windows消息
        /// </summary>
        /// <param name="m">表示Windows 消息</param>
        protected override void WndProc(ref Message m)
        {
            // WM_COPYDATA 消息 
            try
            {
                switch (m.Msg)
                {
                    case Win32.WM_COPYDATA:

                        // LParam points to the sender's COPYDATASTRUCT, which is valid only while
                        // this message is being handled, so the string is copied out here.
                        COPYDATASTRUCT mystr = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));

                        // The payload is read as an ANSI, null-terminated string, so the sender
                        // must write it that way.
                        string strMsg = Marshal.PtrToStringAnsi(mystr.lpData);

                        DealWithCopyData(strMsg);
                        break;
                }
            }
            catch (Exception)
            {


            } 
            finally
            {
                // In finally, so every message, including WM_COPYDATA whose parsing threw, still
                // gets default handling.
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// 处理COPYDATA消息
        /// </summary>
        /// <param name="msg"></param>
        private void DealWithCopyData(string msg)
        {
            ProcessMsg pMsg = WELRIVIO.Common.ObjectSerializer.StrToT<ProcessMsg>(msg);
            if (pMsg!=null)
            {
                // Only CtrlGetFocus is handled. Other codes, and a payload that does not
                // deserialize, are ignored.
                switch (pMsg.MainCode)
                {
                    case MsgMainCode.CtrlGetFocus:
                        // Handled synchronously inside WndProc, on the UI thread.
                        CtrlHelper.Instance.DealWithCtrlMsg(pMsg);
                        break;

                    default:
                        break;
                }
            }
        }
    }
}
