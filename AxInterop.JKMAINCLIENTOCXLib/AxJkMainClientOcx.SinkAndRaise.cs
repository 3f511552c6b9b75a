namespace AxJKMAINCLIENTOCXLib
{
    using System;
    using System.Windows.Forms;

    public partial class AxJkMainClientOcx : AxHost
    {
        /// <summary>
        /// The handler fields of the events in AxJkMainClientOcx.MatrixAndTSEvents.cs and AxJkMainClientOcx.cs.
        /// </summary>
        private _DJkMainClientOcxEvents_OnReceiveDataStationEventHandler s;
        private _DJkMainClientOcxEvents_OnTransparentCommandEventHandler t;
        private _DJkMainClientOcxEvents_OnCtrlMatrixEventHandler u;
        private _DJkMainClientOcxEvents_OnMatrixInEventHandler v;
        private _DJkMainClientOcxEvents_OnMatrixOutEventHandler z;
        private _DJkMainClientOcxEvents_OnTransparentDataEventHandler aa;
        private _DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler ab;
        private _DJkMainClientOcxEvents_OnCameraTrackControlEventHandler ac;
        private _DJkMainClientOcxEvents_OnSetDBSetEventHandler ad;
        private _DJkMainClientOcxEvents_OnCenterXTNOEventHandler ae;
        private _DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler af;
        private _DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler ag;
        private _DJkMainClientOcxEvents_OnTSCtrlMicEventHandler ah;
        private _DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler ai;
        private _DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler aj;
        private _DJkMainClientOcxEvents_OnTSSendMicStateEventHandler ak;
        private _DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler al;
        private _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler am;
        private _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler an;
        private _DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler ao;
        private _DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler ap;
        private _DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler aq;
        private _DJkMainClientOcxEvents_OnServerSxjExEventHandler ar;
        private _DJkMainClientOcxEvents_OnServerAlarmExEventHandler at;
        private _DJkMainClientOcxEvents_OnServerOutExEventHandler au;
        private _DJkMainClientOcxEvents_OnStoreRecordZtEventHandler av;
        private _DJkMainClientOcxEvents_OnCtrlVGAEventHandler aw;
        private _DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler ax;
        private _DJkMainClientOcxEvents_OnDispOnTVEventHandler ay;
        private _DJkMainClientOcxEvents_OnCheckPasswordEventHandler az;
        private _DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler ba;
        private _DJkMainClientOcxEvents_OnSaveModeEventHandler bb;
        private _DJkMainClientOcxEvents_OnSaveModeBakEventHandler bc;
        private _DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler bd;
        private _DJkMainClientOcxEvents_OnServerJSResultMemEventHandler be;
        private _DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler bf;
        private _DJkMainClientOcxEvents_OnDBImageCenterEventHandler bg;
        private _DJkMainClientOcxEvents_OnCtrlTVExEventHandler bh;
        private _DJkMainClientOcxEvents_OnChangeMapEventHandler bi;
        private _DJkMainClientOcxEvents_OnTellLocalIDSEventHandler bj;
        private _DJkMainClientOcxEvents_OnGetDBInfoEventHandler bk;
        private _DJkMainClientOcxEvents_OnCheckTimeEventHandler bl;
        private _DJkMainClientOcxEvents_OnCheckTimeModeEventHandler bm;

        public event _DJkMainClientOcxEvents_OnClientRecordEventHandler OnClientRecord;
        public event _DJkMainClientOcxEvents_OnClientImageEventHandler OnClientImage;
        public event _DJkMainClientOcxEvents_OnClientJZEventHandler OnClientJZ;
        public event _DJkMainClientOcxEvents_OnClientMotionEventHandler OnClientMotion;
        public event _DJkMainClientOcxEvents_OnClientOutEventHandler OnClientOut;
        public event _DJkMainClientOcxEvents_OnClientPlayRecordEventHandler OnClientPlayRecord;
        public event _DJkMainClientOcxEvents_OnClientYTEventHandler OnClientYT;
        public event _DJkMainClientOcxEvents_OnServerSxjEventHandler OnServerSxj;
        public event _DJkMainClientOcxEvents_OnServerAlarmEventHandler OnServerAlarm;
        public event _DJkMainClientOcxEvents_OnServerOutEventHandler OnServerOut;
        public event _DJkMainClientOcxEvents_OnServerJSResultEventHandler OnServerJSResult;
        public event _DJkMainClientOcxEvents_OnServerInfoEventHandler OnServerInfo;
        public event _DJkMainClientOcxEvents_OnServerSxjPointEventHandler OnServerSxjPoint;
        public event _DJkMainClientOcxEvents_OnClientSetPointEventHandler OnClientSetPoint;
        public event _DJkMainClientOcxEvents_OnClientSelectPointEventHandler OnClientSelectPoint;
        public event _DJkMainClientOcxEvents_OnUserInOutEventHandler OnUserInOut;
        public event _DJkMainClientOcxEvents_OnDBImageEventHandler OnDBImage;

        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxJkMainClientOcxEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(JKMAINCLIENTOCXLib._DJkMainClientOcxEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (JKMAINCLIENTOCXLib._DJkMainClientOcx)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnOnCtrlTV(object sender, _DJkMainClientOcxEvents_OnCtrlTVEvent e)
        {
            if (this.OnCtrlTVEvent != null)
            {
                this.OnCtrlTVEvent(sender, e);
            }
        }

        internal void RaiseOnOnServerRecordZt(object sender, _DJkMainClientOcxEvents_OnServerRecordZtEvent e)
        {
            if (this.OnServerRecordZtEvent != null)
            {
                this.OnServerRecordZtEvent(sender, e);
            }
        }

        internal void RaiseOnOnServerAlarmZt(object sender, _DJkMainClientOcxEvents_OnServerAlarmZtEvent e)
        {
            if (this.OnServerAlarmZtEvent != null)
            {
                this.OnServerAlarmZtEvent(sender, e);
            }
        }

        internal void RaiseOnOnServerOutZt(object sender, _DJkMainClientOcxEvents_OnServerOutZtEvent e)
        {
            if (this.OnServerOutZtEvent != null)
            {
                this.OnServerOutZtEvent(sender, e);
            }
        }

        internal void RaiseOnOnServerMotionZt(object sender, _DJkMainClientOcxEvents_OnServerMotionZtEvent e)
        {
            if (this.OnServerMotionZtEvent != null)
            {
                this.OnServerMotionZtEvent(sender, e);
            }
        }

        internal void RaiseOnOnServerVideoLoseZt(object sender, _DJkMainClientOcxEvents_OnServerVideoLoseZtEvent e)
        {
            if (this.OnServerVideoLoseZtEvent != null)
            {
                this.OnServerVideoLoseZtEvent(sender, e);
            }
        }

        internal void RaiseOnOnLinkServer(object sender, _DJkMainClientOcxEvents_OnLinkServerEvent e)
        {
            if (this.OnLinkServerEvent != null)
            {
                this.OnLinkServerEvent(sender, e);
            }
        }

        internal void RaiseOnOnClientJoin(object sender, _DJkMainClientOcxEvents_OnClientJoinEvent e)
        {
            if (this.OnClientJoinEvent != null)
            {
                this.OnClientJoinEvent(sender, e);
            }
        }

        internal void RaiseOnOnClientJSRecord(object sender, _DJkMainClientOcxEvents_OnClientJSRecordEvent e)
        {
            if (this.OnClientJSRecordEvent != null)
            {
                this.OnClientJSRecordEvent(sender, e);
            }
        }

        internal void RaiseOnOnClientCaptureIFrame(object sender, _DJkMainClientOcxEvents_OnClientCaptureIFrameEvent e)
        {
            if (this.OnClientCaptureIFrameEvent != null)
            {
                this.OnClientCaptureIFrameEvent(sender, e);
            }
        }

        internal void RaiseOnOnClientAlarm(object sender, _DJkMainClientOcxEvents_OnClientAlarmEvent e)
        {
            if (this.OnClientAlarmEvent != null)
            {
                this.OnClientAlarmEvent(sender, e);
            }
        }

        internal void RaiseOnOnClientRecord(object sender, _DJkMainClientOcxEvents_OnClientRecordEvent e)
        {
            if (this.OnClientRecord != null)
            {
                this.OnClientRecord(sender, e);
            }
        }

        internal void RaiseOnOnClientImage(object sender, _DJkMainClientOcxEvents_OnClientImageEvent e)
        {
            if (this.OnClientImage != null)
            {
                this.OnClientImage(sender, e);
            }
        }

        internal void RaiseOnOnClientJZ(object sender, _DJkMainClientOcxEvents_OnClientJZEvent e)
        {
            if (this.OnClientJZ != null)
            {
                this.OnClientJZ(sender, e);
            }
        }

        internal void RaiseOnOnClientMotion(object sender, _DJkMainClientOcxEvents_OnClientMotionEvent e)
        {
            if (this.OnClientMotion != null)
            {
                this.OnClientMotion(sender, e);
            }
        }

        internal void RaiseOnOnClientOut(object sender, _DJkMainClientOcxEvents_OnClientOutEvent e)
        {
            if (this.OnClientOut != null)
            {
                this.OnClientOut(sender, e);
            }
        }

        internal void RaiseOnOnClientPlayRecord(object sender, _DJkMainClientOcxEvents_OnClientPlayRecordEvent e)
        {
            if (this.OnClientPlayRecord != null)
            {
                this.OnClientPlayRecord(sender, e);
            }
        }

        internal void RaiseOnOnClientYT(object sender, _DJkMainClientOcxEvents_OnClientYTEvent e)
        {
            if (this.OnClientYT != null)
            {
                this.OnClientYT(sender, e);
            }
        }

        internal void RaiseOnOnServerSxj(object sender, _DJkMainClientOcxEvents_OnServerSxjEvent e)
        {
            if (this.OnServerSxj != null)
            {
                this.OnServerSxj(sender, e);
            }
        }

        internal void RaiseOnOnServerAlarm(object sender, _DJkMainClientOcxEvents_OnServerAlarmEvent e)
        {
            if (this.OnServerAlarm != null)
            {
                this.OnServerAlarm(sender, e);
            }
        }

        internal void RaiseOnOnServerOut(object sender, _DJkMainClientOcxEvents_OnServerOutEvent e)
        {
            if (this.OnServerOut != null)
            {
                this.OnServerOut(sender, e);
            }
        }

        internal void RaiseOnOnServerJSResult(object sender, _DJkMainClientOcxEvents_OnServerJSResultEvent e)
        {
            if (this.OnServerJSResult != null)
            {
                this.OnServerJSResult(sender, e);
            }
        }

        internal void RaiseOnOnServerInfo(object sender, _DJkMainClientOcxEvents_OnServerInfoEvent e)
        {
            if (this.OnServerInfo != null)
            {
                this.OnServerInfo(sender, e);
            }
        }

        internal void RaiseOnOnServerSxjPoint(object sender, _DJkMainClientOcxEvents_OnServerSxjPointEvent e)
        {
            if (this.OnServerSxjPoint != null)
            {
                this.OnServerSxjPoint(sender, e);
            }
        }

        internal void RaiseOnOnClientSetPoint(object sender, _DJkMainClientOcxEvents_OnClientSetPointEvent e)
        {
            if (this.OnClientSetPoint != null)
            {
                this.OnClientSetPoint(sender, e);
            }
        }

        internal void RaiseOnOnClientSelectPoint(object sender, _DJkMainClientOcxEvents_OnClientSelectPointEvent e)
        {
            if (this.OnClientSelectPoint != null)
            {
                this.OnClientSelectPoint(sender, e);
            }
        }

        internal void RaiseOnOnUserInOut(object sender, _DJkMainClientOcxEvents_OnUserInOutEvent e)
        {
            if (this.OnUserInOut != null)
            {
                this.OnUserInOut(sender, e);
            }
        }

        internal void RaiseOnOnDBImage(object sender, _DJkMainClientOcxEvents_OnDBImageEvent e)
        {
            if (this.OnDBImage != null)
            {
                this.OnDBImage(sender, e);
            }
        }

        internal void RaiseOnOnCtrlVGA(object sender, _DJkMainClientOcxEvents_OnCtrlVGAEvent e)
        {
            if (this.aw != null)
            {
                this.aw(sender, e);
            }
        }

        internal void RaiseOnOnCtrlResetVGA(object sender, _DJkMainClientOcxEvents_OnCtrlResetVGAEvent e)
        {
            if (this.ax != null)
            {
                this.ax(sender, e);
            }
        }

        internal void RaiseOnOnDispOnTV(object sender, _DJkMainClientOcxEvents_OnDispOnTVEvent e)
        {
            if (this.ay != null)
            {
                this.ay(sender, e);
            }
        }

        internal void RaiseOnOnCheckPassword(object sender, _DJkMainClientOcxEvents_OnCheckPasswordEvent e)
        {
            if (this.az != null)
            {
                this.az(sender, e);
            }
        }

        internal void RaiseOnOnCtrlVGAandTV(object sender, _DJkMainClientOcxEvents_OnCtrlVGAandTVEvent e)
        {
            if (this.ba != null)
            {
                this.ba(sender, e);
            }
        }

        internal void RaiseOnOnSaveMode(object sender, _DJkMainClientOcxEvents_OnSaveModeEvent e)
        {
            if (this.bb != null)
            {
                this.bb(sender, e);
            }
        }

        internal void RaiseOnOnSaveModeBak(object sender, _DJkMainClientOcxEvents_OnSaveModeBakEvent e)
        {
            if (this.bc != null)
            {
                this.bc(sender, e);
            }
        }

        internal void RaiseOnOnClientJSRecordMem(object sender, _DJkMainClientOcxEvents_OnClientJSRecordMemEvent e)
        {
            if (this.bd != null)
            {
                this.bd(sender, e);
            }
        }

        internal void RaiseOnOnServerJSResultMem(object sender, _DJkMainClientOcxEvents_OnServerJSResultMemEvent e)
        {
            if (this.be != null)
            {
                this.be(sender, e);
            }
        }

        internal void RaiseOnOnClientPlayRecordMem(object sender, _DJkMainClientOcxEvents_OnClientPlayRecordMemEvent e)
        {
            if (this.bf != null)
            {
                this.bf(sender, e);
            }
        }

        internal void RaiseOnOnDBImageCenter(object sender, _DJkMainClientOcxEvents_OnDBImageCenterEvent e)
        {
            if (this.bg != null)
            {
                this.bg(sender, e);
            }
        }

        internal void RaiseOnOnCtrlTVEx(object sender, _DJkMainClientOcxEvents_OnCtrlTVExEvent e)
        {
            if (this.bh != null)
            {
                this.bh(sender, e);
            }
        }

        internal void RaiseOnOnChangeMap(object sender, _DJkMainClientOcxEvents_OnChangeMapEvent e)
        {
            if (this.bi != null)
            {
                this.bi(sender, e);
            }
        }

        internal void RaiseOnOnTellLocalIDS(object sender, _DJkMainClientOcxEvents_OnTellLocalIDSEvent e)
        {
            if (this.bj != null)
            {
                this.bj(sender, e);
            }
        }

        internal void RaiseOnOnGetDBInfo(object sender, _DJkMainClientOcxEvents_OnGetDBInfoEvent e)
        {
            if (this.bk != null)
            {
                this.bk(sender, e);
            }
        }

        internal void RaiseOnOnCheckTime(object sender, _DJkMainClientOcxEvents_OnCheckTimeEvent e)
        {
            if (this.bl != null)
            {
                this.bl(sender, e);
            }
        }

        internal void RaiseOnOnCheckTimeMode(object sender, _DJkMainClientOcxEvents_OnCheckTimeModeEvent e)
        {
            if (this.bm != null)
            {
                this.bm(sender, e);
            }
        }

        internal void RaiseOnOnMartixSyncShow(object sender, _DJkMainClientOcxEvents_OnMartixSyncShowEvent e)
        {
            if (this.OnMartixSyncShowEvent != null)
            {
                this.OnMartixSyncShowEvent(sender, e);
            }
        }

        internal void RaiseOnOnMartixSyncStop(object sender, _DJkMainClientOcxEvents_OnMartixSyncStopEvent e)
        {
            if (this.OnMartixSyncStopEvent != null)
            {
                this.OnMartixSyncStopEvent(sender, e);
            }
        }

        internal void RaiseOnOnMartixSplitScreen(object sender, _DJkMainClientOcxEvents_OnMartixSplitScreenEvent e)
        {
            if (this.OnMartixSplitScreenEvent != null)
            {
                this.OnMartixSplitScreenEvent(sender, e);
            }
        }

        internal void RaiseOnOnMartixClickOneScreen(object sender, _DJkMainClientOcxEvents_OnMartixClickOneScreenEvent e)
        {
            if (this.OnMartixClickOneScreenEvent != null)
            {
                this.OnMartixClickOneScreenEvent(sender, e);
            }
        }

        internal void RaiseOnOnServerAngelEvent(object sender, _DJkMainClientOcxEvents_OnServerAngelEventEvent e)
        {
            if (this.OnServerAngelEventEvent != null)
            {
                this.OnServerAngelEventEvent(sender, e);
            }
        }

        internal void RaiseOnOnServerCameraEvent(object sender, _DJkMainClientOcxEvents_OnServerCameraEventEvent e)
        {
            if (this.OnServerCameraEventEvent != null)
            {
                this.OnServerCameraEventEvent(sender, e);
            }
        }

        internal void RaiseOnOnServerVoiceTalkEvent(object sender, _DJkMainClientOcxEvents_OnServerVoiceTalkEventEvent e)
        {
            if (this.OnServerVoiceTalkEventEvent != null)
            {
                this.OnServerVoiceTalkEventEvent(sender, e);
            }
        }

        internal void RaiseOnOnReceiveData(object sender, _DJkMainClientOcxEvents_OnReceiveDataEvent e)
        {
            if (this.OnReceiveDataEvent != null)
            {
                this.OnReceiveDataEvent(sender, e);
            }
        }

        internal void RaiseOnOnAskAngelCameraZt(object sender, _DJkMainClientOcxEvents_OnAskAngelCameraZtEvent e)
        {
            if (this.OnAskAngelCameraZtEvent != null)
            {
                this.OnAskAngelCameraZtEvent(sender, e);
            }
        }

        internal void RaiseOnOnClientOSD(object sender, _DJkMainClientOcxEvents_OnClientOSDEvent e)
        {
            if (this.OnClientOSDEvent != null)
            {
                this.OnClientOSDEvent(sender, e);
            }
        }

        internal void RaiseOnOnServerAlarmZtEx(object sender, _DJkMainClientOcxEvents_OnServerAlarmZtExEvent e)
        {
            if (this.OnServerAlarmZtEx_ != null)
            {
                this.OnServerAlarmZtEx_(sender, e);
            }
        }

        internal void RaiseOnOnAlarmLinkDB(object sender, _DJkMainClientOcxEvents_OnAlarmLinkDBEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnAlarmLinkDB != null)
            {
                this._DJkMainClientOcxEvents_Event_OnAlarmLinkDB(sender, e);
            }
        }

        internal void RaiseOnOnClientYTEx(object sender, _DJkMainClientOcxEvents_OnClientYTExEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnClientYTEx != null)
            {
                this._DJkMainClientOcxEvents_Event_OnClientYTEx(sender, e);
            }
        }

        internal void RaiseOnOnReceiveDataStation(object sender, _DJkMainClientOcxEvents_OnReceiveDataStationEvent e)
        {
            if (this.s != null)
            {
                this.s(sender, e);
            }
        }

        internal void RaiseOnOnTransparentCommand(object sender, _DJkMainClientOcxEvents_OnTransparentCommandEvent e)
        {
            if (this.t != null)
            {
                this.t(sender, e);
            }
        }

        internal void RaiseOnOnCtrlMatrix(object sender, _DJkMainClientOcxEvents_OnCtrlMatrixEvent e)
        {
            if (this.u != null)
            {
                this.u(sender, e);
            }
        }

        internal void RaiseOnOnMatrixIn(object sender, _DJkMainClientOcxEvents_OnMatrixInEvent e)
        {
            if (this.v != null)
            {
                this.v(sender, e);
            }
        }

        internal void RaiseOnOnMatrixOut(object sender, _DJkMainClientOcxEvents_OnMatrixOutEvent e)
        {
            if (this.z != null)
            {
                this.z(sender, e);
            }
        }

        internal void RaiseOnOnTransparentData(object sender, _DJkMainClientOcxEvents_OnTransparentDataEvent e)
        {
            if (this.aa != null)
            {
                this.aa(sender, e);
            }
        }

        internal void RaiseOnOnServerSxjFromMatrix(object sender, _DJkMainClientOcxEvents_OnServerSxjFromMatrixEvent e)
        {
            if (this.ab != null)
            {
                this.ab(sender, e);
            }
        }

        internal void RaiseOnOnCameraTrackControl(object sender, _DJkMainClientOcxEvents_OnCameraTrackControlEvent e)
        {
            if (this.ac != null)
            {
                this.ac(sender, e);
            }
        }

        internal void RaiseOnOnSetDBSet(object sender, _DJkMainClientOcxEvents_OnSetDBSetEvent e)
        {
            if (this.ad != null)
            {
                this.ad(sender, e);
            }
        }

        internal void RaiseOnOnCenterXTNO(object sender, _DJkMainClientOcxEvents_OnCenterXTNOEvent e)
        {
            if (this.ae != null)
            {
                this.ae(sender, e);
            }
        }

        internal void RaiseOnOnRadarVideoMapGen(object sender, _DJkMainClientOcxEvents_OnRadarVideoMapGenEvent e)
        {
            if (this.af != null)
            {
                this.af(sender, e);
            }
        }

        internal void RaiseOnOnTSCtrlScreenOutput(object sender, _DJkMainClientOcxEvents_OnTSCtrlScreenOutputEvent e)
        {
            if (this.ag != null)
            {
                this.ag(sender, e);
            }
        }

        internal void RaiseOnOnTSCtrlMic(object sender, _DJkMainClientOcxEvents_OnTSCtrlMicEvent e)
        {
            if (this.ah != null)
            {
                this.ah(sender, e);
            }
        }

        internal void RaiseOnOnTSCtrlCenterSys(object sender, _DJkMainClientOcxEvents_OnTSCtrlCenterSysEvent e)
        {
            if (this.ai != null)
            {
                this.ai(sender, e);
            }
        }

        internal void RaiseOnOnTSSendCtrlSeatIP(object sender, _DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEvent e)
        {
            if (this.aj != null)
            {
                this.aj(sender, e);
            }
        }

        internal void RaiseOnOnTSSendMicState(object sender, _DJkMainClientOcxEvents_OnTSSendMicStateEvent e)
        {
            if (this.ak != null)
            {
                this.ak(sender, e);
            }
        }

        internal void RaiseOnOnTSCtrlSplitScreen(object sender, _DJkMainClientOcxEvents_OnTSCtrlSplitScreenEvent e)
        {
            if (this.al != null)
            {
                this.al(sender, e);
            }
        }

        internal void RaiseOnOnTSCtrlSplitScreenOutput(object sender, _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEvent e)
        {
            if (this.am != null)
            {
                this.am(sender, e);
            }
        }

        internal void RaiseOnOnTSCtrlSplitScreenZoom(object sender, _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEvent e)
        {
            if (this.an != null)
            {
                this.an(sender, e);
            }
        }

        internal void RaiseOnOnTSStartBroadcast(object sender, _DJkMainClientOcxEvents_OnTSStartBroadcastEvent e)
        {
            if (this.ao != null)
            {
                this.ao(sender, e);
            }
        }

        internal void RaiseOnOnGroupDeviceStateChange(object sender, _DJkMainClientOcxEvents_OnGroupDeviceStateChangeEvent e)
        {
            if (this.ap != null)
            {
                this.ap(sender, e);
            }
        }

        internal void RaiseOnOnVGACtrlIPS(object sender, _DJkMainClientOcxEvents_OnVGACtrlIPSEvent e)
        {
            if (this.aq != null)
            {
                this.aq(sender, e);
            }
        }

        internal void RaiseOnOnServerSxjEx(object sender, _DJkMainClientOcxEvents_OnServerSxjExEvent e)
        {
            if (this.ar != null)
            {
                this.ar(sender, e);
            }
        }

        internal void RaiseOnOnServerAlarmEx(object sender, _DJkMainClientOcxEvents_OnServerAlarmExEvent e)
        {
            if (this.at != null)
            {
                this.at(sender, e);
            }
        }

        internal void RaiseOnOnServerOutEx(object sender, _DJkMainClientOcxEvents_OnServerOutExEvent e)
        {
            if (this.au != null)
            {
                this.au(sender, e);
            }
        }

        internal void RaiseOnOnStoreRecordZt(object sender, _DJkMainClientOcxEvents_OnStoreRecordZtEvent e)
        {
            if (this.av != null)
            {
                this.av(sender, e);
            }
        }

        internal void RaiseOnOnLoginInfo(object sender, _DJkMainClientOcxEvents_OnLoginInfoEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnLoginInfo != null)
            {
                this._DJkMainClientOcxEvents_Event_OnLoginInfo(sender, e);
            }
        }

        internal void RaiseOnOnCenterInfo(object sender, _DJkMainClientOcxEvents_OnCenterInfoEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnCenterInfo != null)
            {
                this._DJkMainClientOcxEvents_Event_OnCenterInfo(sender, e);
            }
        }

        internal void RaiseOnOnOneServerInfoEnd(object sender, _DJkMainClientOcxEvents_OnOneServerInfoEndEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnOneServerInfoEnd != null)
            {
                this._DJkMainClientOcxEvents_Event_OnOneServerInfoEnd(sender, e);
            }
        }

        internal void RaiseOnOnCtrlDevice(object sender, _DJkMainClientOcxEvents_OnCtrlDeviceEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnCtrlDevice != null)
            {
                this._DJkMainClientOcxEvents_Event_OnCtrlDevice(sender, e);
            }
        }

        internal void RaiseOnOnTransparentCommandEx(object sender, _DJkMainClientOcxEvents_OnTransparentCommandExEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnTransparentCommandEx != null)
            {
                this._DJkMainClientOcxEvents_Event_OnTransparentCommandEx(sender, e);
            }
        }

        internal void RaiseOnOnTransparentDataEx(object sender, _DJkMainClientOcxEvents_OnTransparentDataExEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnTransparentDataEx != null)
            {
                this._DJkMainClientOcxEvents_Event_OnTransparentDataEx(sender, e);
            }
        }

        internal void RaiseOnOnCtrlTVTB(object sender, _DJkMainClientOcxEvents_OnCtrlTVTBEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnCtrlTVTB != null)
            {
                this._DJkMainClientOcxEvents_Event_OnCtrlTVTB(sender, e);
            }
        }

        internal void RaiseOnOnCtrlTVExTB(object sender, _DJkMainClientOcxEvents_OnCtrlTVExTBEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnCtrlTVExTB != null)
            {
                this._DJkMainClientOcxEvents_Event_OnCtrlTVExTB(sender, e);
            }
        }

        internal void RaiseOnOnCtrlVGATB(object sender, _DJkMainClientOcxEvents_OnCtrlVGATBEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnCtrlVGATB != null)
            {
                this._DJkMainClientOcxEvents_Event_OnCtrlVGATB(sender, e);
            }
        }

        internal void RaiseOnOnCtrlVGAandTVTB(object sender, _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB != null)
            {
                this._DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB(sender, e);
            }
        }

        internal void RaiseOnOnCtrlResetVGATB(object sender, _DJkMainClientOcxEvents_OnCtrlResetVGATBEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnCtrlResetVGATB != null)
            {
                this._DJkMainClientOcxEvents_Event_OnCtrlResetVGATB(sender, e);
            }
        }

        internal void RaiseOnOnDARReq(object sender, _DJkMainClientOcxEvents_OnDARReqEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnDARReq != null)
            {
                this._DJkMainClientOcxEvents_Event_OnDARReq(sender, e);
            }
        }

        internal void RaiseOnOnEventGetMsg(object sender, _DJkMainClientOcxEvents_OnEventGetMsgEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnEventGetMsg != null)
            {
                this._DJkMainClientOcxEvents_Event_OnEventGetMsg(sender, e);
            }
        }

        internal void RaiseOnOnQWLinkChg(object sender, _DJkMainClientOcxEvents_OnQWLinkChgEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnQWLinkChg != null)
            {
                this._DJkMainClientOcxEvents_Event_OnQWLinkChg(sender, e);
            }
        }
    }
}
