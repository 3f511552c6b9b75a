/*
 * Receives the events of the _DJkMainClientOcxEvents interface and hands each one to a managed
 * delegate stored in a public field named after that event. Every callback method works the same
 * way: it reads its own m_...Delegate field, and if that field is not null it calls Invoke with
 * the arguments unchanged and in the same order. If the field is null, the call returns and
 * nothing happens. All fields start out null in the internal constructor, so code in the same
 * assembly has to assign handlers before any event reaches a subscriber. Apart from the delegates,
 * the only state is the integer m_dwCookie, which the class only sets to zero.
 */
using System.Runtime.InteropServices;
namespace JKMAINCLIENTOCXLib {
    /// <summary>
    /// With ClassInterfaceType.None, COM interop generates no class interface for this type. COM
    /// clients can reach it only through the interfaces it implements, which here is the event
    /// interface alone.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DJkMainClientOcxEvents_SinkHelper : _DJkMainClientOcxEvents {
        /// <summary>
        /// Each m_...Delegate field holds the subscribers for the callback of the same name, and
        /// null means none. Because the fields are public delegate fields, '=' replaces every
        /// existing subscriber, while '+=' and '-=' combine or remove single handlers.
        /// </summary>
        public _DJkMainClientOcxEvents_OnCenterInfoEventHandler m_OnCenterInfoDelegate;
        public _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler m_OnOneServerInfoEndDelegate;
        public _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler m_OnCtrlDeviceDelegate;
        /// <summary>
        /// The Ex transparent-command field serves the five-argument callback, which adds receiver,
        /// parameter and flag. The plain form at m_OnTransparentCommandDelegate serves the
        /// two-argument callback. They are separate fields, so subscribing to one does not receive
        /// the other.
        /// </summary>
        public _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler m_OnTransparentCommandExDelegate;
        /// <summary>
        /// This field's delegate type must take its data argument by ref, because the callback
        /// passes its ref int straight through to Invoke.
        /// </summary>
        public _DJkMainClientOcxEvents_OnTransparentDataExEventHandler m_OnTransparentDataExDelegate;
        public _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler m_OnCtrlTVTBDelegate;
        public _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler m_OnCtrlTVExTBDelegate;
        public _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler m_OnCtrlVGATBDelegate;
        public _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler m_OnCtrlVGAandTVTBDelegate;
        public _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler m_OnCtrlResetVGATBDelegate;
        public _DJkMainClientOcxEvents_OnDARReqEventHandler m_OnDARReqDelegate;
        public _DJkMainClientOcxEvents_OnEventGetMsgEventHandler m_OnEventGetMsgDelegate;
        /// <summary>
        /// This delegate's handler takes a short, not an int, because OnQWLinkChg receives a short
        /// and forwards it without widening.
        /// </summary>
        public _DJkMainClientOcxEvents_OnQWLinkChgEventHandler m_OnQWLinkChgDelegate;
        public _DJkMainClientOcxEvents_OnCtrlTVEventHandler m_OnCtrlTVDelegate;
        public _DJkMainClientOcxEvents_OnServerRecordZtEventHandler m_OnServerRecordZtDelegate;
        public _DJkMainClientOcxEvents_OnServerAlarmZtEventHandler m_OnServerAlarmZtDelegate;
        public _DJkMainClientOcxEvents_OnServerOutZtEventHandler m_OnServerOutZtDelegate;
        public _DJkMainClientOcxEvents_OnServerMotionZtEventHandler m_OnServerMotionZtDelegate;
        public _DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler m_OnServerVideoLoseZtDelegate;
        public _DJkMainClientOcxEvents_OnLinkServerEventHandler m_OnLinkServerDelegate;
        public _DJkMainClientOcxEvents_OnClientJoinEventHandler m_OnClientJoinDelegate;
        public _DJkMainClientOcxEvents_OnClientJSRecordEventHandler m_OnClientJSRecordDelegate;
        public _DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler m_OnClientCaptureIFrameDelegate;
        public _DJkMainClientOcxEvents_OnClientAlarmEventHandler m_OnClientAlarmDelegate;
        public _DJkMainClientOcxEvents_OnClientRecordEventHandler m_OnClientRecordDelegate;
        public _DJkMainClientOcxEvents_OnClientImageEventHandler m_OnClientImageDelegate;
        public _DJkMainClientOcxEvents_OnClientJZEventHandler m_OnClientJZDelegate;
        public _DJkMainClientOcxEvents_OnClientMotionEventHandler m_OnClientMotionDelegate;
        public _DJkMainClientOcxEvents_OnClientOutEventHandler m_OnClientOutDelegate;
        public _DJkMainClientOcxEvents_OnClientPlayRecordEventHandler m_OnClientPlayRecordDelegate;
        public _DJkMainClientOcxEvents_OnClientYTEventHandler m_OnClientYTDelegate;
        public _DJkMainClientOcxEvents_OnServerSxjEventHandler m_OnServerSxjDelegate;
        public _DJkMainClientOcxEvents_OnServerAlarmEventHandler m_OnServerAlarmDelegate;
        public _DJkMainClientOcxEvents_OnServerOutEventHandler m_OnServerOutDelegate;
        public _DJkMainClientOcxEvents_OnServerJSResultEventHandler m_OnServerJSResultDelegate;
        public _DJkMainClientOcxEvents_OnServerInfoEventHandler m_OnServerInfoDelegate;
        public _DJkMainClientOcxEvents_OnServerSxjPointEventHandler m_OnServerSxjPointDelegate;
        public _DJkMainClientOcxEvents_OnClientSetPointEventHandler m_OnClientSetPointDelegate;
        public _DJkMainClientOcxEvents_OnClientSelectPointEventHandler m_OnClientSelectPointDelegate;
        public _DJkMainClientOcxEvents_OnUserInOutEventHandler m_OnUserInOutDelegate;
        public _DJkMainClientOcxEvents_OnDBImageEventHandler m_OnDBImageDelegate;
        public _DJkMainClientOcxEvents_OnCtrlVGAEventHandler m_OnCtrlVGADelegate;
        public _DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler m_OnCtrlResetVGADelegate;
        public _DJkMainClientOcxEvents_OnDispOnTVEventHandler m_OnDispOnTVDelegate;
        public _DJkMainClientOcxEvents_OnCheckPasswordEventHandler m_OnCheckPasswordDelegate;
        public _DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler m_OnCtrlVGAandTVDelegate;
        public _DJkMainClientOcxEvents_OnSaveModeEventHandler m_OnSaveModeDelegate;
        public _DJkMainClientOcxEvents_OnSaveModeBakEventHandler m_OnSaveModeBakDelegate;
        public _DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler m_OnClientJSRecordMemDelegate;
        public _DJkMainClientOcxEvents_OnServerJSResultMemEventHandler m_OnServerJSResultMemDelegate;
        public _DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler m_OnClientPlayRecordMemDelegate;
        public _DJkMainClientOcxEvents_OnDBImageCenterEventHandler m_OnDBImageCenterDelegate;
        public _DJkMainClientOcxEvents_OnCtrlTVExEventHandler m_OnCtrlTVExDelegate;
        public _DJkMainClientOcxEvents_OnChangeMapEventHandler m_OnChangeMapDelegate;
        public _DJkMainClientOcxEvents_OnTellLocalIDSEventHandler m_OnTellLocalIDSDelegate;
        public _DJkMainClientOcxEvents_OnGetDBInfoEventHandler m_OnGetDBInfoDelegate;
        public _DJkMainClientOcxEvents_OnCheckTimeEventHandler m_OnCheckTimeDelegate;
        public _DJkMainClientOcxEvents_OnCheckTimeModeEventHandler m_OnCheckTimeModeDelegate;
        public _DJkMainClientOcxEvents_OnMartixSyncShowEventHandler m_OnMartixSyncShowDelegate;
        public _DJkMainClientOcxEvents_OnMartixSyncStopEventHandler m_OnMartixSyncStopDelegate;
        public _DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler m_OnMartixSplitScreenDelegate;
        public _DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler m_OnMartixClickOneScreenDelegate;
        public _DJkMainClientOcxEvents_OnServerAngelEventEventHandler m_OnServerAngelEventDelegate;
        public _DJkMainClientOcxEvents_OnServerCameraEventEventHandler m_OnServerCameraEventDelegate;
        public _DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler m_OnServerVoiceTalkEventDelegate;
        public _DJkMainClientOcxEvents_OnReceiveDataEventHandler m_OnReceiveDataDelegate;
        public _DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler m_OnAskAngelCameraZtDelegate;
        public _DJkMainClientOcxEvents_OnClientOSDEventHandler m_OnClientOSDDelegate;
        public _DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler m_OnServerAlarmZtExDelegate;
        public _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler m_OnAlarmLinkDBDelegate;
        public _DJkMainClientOcxEvents_OnClientYTExEventHandler m_OnClientYTExDelegate;
        public _DJkMainClientOcxEvents_OnReceiveDataStationEventHandler m_OnReceiveDataStationDelegate;
        public _DJkMainClientOcxEvents_OnTransparentCommandEventHandler m_OnTransparentCommandDelegate;
        public _DJkMainClientOcxEvents_OnCtrlMatrixEventHandler m_OnCtrlMatrixDelegate;
        public _DJkMainClientOcxEvents_OnMatrixInEventHandler m_OnMatrixInDelegate;
        public _DJkMainClientOcxEvents_OnMatrixOutEventHandler m_OnMatrixOutDelegate;
        public _DJkMainClientOcxEvents_OnTransparentDataEventHandler m_OnTransparentDataDelegate;
        public _DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler m_OnServerSxjFromMatrixDelegate;
        public _DJkMainClientOcxEvents_OnCameraTrackControlEventHandler m_OnCameraTrackControlDelegate;
        public _DJkMainClientOcxEvents_OnSetDBSetEventHandler m_OnSetDBSetDelegate;
        public _DJkMainClientOcxEvents_OnCenterXTNOEventHandler m_OnCenterXTNODelegate;
        public _DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler m_OnRadarVideoMapGenDelegate;
        public _DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler m_OnTSCtrlScreenOutputDelegate;
        public _DJkMainClientOcxEvents_OnTSCtrlMicEventHandler m_OnTSCtrlMicDelegate;
        public _DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler m_OnTSCtrlCenterSysDelegate;
        public _DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler m_OnTSSendCtrlSeatIPDelegate;
        public _DJkMainClientOcxEvents_OnTSSendMicStateEventHandler m_OnTSSendMicStateDelegate;
        public _DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler m_OnTSCtrlSplitScreenDelegate;
        public _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler m_OnTSCtrlSplitScreenOutputDelegate;
        public _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler m_OnTSCtrlSplitScreenZoomDelegate;
        public _DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler m_OnTSStartBroadcastDelegate;
        public _DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler m_OnGroupDeviceStateChangeDelegate;
        public _DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler m_OnVGACtrlIPSDelegate;
        public _DJkMainClientOcxEvents_OnServerSxjExEventHandler m_OnServerSxjExDelegate;
        public _DJkMainClientOcxEvents_OnServerAlarmExEventHandler m_OnServerAlarmExDelegate;
        public _DJkMainClientOcxEvents_OnServerOutExEventHandler m_OnServerOutExDelegate;
        public _DJkMainClientOcxEvents_OnStoreRecordZtEventHandler m_OnStoreRecordZtDelegate;
        public _DJkMainClientOcxEvents_OnLoginInfoEventHandler m_OnLoginInfoDelegate;
        /// <summary>
        /// Nothing in this class reads m_dwCookie. It is public, so other code can store an integer
        /// in it, and the constructor starts it at 0.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// A null info string is passed to the handler as null, because nothing checks it here. If
        /// the handler throws, the exception leaves this method and reaches whatever raised the
        /// event. With a multicast delegate, any handlers after the one that threw are not called.
        /// </summary>
        public void OnCenterInfo(string info) {
            if (m_OnCenterInfoDelegate != null) {
                m_OnCenterInfoDelegate.Invoke(info);
                return;
            }
        }
        /// <summary>
        /// The server, serverType, channelCount and info arguments go to the handler without any
        /// checks. For example, a channelCount of 0 or a negative value arrives at the handler
        /// exactly as it was received.
        /// </summary>
        public void OnOneServerInfoEnd(string server, int serverType, int channelCount, string info) {
            if (m_OnOneServerInfoEndDelegate != null) {
                m_OnOneServerInfoEndDelegate.Invoke(server, serverType, channelCount, info);
                return;
            }
        }
        /// <summary>
        /// The device and command codes are plain ints, and nothing here interprets them. Any
        /// meaning comes from the handler assigned to m_OnCtrlDeviceDelegate.
        /// </summary>
        public void OnCtrlDevice(string server, int device, int command, string parameter) {
            if (m_OnCtrlDeviceDelegate != null) {
                m_OnCtrlDeviceDelegate.Invoke(server, device, command, parameter);
                return;
            }
        }
        /// <summary>
        /// This callback differs from OnTransparentCommand, which takes only sender and command.
        /// Here receiver, parameter and flag sit between and after those, so a handler written for
        /// one cannot be used for the other.
        /// </summary>
        public void OnTransparentCommandEx(string sender, string receiver, string command, string parameter, int flag) {
            if (m_OnTransparentCommandExDelegate != null) {
                m_OnTransparentCommandExDelegate.Invoke(sender, receiver, command, parameter, flag);
                return;
            }
        }
        /// <summary>
        /// Because data is passed by ref, the handler gets a reference to the caller's int, and any
        /// value it writes is seen by the caller after this method returns. When no handler is set,
        /// data is left untouched. length is forwarded as a separate int and is not compared with
        /// anything here.
        /// </summary>
        public void OnTransparentDataEx(string sender, string receiver, int length, ref int data, int flag) {
            if (m_OnTransparentDataExDelegate != null) {
                m_OnTransparentDataExDelegate.Invoke(sender, receiver, length, ref data, flag);
                return;
            }
        }
        /// <summary>
        /// The TB form adds a leading sender string and trailing extra and flag arguments to the
        /// six arguments of OnCtrlTV. tv, window and mode are adjacent ints, so swapping them in a
        /// handler compiles but silently mixes up their values.
        /// </summary>
        public void OnCtrlTVTB(string sender, int tv, int window, int mode, string server, int channel, int stream, string extra, int flag) {
            if (m_OnCtrlTVTBDelegate != null) {
                m_OnCtrlTVTBDelegate.Invoke(sender, tv, window, mode, server, channel, stream, extra, flag);
                return;
            }
        }
        /// <summary>
        /// With eleven arguments, six of them ints between sender and server, the compiler cannot
        /// catch a handler that lists screen and window the other way round. The positional order
        /// here must match the delegate's order.
        /// </summary>
        public void OnCtrlTVExTB(string sender, int tv, int screen, int window, int mode, string server, int channel, int stream, int option, string extra, int flag) {
            if (m_OnCtrlTVExTBDelegate != null) {
                m_OnCtrlTVExTBDelegate.Invoke(sender, tv, screen, window, mode, server, channel, stream, option, extra, flag);
                return;
            }
        }
        /// <summary>
        /// This has the same shape as OnCtrlTVTB, with vga in place of tv plus a screen argument
        /// after it. Both ints are forwarded unchanged.
        /// </summary>
        public void OnCtrlVGATB(string sender, int vga, int screen, int window, int mode, string server, int channel, int stream, string extra, int flag) {
            if (m_OnCtrlVGATBDelegate != null) {
                m_OnCtrlVGATBDelegate.Invoke(sender, vga, screen, window, mode, server, channel, stream, extra, flag);
                return;
            }
        }
        /// <summary>
        /// This is the twelve-argument combined form: vga and tv come first, then screen, window
        /// and mode, then the server, channel and stream source, then option, extra and flag.
        /// </summary>
        public void OnCtrlVGAandTVTB(string sender, int vga, int tv, int screen, int window, int mode, string server, int channel, int stream, int option, string extra, int flag) {
            if (m_OnCtrlVGAandTVTBDelegate != null) {
                m_OnCtrlVGAandTVTBDelegate.Invoke(sender, vga, tv, screen, window, mode, server, channel, stream, option, extra, flag);
                return;
            }
        }
        /// <summary>
        /// Only the sender and the vga number are forwarded. OnCtrlResetVGA at the later callback
        /// takes the vga number alone.
        /// </summary>
        public void OnCtrlResetVGATB(string sender, int vga) {
            if (m_OnCtrlResetVGATBDelegate != null) {
                m_OnCtrlResetVGATBDelegate.Invoke(sender, vga);
                return;
            }
        }
        /// <summary>
        /// data1, data2 and data3 are passed on positionally with no meaning attached here. A
        /// handler that expects them in another order gets the wrong values with no error.
        /// </summary>
        public void OnDARReq(string server, int channel, int requestType, int data1, int data2, int data3, string info) {
            if (m_OnDARReqDelegate != null) {
                m_OnDARReqDelegate.Invoke(server, channel, requestType, data1, data2, data3, info);
                return;
            }
        }
        /// <summary>
        /// The message string and the type and flag codes go through unchanged, and the message is
        /// not parsed or checked for null.
        /// </summary>
        public void OnEventGetMsg(string server, string message, int type, int flag) {
            if (m_OnEventGetMsgDelegate != null) {
                m_OnEventGetMsgDelegate.Invoke(server, message, type, flag);
                return;
            }
        }
        /// <summary>
        /// The short linked value goes to the handler unchanged. For example, -1 reaches the
        /// handler as -1 and is not converted to a bool or an int.
        /// </summary>
        public void OnQWLinkChg(short linked) {
            if (m_OnQWLinkChgDelegate != null) {
                m_OnQWLinkChgDelegate.Invoke(linked);
                return;
            }
        }
        /// <summary>
        /// This is the base TV control form with six arguments. OnCtrlTVEx adds screen and option,
        /// and the TB forms add sender, extra and flag.
        /// </summary>
        public void OnCtrlTV(int tv, int window, int mode, string server, int channel, int stream) {
            if (m_OnCtrlTVDelegate != null) {
                m_OnCtrlTVDelegate.Invoke(tv, window, mode, server, channel, stream);
                return;
            }
        }
        /// <summary>
        /// OnServerRecordZt and the next four callbacks share one (server, channel, state) shape.
        /// That means one method group can be assigned to several of these fields. Such a method
        /// cannot tell from its arguments alone which event called it.
        /// </summary>
        public void OnServerRecordZt(string server, int channel, int state) {
            if (m_OnServerRecordZtDelegate != null) {
                m_OnServerRecordZtDelegate.Invoke(server, channel, state);
                return;
            }
        }
        public void OnServerAlarmZt(string server, int channel, int state) {
            if (m_OnServerAlarmZtDelegate != null) {
                m_OnServerAlarmZtDelegate.Invoke(server, channel, state);
                return;
            }
        }
        public void OnServerOutZt(string server, int channel, int state) {
            if (m_OnServerOutZtDelegate != null) {
                m_OnServerOutZtDelegate.Invoke(server, channel, state);
                return;
            }
        }
        public void OnServerMotionZt(string server, int channel, int state) {
            if (m_OnServerMotionZtDelegate != null) {
                m_OnServerMotionZtDelegate.Invoke(server, channel, state);
                return;
            }
        }
        public void OnServerVideoLoseZt(string server, int channel, int state) {
            if (m_OnServerVideoLoseZtDelegate != null) {
                m_OnServerVideoLoseZtDelegate.Invoke(server, channel, state);
                return;
            }
        }
        /// <summary>
        /// This identifies the server by an integer index rather than the server string that most
        /// callbacks here use. The index is not checked against any range.
        /// </summary>
        public void OnLinkServer(int serverIndex, int state) {
            if (m_OnLinkServerDelegate != null) {
                m_OnLinkServerDelegate.Invoke(serverIndex, state);
                return;
            }
        }
        /// <summary>
        /// The client, user and info strings are passed through as received, with no trimming or
        /// null check.
        /// </summary>
        public void OnClientJoin(string client, string user, string info) {
            if (m_OnClientJoinDelegate != null) {
                m_OnClientJoinDelegate.Invoke(client, user, info);
                return;
            }
        }
        /// <summary>
        /// The condition string is forwarded verbatim, and any parsing of it is left to the
        /// handler.
        /// </summary>
        public void OnClientJSRecord(string client, string server, string condition) {
            if (m_OnClientJSRecordDelegate != null) {
                m_OnClientJSRecordDelegate.Invoke(client, server, condition);
                return;
            }
        }
        public void OnClientCaptureIFrame(string server, int channel) {
            if (m_OnClientCaptureIFrameDelegate != null) {
                m_OnClientCaptureIFrameDelegate.Invoke(server, channel);
                return;
            }
        }
        /// <summary>
        /// OnClientAlarm, OnClientRecord, OnClientJZ, OnClientMotion and OnClientOut share the
        /// (server, channel, state) shape, and each reads only its own field. Subscribing to one of
        /// them receives nothing from the others.
        /// </summary>
        public void OnClientAlarm(string server, int channel, int state) {
            if (m_OnClientAlarmDelegate != null) {
                m_OnClientAlarmDelegate.Invoke(server, channel, state);
                return;
            }
        }
        public void OnClientRecord(string server, int channel, int state) {
            if (m_OnClientRecordDelegate != null) {
                m_OnClientRecordDelegate.Invoke(server, channel, state);
                return;
            }
        }
        /// <summary>
        /// imageType and value are two adjacent ints that are forwarded unchanged. For example,
        /// imageType 2 with value 50 arrives at the handler as (2, 50) in that order.
        /// </summary>
        public void OnClientImage(string server, int channel, int imageType, int value) {
            if (m_OnClientImageDelegate != null) {
                m_OnClientImageDelegate.Invoke(server, channel, imageType, value);
                return;
            }
        }
        public void OnClientJZ(string server, int channel, int state) {
            if (m_OnClientJZDelegate != null) {
                m_OnClientJZDelegate.Invoke(server, channel, state);
                return;
            }
        }
        public void OnClientMotion(string server, int channel, int state) {
            if (m_OnClientMotionDelegate != null) {
                m_OnClientMotionDelegate.Invoke(server, channel, state);
                return;
            }
        }
        public void OnClientOut(string server, int channel, int state) {
            if (m_OnClientOutDelegate != null) {
                m_OnClientOutDelegate.Invoke(server, channel, state);
                return;
            }
        }
        /// <summary>
        /// Unlike most client callbacks, this one passes a client string and a fileName, not a
        /// server and channel. mode stays as a raw int.
        /// </summary>
        public void OnClientPlayRecord(string client, string fileName, int mode) {
            if (m_OnClientPlayRecordDelegate != null) {
                m_OnClientPlayRecordDelegate.Invoke(client, fileName, mode);
                return;
            }
        }
        public void OnClientYT(string server, int channel, int command) {
            if (m_OnClientYTDelegate != null) {
                m_OnClientYTDelegate.Invoke(server, channel, command);
                return;
            }
        }
        /// <summary>
        /// OnServerSxj, OnServerAlarm and OnServerOut add a name string to the (server, channel,
        /// state) shape. Their Ex versions later in the class add time and info strings after it.
        /// </summary>
        public void OnServerSxj(string server, int channel, int state, string name) {
            if (m_OnServerSxjDelegate != null) {
                m_OnServerSxjDelegate.Invoke(server, channel, state, name);
                return;
            }
        }
        public void OnServerAlarm(string server, int channel, int state, string name) {
            if (m_OnServerAlarmDelegate != null) {
                m_OnServerAlarmDelegate.Invoke(server, channel, state, name);
                return;
            }
        }
        public void OnServerOut(string server, int channel, int state, string name) {
            if (m_OnServerOutDelegate != null) {
                m_OnServerOutDelegate.Invoke(server, channel, state, name);
                return;
            }
        }
        /// <summary>
        /// index, count and size are forwarded without range checks. For example, index 3 with
        /// count 2 reaches the handler unchanged, so any consistency check belongs in the handler.
        /// </summary>
        public void OnServerJSResult(string server, int index, int count, int size, string fileName) {
            if (m_OnServerJSResultDelegate != null) {
                m_OnServerJSResultDelegate.Invoke(server, index, count, size, fileName);
                return;
            }
        }
        public void OnServerInfo(string server, string name, string info) {
            if (m_OnServerInfoDelegate != null) {
                m_OnServerInfoDelegate.Invoke(server, name, info);
                return;
            }
        }
        /// <summary>
        /// point comes between channel and state, so this order differs from OnServerSxj even
        /// though most of the names are the same.
        /// </summary>
        public void OnServerSxjPoint(string server, int channel, int point, int state, string name) {
            if (m_OnServerSxjPointDelegate != null) {
                m_OnServerSxjPointDelegate.Invoke(server, channel, point, state, name);
                return;
            }
        }
        public void OnClientSetPoint(string server, int channel, int point, string name) {
            if (m_OnClientSetPointDelegate != null) {
                m_OnClientSetPointDelegate.Invoke(server, channel, point, name);
                return;
            }
        }
        public void OnClientSelectPoint(string server, int channel, int point) {
            if (m_OnClientSelectPointDelegate != null) {
                m_OnClientSelectPointDelegate.Invoke(server, channel, point);
                return;
            }
        }
        /// <summary>
        /// The time argument arrives as a string and is forwarded without parsing, so a badly
        /// formed time causes no error here.
        /// </summary>
        public void OnUserInOut(string user, string client, int state, string server, int channel, int mode, int flag, string time, string info) {
            if (m_OnUserInOutDelegate != null) {
                m_OnUserInOutDelegate.Invoke(user, client, state, server, channel, mode, flag, time, info);
                return;
            }
        }
        /// <summary>
        /// x, y, width and height are forwarded as given. Nothing checks that width or height is
        /// positive.
        /// </summary>
        public void OnDBImage(string server, int channel, int type, string fileName, int x, int y, int width, int height, int flag) {
            if (m_OnDBImageDelegate != null) {
                m_OnDBImageDelegate.Invoke(server, channel, type, fileName, x, y, width, height, flag);
                return;
            }
        }
        public void OnCtrlVGA(int vga, int screen, int window, int mode, string server, int channel, int stream) {
            if (m_OnCtrlVGADelegate != null) {
                m_OnCtrlVGADelegate.Invoke(vga, screen, window, mode, server, channel, stream);
                return;
            }
        }
        /// <summary>
        /// This takes only the vga number, which is passed through as is. A sink with no handler
        /// for it ignores the reset.
        /// </summary>
        public void OnCtrlResetVGA(int vga) {
            if (m_OnCtrlResetVGADelegate != null) {
                m_OnCtrlResetVGADelegate.Invoke(vga);
                return;
            }
        }
        public void OnDispOnTV(string server, int channel, int tv) {
            if (m_OnDispOnTVDelegate != null) {
                m_OnDispOnTVDelegate.Invoke(server, channel, tv);
                return;
            }
        }
        /// <summary>
        /// result comes first and is passed to the handler along with the user and password strings
        /// as received. This method does not branch on result, so the handler receives both success
        /// and failure cases.
        /// </summary>
        public void OnCheckPassword(int result, string user, string password, int level, int flag) {
            if (m_OnCheckPasswordDelegate != null) {
                m_OnCheckPasswordDelegate.Invoke(result, user, password, level, flag);
                return;
            }
        }
        public void OnCtrlVGAandTV(int vga, int tv, int screen, int window, int mode, string server, int channel, int stream, int option) {
            if (m_OnCtrlVGAandTVDelegate != null) {
                m_OnCtrlVGAandTVDelegate.Invoke(vga, tv, screen, window, mode, server, channel, stream, option);
                return;
            }
        }
        /// <summary>
        /// This takes 14 arguments: eight strings and ints in between, plus the description, time,
        /// interval, flag, extra and owner values after tv. Keep the delegate parameter order
        /// exactly in step with this call.
        /// </summary>
        public void OnSaveMode(string name, int modeNo, int screenCount, string server, int channel, int stream, int window, int tv, string description, string time, int interval, int flag, string extra, string owner) {
            if (m_OnSaveModeDelegate != null) {
                m_OnSaveModeDelegate.Invoke(name, modeNo, screenCount, server, channel, stream, window, tv, description, time, interval, flag, extra, owner);
                return;
            }
        }
        public void OnSaveModeBak(string name, string server, int flag, string info) {
            if (m_OnSaveModeBakDelegate != null) {
                m_OnSaveModeBakDelegate.Invoke(name, server, flag, info);
                return;
            }
        }
        /// <summary>
        /// The Mem form of JS record keeps client, server and condition from OnClientJSRecord and
        /// appends channel, startTime and endTime. The times are strings and are not parsed.
        /// </summary>
        public void OnClientJSRecordMem(string client, string server, string condition, int channel, string startTime, string endTime) {
            if (m_OnClientJSRecordMemDelegate != null) {
                m_OnClientJSRecordMemDelegate.Invoke(client, server, condition, channel, startTime, endTime);
                return;
            }
        }
        /// <summary>
        /// The argument order here is client, server, fileName, then index, count and size. This
        /// differs from OnServerJSResult, which has no client and puts fileName last.
        /// </summary>
        public void OnServerJSResultMem(string client, string server, string fileName, int index, int count, int size, string info) {
            if (m_OnServerJSResultMemDelegate != null) {
                m_OnServerJSResultMemDelegate.Invoke(client, server, fileName, index, count, size, info);
                return;
            }
        }
        /// <summary>
        /// position is an int that is passed through unchanged, with no check against the record's
        /// length.
        /// </summary>
        public void OnClientPlayRecordMem(string client, string server, string fileName, int channel, int mode, int position, string info) {
            if (m_OnClientPlayRecordMemDelegate != null) {
                m_OnClientPlayRecordMemDelegate.Invoke(client, server, fileName, channel, mode, position, info);
                return;
            }
        }
        /// <summary>
        /// This takes the OnDBImage arguments and inserts a time string after fileName, then
        /// appends option and info. A handler for one callback therefore does not fit the other.
        /// </summary>
        public void OnDBImageCenter(string server, int channel, int type, string fileName, string time, int x, int y, int width, int height, int flag, int option, string info) {
            if (m_OnDBImageCenterDelegate != null) {
                m_OnDBImageCenterDelegate.Invoke(server, channel, type, fileName, time, x, y, width, height, flag, option, info);
                return;
            }
        }
        /// <summary>
        /// This is the OnCtrlTV arguments with screen inserted after tv and option appended after
        /// stream.
        /// </summary>
        public void OnCtrlTVEx(int tv, int screen, int window, int mode, string server, int channel, int stream, int option) {
            if (m_OnCtrlTVExDelegate != null) {
                m_OnCtrlTVExDelegate.Invoke(tv, screen, window, mode, server, channel, stream, option);
                return;
            }
        }
        /// <summary>
        /// mapNo and mapName are both forwarded, and nothing checks that they refer to the same
        /// map.
        /// </summary>
        public void OnChangeMap(string user, int mapNo, string mapName) {
            if (m_OnChangeMapDelegate != null) {
                m_OnChangeMapDelegate.Invoke(user, mapNo, mapName);
                return;
            }
        }
        public void OnTellLocalIDS(string server, string ids, int flag) {
            if (m_OnTellLocalIDSDelegate != null) {
                m_OnTellLocalIDSDelegate.Invoke(server, ids, flag);
                return;
            }
        }
        /// <summary>
        /// type, state, mode and flag are four adjacent ints between name and info. Only their
        /// position in the call tells them apart.
        /// </summary>
        public void OnGetDBInfo(string server, int channel, string name, int type, int state, int mode, int flag, string info) {
            if (m_OnGetDBInfoDelegate != null) {
                m_OnGetDBInfoDelegate.Invoke(server, channel, name, type, state, mode, flag, info);
                return;
            }
        }
        /// <summary>
        /// The date and time parts go through as separate ints, and no DateTime is built here, so
        /// impossible values do not throw in this method. For example, month 13 with day 40 reaches
        /// the handler unchanged, where any conversion would fail.
        /// </summary>
        public void OnCheckTime(int year, int month, int day, int hour, int minute, int second, int dayOfWeek, int mode, int flag) {
            if (m_OnCheckTimeDelegate != null) {
                m_OnCheckTimeDelegate.Invoke(year, month, day, hour, minute, second, dayOfWeek, mode, flag);
                return;
            }
        }
        /// <summary>
        /// mode, interval, hour and minute are forwarded as raw ints. For example, hour 25 is not
        /// rejected here.
        /// </summary>
        public void OnCheckTimeMode(int mode, int interval, int hour, int minute) {
            if (m_OnCheckTimeModeDelegate != null) {
                m_OnCheckTimeModeDelegate.Invoke(mode, interval, hour, minute);
                return;
            }
        }
        /// <summary>
        /// The matrix callbacks that follow all start with the matrix string and then a screen
        /// number. This one also carries the full source description: server, channel and stream,
        /// then mode, flag, name and info.
        /// </summary>
        public void OnMartixSyncShow(string matrix, int screen, int window, string server, int channel, int stream, int mode, int flag, string name, string info) {
            if (m_OnMartixSyncShowDelegate != null) {
                m_OnMartixSyncShowDelegate.Invoke(matrix, screen, window, server, channel, stream, mode, flag, name, info);
                return;
            }
        }
        /// <summary>
        /// The stop callback identifies the target only by matrix, screen and window. It carries no
        /// server or channel.
        /// </summary>
        public void OnMartixSyncStop(string matrix, int screen, int window) {
            if (m_OnMartixSyncStopDelegate != null) {
                m_OnMartixSyncStopDelegate.Invoke(matrix, screen, window);
                return;
            }
        }
        /// <summary>
        /// rows and columns are forwarded without arithmetic. A value of 0 for either causes no
        /// error here, but a handler that divides by it would fail.
        /// </summary>
        public void OnMartixSplitScreen(string matrix, int screen, int splitMode, int rows, int columns, int flag) {
            if (m_OnMartixSplitScreenDelegate != null) {
                m_OnMartixSplitScreenDelegate.Invoke(matrix, screen, splitMode, rows, columns, flag);
                return;
            }
        }
        /// <summary>
        /// The rectangle arrives as x, y, width and height in that order, with the same order as
        /// OnDBImage.
        /// </summary>
        public void OnMartixClickOneScreen(string matrix, int screen, int window, int x, int y, int width, int height, int flag) {
            if (m_OnMartixClickOneScreenDelegate != null) {
                m_OnMartixClickOneScreenDelegate.Invoke(matrix, screen, window, x, y, width, height, flag);
                return;
            }
        }
        /// <summary>
        /// OnServerAngelEvent and OnServerCameraEvent have identical signatures and differ only in
        /// which field they read.
        /// </summary>
        public void OnServerAngelEvent(string server, int channel, int eventType, int state) {
            if (m_OnServerAngelEventDelegate != null) {
                m_OnServerAngelEventDelegate.Invoke(server, channel, eventType, state);
                return;
            }
        }
        public void OnServerCameraEvent(string server, int channel, int eventType, int state) {
            if (m_OnServerCameraEventDelegate != null) {
                m_OnServerCameraEventDelegate.Invoke(server, channel, eventType, state);
                return;
            }
        }
        public void OnServerVoiceTalkEvent(string server, string info) {
            if (m_OnServerVoiceTalkEventDelegate != null) {
                m_OnServerVoiceTalkEventDelegate.Invoke(server, info);
                return;
            }
        }
        /// <summary>
        /// data1 to data8 are forwarded positionally, and this method gives them no meaning.
        /// </summary>
        public void OnReceiveData(string server, int channel, int data1, int data2, int data3, int data4, int data5, int data6, int data7, int data8) {
            if (m_OnReceiveDataDelegate != null) {
                m_OnReceiveDataDelegate.Invoke(server, channel, data1, data2, data3, data4, data5, data6, data7, data8);
                return;
            }
        }
        /// <summary>
        /// This callback puts index first, before server. That differs from most callbacks, which
        /// start with the server string.
        /// </summary>
        public void OnAskAngelCameraZt(int index, string server, int channel, string name, int state) {
            if (m_OnAskAngelCameraZtDelegate != null) {
                m_OnAskAngelCameraZtDelegate.Invoke(index, server, channel, name, state);
                return;
            }
        }
        /// <summary>
        /// font and color arrive as strings and show as an int. None of these values is converted
        /// or checked before the handler sees them.
        /// </summary>
        public void OnClientOSD(string server, int channel, string text, int x, int y, int show, string font, string color) {
            if (m_OnClientOSDDelegate != null) {
                m_OnClientOSDDelegate.Invoke(server, channel, text, x, y, show, font, color);
                return;
            }
        }
        /// <summary>
        /// alarmType, state and level are three adjacent ints, followed by time and info strings.
        /// Keep the handler's parameter order in step with this call.
        /// </summary>
        public void OnServerAlarmZtEx(string server, int channel, int alarmType, int state, int level, string time, string info) {
            if (m_OnServerAlarmZtExDelegate != null) {
                m_OnServerAlarmZtExDelegate.Invoke(server, channel, alarmType, state, level, time, info);
                return;
            }
        }
        /// <summary>
        /// This takes eleven arguments. The triggering source (server, channel, alarmType, state,
        /// level) comes first, then the linked target (linkServer, linkChannel, linkType), then
        /// flag, time and info.
        /// </summary>
        public void OnAlarmLinkDB(string server, int channel, int alarmType, int state, int level, string linkServer, int linkChannel, int linkType, int flag, string time, string info) {
            if (m_OnAlarmLinkDBDelegate != null) {
                m_OnAlarmLinkDBDelegate.Invoke(server, channel, alarmType, state, level, linkServer, linkChannel, linkType, flag, time, info);
                return;
            }
        }
        /// <summary>
        /// The Ex form of the YT callback extends OnClientYT with speed, preset and a parameter
        /// string, all forwarded unchanged.
        /// </summary>
        public void OnClientYTEx(string server, int channel, int command, int speed, int preset, string parameter) {
            if (m_OnClientYTExDelegate != null) {
                m_OnClientYTExDelegate.Invoke(server, channel, command, speed, preset, parameter);
                return;
            }
        }
        /// <summary>
        /// This takes 14 arguments: a station string, a channel and twelve data ints forwarded in
        /// order. A shifted parameter in a handler would move every later value by one slot without
        /// any error.
        /// </summary>
        public void OnReceiveDataStation(string station, int channel, int data1, int data2, int data3, int data4, int data5, int data6, int data7, int data8, int data9, int data10, int data11, int data12) {
            if (m_OnReceiveDataStationDelegate != null) {
                m_OnReceiveDataStationDelegate.Invoke(station, channel, data1, data2, data3, data4, data5, data6, data7, data8, data9, data10, data11, data12);
                return;
            }
        }
        /// <summary>
        /// This is the two-argument transparent command. It has no receiver or flag, unlike
        /// OnTransparentCommandEx.
        /// </summary>
        public void OnTransparentCommand(string sender, string command) {
            if (m_OnTransparentCommandDelegate != null) {
                m_OnTransparentCommandDelegate.Invoke(sender, command);
                return;
            }
        }
        public void OnCtrlMatrix(string matrix, int command, string parameter, int flag) {
            if (m_OnCtrlMatrixDelegate != null) {
                m_OnCtrlMatrixDelegate.Invoke(matrix, command, parameter, flag);
                return;
            }
        }
        public void OnMatrixIn(string matrix, int input, int state, string name) {
            if (m_OnMatrixInDelegate != null) {
                m_OnMatrixInDelegate.Invoke(matrix, input, state, name);
                return;
            }
        }
        public void OnMatrixOut(string matrix, int output, int state, string name) {
            if (m_OnMatrixOutDelegate != null) {
                m_OnMatrixOutDelegate.Invoke(matrix, output, state, name);
                return;
            }
        }
        /// <summary>
        /// data is passed by ref here as well, so a handler can write back to the caller's int.
        /// This form has no receiver argument, unlike OnTransparentDataEx.
        /// </summary>
        public void OnTransparentData(string sender, int length, ref int data, int flag) {
            if (m_OnTransparentDataDelegate != null) {
                m_OnTransparentDataDelegate.Invoke(sender, length, ref data, flag);
                return;
            }
        }
        /// <summary>
        /// This starts with the matrix and input, then the server, channel, state and stream of the
        /// camera on that input, then name and flag.
        /// </summary>
        public void OnServerSxjFromMatrix(string matrix, int input, string server, int channel, int state, int stream, string name, int flag) {
            if (m_OnServerSxjFromMatrixDelegate != null) {
                m_OnServerSxjFromMatrixDelegate.Invoke(matrix, input, server, channel, state, stream, name, flag);
                return;
            }
        }
        /// <summary>
        /// The command arrives as a string, not an int, and is forwarded without parsing.
        /// </summary>
        public void OnCameraTrackControl(string server, int channel, string command, int target, int flag) {
            if (m_OnCameraTrackControlDelegate != null) {
                m_OnCameraTrackControlDelegate.Invoke(server, channel, command, target, flag);
                return;
            }
        }
        public void OnSetDBSet(string server, int channel, int type, int value, string info) {
            if (m_OnSetDBSetDelegate != null) {
                m_OnSetDBSetDelegate.Invoke(server, channel, type, value, info);
                return;
            }
        }
        /// <summary>
        /// center and systemNo are both strings and are passed through with no check.
        /// </summary>
        public void OnCenterXTNO(string center, string systemNo) {
            if (m_OnCenterXTNODelegate != null) {
                m_OnCenterXTNODelegate.Invoke(center, systemNo);
                return;
            }
        }
        public void OnRadarVideoMapGen(string server, int channel, string fileName, int flag) {
            if (m_OnRadarVideoMapGenDelegate != null) {
                m_OnRadarVideoMapGenDelegate.Invoke(server, channel, fileName, flag);
                return;
            }
        }
        /// <summary>
        /// The callbacks prefixed TS that follow are made up mostly of int arguments. This one ends
        /// with a server string after screen, window, output and mode.
        /// </summary>
        public void OnTSCtrlScreenOutput(int screen, int window, int output, int mode, string server) {
            if (m_OnTSCtrlScreenOutputDelegate != null) {
                m_OnTSCtrlScreenOutputDelegate.Invoke(screen, window, output, mode, server);
                return;
            }
        }
        /// <summary>
        /// volume is not clamped. For example, a value of 150 or -1 reaches the handler exactly as
        /// received.
        /// </summary>
        public void OnTSCtrlMic(int mic, int state, int volume) {
            if (m_OnTSCtrlMicDelegate != null) {
                m_OnTSCtrlMicDelegate.Invoke(mic, state, volume);
                return;
            }
        }
        public void OnTSCtrlCenterSys(int command) {
            if (m_OnTSCtrlCenterSysDelegate != null) {
                m_OnTSCtrlCenterSysDelegate.Invoke(command);
                return;
            }
        }
        /// <summary>
        /// seatIp stays a string and port stays an int, and no address parsing or port range check
        /// happens here.
        /// </summary>
        public void OnTSSendCtrlSeatIP(string seatIp, int port, string name) {
            if (m_OnTSSendCtrlSeatIPDelegate != null) {
                m_OnTSSendCtrlSeatIPDelegate.Invoke(seatIp, port, name);
                return;
            }
        }
        public void OnTSSendMicState(int mic, int state) {
            if (m_OnTSSendMicStateDelegate != null) {
                m_OnTSSendMicStateDelegate.Invoke(mic, state);
                return;
            }
        }
        /// <summary>
        /// screen and splitMode are forwarded as raw ints, with no check that splitMode is a
        /// supported layout.
        /// </summary>
        public void OnTSCtrlSplitScreen(int screen, int splitMode) {
            if (m_OnTSCtrlSplitScreenDelegate != null) {
                m_OnTSCtrlSplitScreenDelegate.Invoke(screen, splitMode);
                return;
            }
        }
        public void OnTSCtrlSplitScreenOutput(int screen, int window, string server, int channel) {
            if (m_OnTSCtrlSplitScreenOutputDelegate != null) {
                m_OnTSCtrlSplitScreenOutputDelegate.Invoke(screen, window, server, channel);
                return;
            }
        }
        public void OnTSCtrlSplitScreenZoom(int screen, int window, int zoom) {
            if (m_OnTSCtrlSplitScreenZoomDelegate != null) {
                m_OnTSCtrlSplitScreenZoomDelegate.Invoke(screen, window, zoom);
                return;
            }
        }
        /// <summary>
        /// This takes only a state int, and a sink without a handler ignores it.
        /// </summary>
        public void OnTSStartBroadcast(int state) {
            if (m_OnTSStartBroadcastDelegate != null) {
                m_OnTSStartBroadcastDelegate.Invoke(state);
                return;
            }
        }
        /// <summary>
        /// This takes eight arguments, starting with four strings (group, device, server, name)
        /// followed by channel, type, state and info. Reordering the strings in a handler compiles
        /// and swaps their values.
        /// </summary>
        public void OnGroupDeviceStateChange(string group, string device, string server, string name, int channel, int type, int state, string info) {
            if (m_OnGroupDeviceStateChangeDelegate != null) {
                m_OnGroupDeviceStateChangeDelegate.Invoke(group, device, server, name, channel, type, state, info);
                return;
            }
        }
        public void OnVGACtrlIPS(string server, int command, string parameter) {
            if (m_OnVGACtrlIPSDelegate != null) {
                m_OnVGACtrlIPSDelegate.Invoke(server, command, parameter);
                return;
            }
        }
        /// <summary>
        /// OnServerSxjEx, OnServerAlarmEx and OnServerOutEx share one signature: the base four
        /// arguments plus time and info strings.
        /// </summary>
        public void OnServerSxjEx(string server, int channel, int state, string name, string time, string info) {
            if (m_OnServerSxjExDelegate != null) {
                m_OnServerSxjExDelegate.Invoke(server, channel, state, name, time, info);
                return;
            }
        }
        public void OnServerAlarmEx(string server, int channel, int state, string name, string time, string info) {
            if (m_OnServerAlarmExDelegate != null) {
                m_OnServerAlarmExDelegate.Invoke(server, channel, state, name, time, info);
                return;
            }
        }
        public void OnServerOutEx(string server, int channel, int state, string name, string time, string info) {
            if (m_OnServerOutExDelegate != null) {
                m_OnServerOutExDelegate.Invoke(server, channel, state, name, time, info);
                return;
            }
        }
        /// <summary>
        /// The store string comes before server, so the server and channel position is shifted by
        /// one compared with OnServerRecordZt.
        /// </summary>
        public void OnStoreRecordZt(string store, string server, int channel, int state, string info) {
            if (m_OnStoreRecordZtDelegate != null) {
                m_OnStoreRecordZtDelegate.Invoke(store, server, channel, state, info);
                return;
            }
        }
        /// <summary>
        /// Here level is the last argument, after result and info. In OnCheckPassword, level comes
        /// right after password.
        /// </summary>
        public void OnLoginInfo(string user, string client, string server, int result, string info, int level) {
            if (m_OnLoginInfoDelegate != null) {
                m_OnLoginInfoDelegate.Invoke(user, client, server, result, info, level);
                return;
            }
        }
        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create the sink. The
        /// explicit null and zero assignments give the same values the fields would have by
        /// default, so a new instance ignores every event until handlers are assigned.
        /// </summary>
        internal _DJkMainClientOcxEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnCenterInfoDelegate = null;
            m_OnOneServerInfoEndDelegate = null;
            m_OnCtrlDeviceDelegate = null;
            m_OnTransparentCommandExDelegate = null;
            m_OnTransparentDataExDelegate = null;
            m_OnCtrlTVTBDelegate = null;
            m_OnCtrlTVExTBDelegate = null;
            m_OnCtrlVGATBDelegate = null;
            m_OnCtrlVGAandTVTBDelegate = null;
            m_OnCtrlResetVGATBDelegate = null;
            m_OnDARReqDelegate = null;
            m_OnEventGetMsgDelegate = null;
            m_OnQWLinkChgDelegate = null;
            m_OnCtrlTVDelegate = null;
            m_OnServerRecordZtDelegate = null;
            m_OnServerAlarmZtDelegate = null;
            m_OnServerOutZtDelegate = null;
            m_OnServerMotionZtDelegate = null;
            m_OnServerVideoLoseZtDelegate = null;
            m_OnLinkServerDelegate = null;
            m_OnClientJoinDelegate = null;
            m_OnClientJSRecordDelegate = null;
            m_OnClientCaptureIFrameDelegate = null;
            m_OnClientAlarmDelegate = null;
            m_OnClientRecordDelegate = null;
            m_OnClientImageDelegate = null;
            m_OnClientJZDelegate = null;
            m_OnClientMotionDelegate = null;
            m_OnClientOutDelegate = null;
            m_OnClientPlayRecordDelegate = null;
            m_OnClientYTDelegate = null;
            m_OnServerSxjDelegate = null;
            m_OnServerAlarmDelegate = null;
            m_OnServerOutDelegate = null;
            m_OnServerJSResultDelegate = null;
            m_OnServerInfoDelegate = null;
            m_OnServerSxjPointDelegate = null;
            m_OnClientSetPointDelegate = null;
            m_OnClientSelectPointDelegate = null;
            m_OnUserInOutDelegate = null;
            m_OnDBImageDelegate = null;
            m_OnCtrlVGADelegate = null;
            m_OnCtrlResetVGADelegate = null;
            m_OnDispOnTVDelegate = null;
            m_OnCheckPasswordDelegate = null;
            m_OnCtrlVGAandTVDelegate = null;
            m_OnSaveModeDelegate = null;
            m_OnSaveModeBakDelegate = null;
            m_OnClientJSRecordMemDelegate = null;
            m_OnServerJSResultMemDelegate = null;
            m_OnClientPlayRecordMemDelegate = null;
            m_OnDBImageCenterDelegate = null;
            m_OnCtrlTVExDelegate = null;
            m_OnChangeMapDelegate = null;
            m_OnTellLocalIDSDelegate = null;
            m_OnGetDBInfoDelegate = null;
            m_OnCheckTimeDelegate = null;
            m_OnCheckTimeModeDelegate = null;
            m_OnMartixSyncShowDelegate = null;
            m_OnMartixSyncStopDelegate = null;
            m_OnMartixSplitScreenDelegate = null;
            m_OnMartixClickOneScreenDelegate = null;
            m_OnServerAngelEventDelegate = null;
            m_OnServerCameraEventDelegate = null;
            m_OnServerVoiceTalkEventDelegate = null;
            m_OnReceiveDataDelegate = null;
            m_OnAskAngelCameraZtDelegate = null;
            m_OnClientOSDDelegate = null;
            m_OnServerAlarmZtExDelegate = null;
            m_OnAlarmLinkDBDelegate = null;
            m_OnClientYTExDelegate = null;
            m_OnReceiveDataStationDelegate = null;
            m_OnTransparentCommandDelegate = null;
            m_OnCtrlMatrixDelegate = null;
            m_OnMatrixInDelegate = null;
            m_OnMatrixOutDelegate = null;
            m_OnTransparentDataDelegate = null;
            m_OnServerSxjFromMatrixDelegate = null;
            m_OnCameraTrackControlDelegate = null;
            m_OnSetDBSetDelegate = null;
            m_OnCenterXTNODelegate = null;
            m_OnRadarVideoMapGenDelegate = null;
            m_OnTSCtrlScreenOutputDelegate = null;
            m_OnTSCtrlMicDelegate = null;
            m_OnTSCtrlCenterSysDelegate = null;
            m_OnTSSendCtrlSeatIPDelegate = null;
            m_OnTSSendMicStateDelegate = null;
            m_OnTSCtrlSplitScreenDelegate = null;
            m_OnTSCtrlSplitScreenOutputDelegate = null;
            m_OnTSCtrlSplitScreenZoomDelegate = null;
            m_OnTSStartBroadcastDelegate = null;
            m_OnGroupDeviceStateChangeDelegate = null;
            m_OnVGACtrlIPSDelegate = null;
            m_OnServerSxjExDelegate = null;
            m_OnServerAlarmExDelegate = null;
            m_OnServerOutExDelegate = null;
            m_OnStoreRecordZtDelegate = null;
            m_OnLoginInfoDelegate = null;
        }
    }
}
