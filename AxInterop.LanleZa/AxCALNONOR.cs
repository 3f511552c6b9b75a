/*
 * Hosts a COM ActiveX control as a Windows Forms control and exposes its methods and four events
 * to .NET code; the AxHost base creates the control from the class ID passed to it. When AxHost
 * has created the control it calls AttachInterfaces, which casts the underlying object to the
 * LanleZa._DMXTC interface and stores it in ocx. Every public method then checks ocx for null and
 * forwards its arguments and return value to that interface unchanged. Events go the other way:
 * CreateSink connects an AxCALNONOREventMulticaster to the control's _DMXTCEvents connection
 * point, and the internal RaiseOn methods fire the matching .NET events. The wrapper keeps no
 * state beyond the interface, the sink and its cookie, so any call order the control needs is left
 * to the caller.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxLanleZa
{
    /// <summary>
    /// DefaultEvent makes TestInfo the event the Forms designer wires up when the control is
    /// double-clicked, and DesignTimeVisible lets the control appear on design surfaces. The Clsid
    /// attribute carries the same class ID string that the constructor passes to AxHost.
    /// </summary>
    [DefaultEvent("TestInfo")]
    [DesignTimeVisible(true)]
    [AxHost.Clsid("{a444bc5b-bff3-4c6c-8ee9-85722d363b81}")]
    public class AxCALNONOR : AxHost
    {
        /// <summary>
        /// Typed view of the hosted COM object, assigned only in AttachInterfaces. It stays null
        /// until AxHost has created the control, and also if the cast there fails. Every forwarding
        /// method below throws InvalidActiveXStateException while it is null.
        /// </summary>
        private LanleZa._DMXTC ocx;

        /// <summary>
        /// Event sink handed to the control's connection point in CreateSink. It is constructed
        /// with a reference to this control.
        /// </summary>
        private AxCALNONOREventMulticaster eventMulticaster;

        /// <summary>
        /// Connection handle returned when the sink is attached; DetachSink disconnects through it.
        /// If CreateSink failed it is still null, and the exception from calling Disconnect on it
        /// is swallowed there.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost's constructor only records the class ID string, and the COM object is created
        /// later by the base class, so ocx is still null when this constructor finishes.
        /// </summary>
        public AxCALNONOR()
            : base("a444bc5b-bff3-4c6c-8ee9-85722d363b81")
        {
            // Registers AboutBox as the about-box delegate so AxHost's about-box support can call
            // it. AboutBox has the same null guard, so it throws if the control has not been
            // created yet.
            this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Fired only through RaiseOnTestInfo, and handlers receive exactly the sender and
        /// arguments passed there; the class attribute also makes it the designer's default event.
        /// </summary>
        public event _DMXTCEvents_TestInfoEventHandler TestInfo;

        /// <summary>
        /// Fired only through RaiseOnWindowInfo.
        /// </summary>
        public event _DMXTCEvents_WindowInfoEventHandler WindowInfo;

        /// <summary>
        /// Fired only through RaiseOnEventInfo.
        /// </summary>
        public event _DMXTCEvents_EventInfoEventHandler EventInfo;

        /// <summary>
        /// Fired only through RaiseOnDrawFunc.
        /// </summary>
        public event _DMXTCEvents_DrawFuncEventHandler DrawFunc;

        /// <summary>
        /// The form handle is passed as an int, and the control's sbyte result comes back
        /// unchanged. The wrapper gives no meaning to that value, so the caller must read any
        /// success or error code itself.
        /// </summary>
        public virtual sbyte InitClient(int mainFormHandel)
        {
            // This guard is repeated in every method. It turns the "control not created or
            // interface cast failed" case into an InvalidActiveXStateException tagged with the
            // method name and MethodInvoke, rather than a NullReferenceException thrown from
            // deeper in the call.
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InitClient", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InitClient(mainFormHandel);
        }

        /// <summary>
        /// Forwards straight to the control. Nothing here catches exceptions, so anything the
        /// interface call throws reaches the caller.
        /// </summary>
        public virtual void CloseClient()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CloseClient", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseClient();
        }

        /// <summary>
        /// Eleven arguments are passed by position in the same order as the interface method. No
        /// range or null checks are made, so a null serverIP or any numeric value reaches the
        /// control as given. Here the four port arguments are int, while serverChannalNo, linkType,
        /// enableVoice and decodeNo are short.
        /// </summary>
        public virtual int StartPlay(int serverType, string serverIP, short serverChannalNo, int viewWindowHandel, short linkType, short enableVoice, short decodeNo, int lVideoPort, int lAudioPort, int rVideoPort, int rAudioPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartPlay(serverType, serverIP, serverChannalNo, viewWindowHandel, linkType, enableVoice, decodeNo, lVideoPort, lAudioPort, rVideoPort, rAudioPort);
        }

        /// <summary>
        /// channalNO is forwarded as given. The wrapper keeps no record of which channels were
        /// started, so stopping one that was never started is left entirely to the control.
        /// </summary>
        public virtual void StopPlay(int channalNO)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopPlay(channalNO);
        }

        /// <summary>
        /// fileName goes to the control as is; no path check or directory creation happens on the
        /// .NET side.
        /// </summary>
        public virtual sbyte StartRecord(int channalNO, string fileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartRecord(channalNO, fileName);
        }

        /// <summary>
        /// Like StopPlay, this forwards the channel number without tracking any recording state.
        /// </summary>
        public virtual void StopRecord(int channalNO)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopRecord(channalNO);
        }

        /// <summary>
        /// SetVlume and the later SetVolume are separate interface methods. This one takes
        /// channalNO and returns sbyte, while SetVolume takes nPlayRet and returns nothing.
        /// </summary>
        public virtual sbyte SetVlume(int channalNO, int vlume)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetVlume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetVlume(channalNO, vlume);
        }

        /// <summary>
        /// Takes no arguments and returns the control's short result unchanged.
        /// </summary>
        public virtual short GetCardTotelNum()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCardTotelNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCardTotelNum();
        }

        /// <summary>
        /// Differs from StartPlay by taking channalNO first and declaring the four port arguments
        /// as short instead of int. Port values must therefore fit -32768 to 32767; for example, an
        /// unchecked cast of 40000 to short gives -25536 before the call is made.
        /// </summary>
        public virtual int startPlayer(int channalNO, int serverType, string serverIP, short serverChannalNo, int viewWindowHandle, short linkType, short enableVoice, short decodeType, short lVideoPort, short lAudeoPort, short rVideoPort, short rAudeoPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("startPlayer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.startPlayer(channalNO, serverType, serverIP, serverChannalNo, viewWindowHandle, linkType, enableVoice, decodeType, lVideoPort, lAudeoPort, rVideoPort, rAudeoPort);
        }

        /// <summary>
        /// flag is a short and is forwarded as is, with no check on its value.
        /// </summary>
        public virtual void VoiceTwoWay(string sIP, short flag)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VoiceTwoWay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VoiceTwoWay(sIP, flag);
        }

        /// <summary>
        /// Returns the control's int result for the given string. LogOut takes the same single
        /// string, and LogOutAll takes nothing.
        /// </summary>
        public virtual int LogIN(string ips)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LogIN", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LogIN(ips);
        }

        public virtual int LogOut(string ips)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LogOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LogOut(ips);
        }

        /// <summary>
        /// No per-address list is kept in the wrapper, so what counts as "all" is decided by the
        /// control.
        /// </summary>
        public virtual void LogOutAll()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LogOutAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LogOutAll();
        }

        /// <summary>
        /// Both arguments are shorts and the sbyte result is returned unchanged, matching the other
        /// TvOut methods that take short numbers.
        /// </summary>
        public virtual sbyte SetTvOutDisp(short tvNo, short tvRegionCount)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTvOutDisp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetTvOutDisp(tvNo, tvRegionCount);
        }

        /// <summary>
        /// All four arguments are short. StopTvOut takes only tvNo and decodeNoPort, so nothing
        /// here links a stop call to the region or decode number used at start.
        /// </summary>
        public virtual sbyte StartTvOut(short tvNo, short tvRegionNo, short decodeNo, short decodeNoPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartTvOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartTvOut(tvNo, tvRegionNo, decodeNo, decodeNoPort);
        }

        public virtual sbyte StopTvOut(short tvNo, short decodeNoPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopTvOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StopTvOut(tvNo, decodeNoPort);
        }

        /// <summary>
        /// Both strings are forwarded together; neither is parsed or checked as an address.
        /// </summary>
        public virtual void EDvrSetMultiIP(string strLogIP, string strMultiIP)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EDvrSetMultiIP", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EDvrSetMultiIP(strLogIP, strMultiIP);
        }

        /// <summary>
        /// nNum is a short and is passed through without a range check.
        /// </summary>
        public virtual void InitVideoCenter(short nNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InitVideoCenter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitVideoCenter(nNum);
        }

        /// <summary>
        /// Returns the control's int ID for an address string and channel number. The wrapper
        /// caches nothing, so each call goes to the control.
        /// </summary>
        public virtual int GetVideoCenterID(string strIP, int lChID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetVideoCenterID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVideoCenterID(strIP, lChID);
        }

        /// <summary>
        /// Coordinates and size are shorts, so positions beyond the short range cannot be passed
        /// through this overload.
        /// </summary>
        public virtual void MoveShowWindow(short playID, short x, short y, short w, short h)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MoveShowWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoveShowWindow(playID, x, y, w, h);
        }

        public virtual short GetHardDecodeNum()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetHardDecodeNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHardDecodeNum();
        }

        /// <summary>
        /// Same as InitClient plus nFlag. The two are independent forwarding methods, and neither
        /// calls the other.
        /// </summary>
        public virtual sbyte InitClientEx(int mainFormHandle, int nFlag)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InitClientEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InitClientEx(mainFormHandle, nFlag);
        }

        public virtual int GetPlayDecodeType(int nPlayID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPlayDecodeType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPlayDecodeType(nPlayID);
        }

        /// <summary>
        /// The file name string is forwarded unchanged, and the method returns nothing, so the
        /// wrapper has no success value to report.
        /// </summary>
        public virtual void CapPic(int nPlayID, string pstrFileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CapPic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CapPic(nPlayID, pstrFileName);
        }

        /// <summary>
        /// The address, name and password strings are passed straight through; the wrapper keeps no
        /// copy of any of them.
        /// </summary>
        public virtual int DHLogIn(string pstrIP, string pstrName, string pstrPass)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DHLogIn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DHLogIn(pstrIP, pstrName, pstrPass);
        }

        public virtual void DHLogOut(string pstrIP)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DHLogOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DHLogOut(pstrIP);
        }

        /// <summary>
        /// StartAudioPlay and StopAudioPlay take the same three arguments, but only the start call
        /// returns a value.
        /// </summary>
        public virtual int StartAudioPlay(int nPlayID, string pstrRes, int nRes)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartAudioPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartAudioPlay(nPlayID, pstrRes, nRes);
        }

        public virtual void StopAudioPlay(int nPlayID, string pstrRes, int nRes)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopAudioPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopAudioPlay(nPlayID, pstrRes, nRes);
        }

        /// <summary>
        /// Returns an int for the play ID and control ID pair. StopImageCtrl takes the same pair
        /// and also returns an int.
        /// </summary>
        public virtual int StartImageCtrl(int nPlayID, int nCtrlID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartImageCtrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartImageCtrl(nPlayID, nCtrlID);
        }

        /// <summary>
        /// Two ints are forwarded as given. No window message is posted from here.
        /// </summary>
        public virtual void TKLNetMsg(int wParam, int lParam)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TKLNetMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.TKLNetMsg(wParam, lParam);
        }

        public virtual int StopImageCtrl(int nPlayID, int nCtrlID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopImageCtrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StopImageCtrl(nPlayID, nCtrlID);
        }

        public virtual void FlashWin()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FlashWin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FlashWin();
        }

        /// <summary>
        /// Four arguments are forwarded and the int result is returned unchanged.
        /// </summary>
        public virtual int Test(string pResA, string pResB, int nResA, int nResB)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Test", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Test(pResA, pResB, nResA, nResB);
        }

        public virtual void SetLocalImage(int channalNO, int nCtrlID, int nCtrlValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLocalImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLocalImage(channalNO, nCtrlID, nCtrlValue);
        }

        /// <summary>
        /// pOutDataFunc is a plain int that is forwarded as is. Any conversion from a delegate or
        /// pointer happens in the caller, not here.
        /// </summary>
        public virtual void SetOutDataFunc(int pOutDataFunc)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOutDataFunc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOutDataFunc(pOutDataFunc);
        }

        public virtual void SetLocalIP(string pstrLocalIP)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLocalIP", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLocalIP(pstrLocalIP);
        }

        /// <summary>
        /// Same shape as SetOutDataFunc: a single int forwarded to a separate interface method.
        /// </summary>
        public virtual void SetOutDataFuncEx(int pOutDataFunc)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOutDataFuncEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOutDataFuncEx(pOutDataFunc);
        }

        /// <summary>
        /// The start call returns an int, while StopDvrSpeak with the same arguments returns
        /// nothing.
        /// </summary>
        public virtual int StartDvrSpeak(int nDvrType, string pstrIP)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartDvrSpeak", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartDvrSpeak(nDvrType, pstrIP);
        }

        public virtual void StopDvrSpeak(int nDvrType, string pstrIP)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopDvrSpeak", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopDvrSpeak(nDvrType, pstrIP);
        }

        /// <summary>
        /// StartSend and StopSend take the same channel, address and port. Only the start call
        /// reports a result.
        /// </summary>
        public virtual int StartSend(int channalNO, string pstrDesIP, int nPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartSend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartSend(channalNO, pstrDesIP, nPort);
        }

        public virtual void StopSend(int channalNO, string pstrDesIP, int nPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopSend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopSend(channalNO, pstrDesIP, nPort);
        }

        /// <summary>
        /// This is one of four setters with the same shape (brightness, contrast, saturation, hue):
        /// a channel and an int value, forwarded with no clamping.
        /// </summary>
        public virtual void SetDvrBrightness(int channalNO, int nValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDvrBrightness", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDvrBrightness(channalNO, nValue);
        }

        public virtual void SetDvrContrast(int channalNO, int nValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDvrContrast", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDvrContrast(channalNO, nValue);
        }

        public virtual void SetDvrSaturation(int channalNO, int nValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDvrSaturation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDvrSaturation(channalNO, nValue);
        }

        public virtual void SetDvrHue(int channalNO, int nValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDvrHue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDvrHue(channalNO, nValue);
        }

        /// <summary>
        /// bShow and bWeek are shorts used as flags, while positions and the property and type
        /// codes are ints. All of them are forwarded unchanged.
        /// </summary>
        public virtual void SetPicOSDTime(int channalNO, short bShow, int nXPos, int nYPos, short bWeek, int nShowProperty, int nShowType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPicOSDTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPicOSDTime(channalNO, bShow, nXPos, nYPos, bWeek, nShowProperty, nShowType);
        }

        /// <summary>
        /// nOSDLen is passed separately from pstrOSDInfo and is not computed from the string's
        /// Length, so the caller must keep the two consistent.
        /// </summary>
        public virtual void SetPicOSDInfo(int channalNO, short bShow, int nOSDIndex, int nXPos, int nYPos, string pstrOSDInfo, int nOSDLen)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPicOSDInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPicOSDInfo(channalNO, bShow, nOSDIndex, nXPos, nYPos, pstrOSDInfo, nOSDLen);
        }

        /// <summary>
        /// The TV ID is a short and the screen ID an int; both are passed through as is.
        /// </summary>
        public virtual void ZoomTVScreen(short nTVID, int nScreenID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomTVScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomTVScreen(nTVID, nScreenID);
        }

        public virtual int CaptureKeyFrame(int channalNO)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CaptureKeyFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CaptureKeyFrame(channalNO);
        }

        /// <summary>
        /// Returns an int count from the control with no caching, so repeated calls query the
        /// control each time.
        /// </summary>
        public virtual int GetTVNum()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTVNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTVNum();
        }

        /// <summary>
        /// Returns an int, while StopTVOutEx with the same three arguments returns nothing.
        /// </summary>
        public virtual int StartTVOutEx(int nPlayRet, int nTVID, int nScreenID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartTVOutEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartTVOutEx(nPlayRet, nTVID, nScreenID);
        }

        public virtual void StopTVOutEx(int nPlayRet, int nTVID, int nScreenID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopTVOutEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopTVOutEx(nPlayRet, nTVID, nScreenID);
        }

        /// <summary>
        /// Forwards a source and a destination play value in that order; swapping them changes what
        /// the control receives.
        /// </summary>
        public virtual void ExChangeDecodeInfo(int nSouPlayRet, int nDesPlayRet)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ExChangeDecodeInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ExChangeDecodeInfo(nSouPlayRet, nDesPlayRet);
        }

        /// <summary>
        /// pEventCallBackFunc is an int forwarded as a plain number, like the other callback
        /// setters that take int.
        /// </summary>
        public virtual void SetEventCallBack(int nEventType, int pEventCallBackFunc, int nUserInfo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetEventCallBack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetEventCallBack(nEventType, pEventCallBackFunc, nUserInfo);
        }

        /// <summary>
        /// PauseRecord returns an int, while ResumeRecord returns nothing. The wrapper does not
        /// track paused state between the two calls.
        /// </summary>
        public virtual int PauseRecord(int channalNO)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PauseRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PauseRecord(channalNO);
        }

        public virtual void ResumeRecord(int channalNO)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ResumeRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ResumeRecord(channalNO);
        }

        /// <summary>
        /// Six arguments, including login name and password strings, are forwarded in order with no
        /// validation.
        /// </summary>
        public virtual int LogInDevice(int nDevType, int nDevSubType, string pstrDevIP, string pstrLogName, string pstrLogPass, int nPort)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LogInDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LogInDevice(nDevType, nDevSubType, pstrDevIP, pstrLogName, pstrLogPass, nPort);
        }

        /// <summary>
        /// This is the only method here that returns a string. Whatever the control returns,
        /// including null, reaches the caller unchanged.
        /// </summary>
        public virtual string GetRecordSize(int nPlayRet)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetRecordSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRecordSize(nPlayRet);
        }

        /// <summary>
        /// StartShow returns an int, while StopShow with identical arguments returns nothing.
        /// </summary>
        public virtual int StartShow(int nPlayRet, int nhWin, int nRes)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartShow(nPlayRet, nhWin, nRes);
        }

        public virtual void StopShow(int nPlayRet, int nhWin, int nRes)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopShow(nPlayRet, nhWin, nRes);
        }

        /// <summary>
        /// GetVolume returns an int and SetVolume takes one. The wrapper does not clamp either
        /// value to a range.
        /// </summary>
        public virtual int GetVolume(int nPlayRet)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVolume(nPlayRet);
        }

        public virtual void SetVolume(int nPlayRet, int nVolume)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetVolume(nPlayRet, nVolume);
        }

        public virtual void ReFlashWindow(int nPlayRet, int nFlashType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ReFlashWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ReFlashWindow(nPlayRet, nFlashType);
        }

        /// <summary>
        /// bShow is an int here, unlike the short flags in SetPicOSDTime. Position and size are
        /// doubles, and nInfoSize is passed separately from pTxtInfo rather than derived from it.
        /// </summary>
        public virtual int SetVideoTxt(int nPlayRet, int nTxtID, int bShow, int nColor, double nLeft, double nTop, double nWidth, double nHeight, string pFontName, string pTxtInfo, int nInfoSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetVideoTxt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetVideoTxt(nPlayRet, nTxtID, bShow, nColor, nLeft, nTop, nWidth, nHeight, pFontName, pTxtInfo, nInfoSize);
        }

        /// <summary>
        /// Mode and the two proportion values are ints forwarded without any check.
        /// </summary>
        public virtual void SetShowResolution(int nPlayRet, int nMode, int nWProp, int nHProp)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetShowResolution", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetShowResolution(nPlayRet, nMode, nWProp, nHProp);
        }

        /// <summary>
        /// SetSoundCardVolume returns an int result, and GetSoundCardVolume returns the control's
        /// int for the same card ID.
        /// </summary>
        public virtual int SetSoundCardVolume(int nCardID, int nVolume)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSoundCardVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSoundCardVolume(nCardID, nVolume);
        }

        public virtual int GetSoundCardVolume(int nCardID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSoundCardVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSoundCardVolume(nCardID);
        }

        /// <summary>
        /// The callback value is a long here, unlike the int used by SetOutDataFunc and
        /// SetEventCallBack.
        /// </summary>
        public virtual int SetVideoDecCallBack(long fpVideoDecOutput)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetVideoDecCallBack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetVideoDecCallBack(fpVideoDecOutput);
        }

        public virtual int SetAudioDecCallBack(long fpAudioDecOutput)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAudioDecCallBack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetAudioDecCallBack(fpAudioDecOutput);
        }

        /// <summary>
        /// objUserConterx is a long forwarded by value, and the sbyte result is returned unchanged.
        /// </summary>
        public virtual sbyte StartDecodeOutput(int nPlayRet, long objUserConterx)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartDecodeOutput", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartDecodeOutput(nPlayRet, objUserConterx);
        }

        public virtual void StopDecodeOutput(int nPlayRet)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopDecodeOutput", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopDecodeOutput(nPlayRet);
        }

        /// <summary>
        /// Both the start and stop transform calls take the same three ints and return an int.
        /// </summary>
        public virtual int StartTVOut_Transform(int playID, int tvNo, int tvRegionNo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartTVOut_Transform", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartTVOut_Transform(playID, tvNo, tvRegionNo);
        }

        public virtual int StopTVOut_Transform(int playID, int tvNo, int tvRegionNo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopTVOut_Transform", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StopTVOut_Transform(playID, tvNo, tvRegionNo);
        }

        /// <summary>
        /// bEnable is an int flag forwarded as is; any nonzero handling is the control's concern.
        /// </summary>
        public virtual int EnableImageInterleaved(int nPlayRet, int bEnable)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableImageInterleaved", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnableImageInterleaved(nPlayRet, bEnable);
        }

        /// <summary>
        /// Two play IDs are forwarded in order. EchoCancelInit, which takes no arguments, is a
        /// separate call, and nothing here orders the two.
        /// </summary>
        public virtual int EchoCancel(int playIDA, int playIDAB)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EchoCancel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EchoCancel(playIDA, playIDAB);
        }

        public virtual void EchoCancelInit()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EchoCancelInit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EchoCancelInit();
        }

        /// <summary>
        /// The filter string is forwarded unchanged and the int result is returned.
        /// </summary>
        public virtual int SetVideoFilter(int nPlayRet, string filter)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetVideoFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetVideoFilter(nPlayRet, filter);
        }

        /// <summary>
        /// bufOutput is a long passed by value, and nothing is copied back into .NET memory by this
        /// wrapper.
        /// </summary>
        public virtual int GetHeadData(int nPlayRet, long bufOutput)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetHeadData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHeadData(nPlayRet, bufOutput);
        }

        /// <summary>
        /// Also reached through the delegate registered in the constructor.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Called by AxHost when it hooks up events. Any exception, such as one caused by ocx still
        /// being null, is caught and discarded, which leaves cookie null and means none of the four
        /// events will be raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxCALNONOREventMulticaster(this);
                // typeof(_DMXTCEvents) names the outgoing interface whose connection point the
                // sink subscribes to. The returned cookie is kept so DetachSink can undo the
                // subscription.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(LanleZa._DMXTCEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Undoes CreateSink. Any failure, including a null cookie, is swallowed, so teardown
        /// continues regardless.
        /// </summary>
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

        /// <summary>
        /// Called by AxHost after it creates the COM object; GetOcx returns that object.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the object does not implement _DMXTC, the cast throws, the exception is
                // discarded, and ocx stays null, so every later method call throws
                // InvalidActiveXStateException.
                this.ocx = (LanleZa._DMXTC)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The internal modifier limits callers to this assembly, and the shown code never calls
        /// this method itself. Checking for subscribers first avoids invoking a null delegate.
        /// sender and e are passed through unchanged, so handlers see whatever sender the caller
        /// supplies, not necessarily this control.
        /// </summary>
        internal void RaiseOnTestInfo(object sender, _DMXTCEvents_TestInfoEvent e)
        {
            if (this.TestInfo != null)
            {
                this.TestInfo(sender, e);
            }
        }

        /// <summary>
        /// Same pattern as RaiseOnTestInfo, for WindowInfo.
        /// </summary>
        internal void RaiseOnWindowInfo(object sender, _DMXTCEvents_WindowInfoEvent e)
        {
            if (this.WindowInfo != null)
            {
                this.WindowInfo(sender, e);
            }
        }

        /// <summary>
        /// Same pattern as RaiseOnTestInfo, for EventInfo.
        /// </summary>
        internal void RaiseOnEventInfo(object sender, _DMXTCEvents_EventInfoEvent e)
        {
            if (this.EventInfo != null)
            {
                this.EventInfo(sender, e);
            }
        }

        /// <summary>
        /// Same pattern as RaiseOnTestInfo, for DrawFunc.
        /// </summary>
        internal void RaiseOnDrawFunc(object sender, _DMXTCEvents_DrawFuncEvent e)
        {
            if (this.DrawFunc != null)
            {
                this.DrawFunc(sender, e);
            }
        }
    }
}
