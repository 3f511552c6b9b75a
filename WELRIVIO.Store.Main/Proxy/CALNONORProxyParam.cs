namespace WELRIVIO.Store.Main.Proxy
{
    /// <summary>
    /// What CALNONORProxy.StartRec plays from: the server type, its IP, the channel and the yard type, passed on to
    /// AxCALNONOR.StartPlay.
    /// </summary>
    public class CALNONORProxyParam
    {
        public int serverType;
        public string StrIP;
        public short nChannel;
        public long lYardType;
    }
}
