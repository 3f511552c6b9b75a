/*
 * Adapts the AxCALNONOR control to the IStoreProxy contract used by RecordTask. A recording is a
 * play session opened with StartPlay, and that session's id then carries StartRecord. StartRec
 * returns that id, StopRec tears it down, and ChangeRecFile reuses it to switch files without
 * reopening the session.
 */
using System;
using AxLanleZa;

namespace WELRIVIO.Store.Main.Proxy
{
    /// <summary>
    /// Wraps the ActiveX control. Init(AxCALNONOR, IntPtr) must run before StartRec, StopRec and
    /// ChangeRecFile, which throw otherwise.
    /// </summary>
    public class CALNONORProxy : IStoreProxy
    {
        AxCALNONOR calnonor = null;
        IntPtr _handel = System.IntPtr.Zero;
        CALNONORProxyParam _Param;
        
        #region 事件
        public event EventHandler StartRecordError;
        #endregion

        /// <summary>
        /// This parameterless interface overload always throws; callers must use the overload that
        /// takes the control and a window handle.
        /// </summary>
        public int Init()
        {
            throw new Exception("该方法没有实现！");
        }

        /// <summary>
        /// Has no body, so RecordTask.StopRec's call to it leaves the control as Init set it.
        /// </summary>
        public void Unit()
        {
        }

        public int Init(AxCALNONOR CalnonorObject, IntPtr handel)
        {
            calnonor = CalnonorObject;
            _handel = handel;

            // Returns the control's own result unchanged; the handle is narrowed to int for the
            // call.
            return calnonor.InitClientEx((int)_handel, 2);

        }

        public int StartRec(object param, string FilePath)
        {
            if (calnonor == null)
                throw new Exception("MXTC未初始化！");

            if (param == null || !(param is CALNONORProxyParam))
                throw new Exception("输入有效的参数才能开始录像");

            _Param = (CALNONORProxyParam)param;
            // A negative id means the play session failed and is returned unchanged; callers treat
            // any value below zero as failure.
            int RecId = calnonor.StartPlay(_Param.serverType, _Param.StrIP, _Param.nChannel, 0, 0, 0, 0, 0, (int)_Param.lYardType, 0, 0);
            if (RecId >= 0)
            {
                int result = calnonor.StartRecord(RecId, FilePath);
                // StartRecord returning 0 counts as failure: the play session is closed and -1 is
                // returned, so no session is left open without a recording.
                if (result == 0)
                {
                    calnonor.StopPlay(RecId);
                    RecId = -1;
                }
            }

            return RecId;
        }

        public void StopRec(int RecId)
        {
            if (calnonor == null)
                throw new Exception("MXTC未初始化！");
            // Negative ids are ignored; the recording is stopped before the play session that
            // carries it.
            if (RecId >= 0)
            {
                calnonor.StopRecord(RecId);
                calnonor.StopPlay(RecId);
            }
        }

        public bool ChangeRecFile(int RecId, string FilePath)
        {
            if (calnonor == null)
                throw new Exception("MXTC未初始化！");
            // The old file is closed first, then the same id starts writing to FilePath. A result
            // of 0 maps to false, and the session stays open either way.
            calnonor.StopRecord(RecId);           
            sbyte iRet = calnonor.StartRecord(RecId, FilePath);

            return iRet == 0 ? false : true;
        }
    }
}
