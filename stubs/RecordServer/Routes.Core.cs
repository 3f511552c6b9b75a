// Part of the record server stand-in (see Server.cs): the calls every program makes first.
namespace RecordServer
{
    public partial class Server
    {
        [Routes]
        private void CoreRoutes()
        {
            // 连接测试（011 DataExchange.TestConnection, 015, 023, 001 ProcedureBLL）
            Get("test/connection", r => true);
            // 用户信息：access_token 即用户ID（011 EngagerBLL.GetEngagerByID, 015 GetUserInfoByID, 023）
            Get("userinfo/info", r => Store["usr_infotab"].Find("USERID", r.Q("access_token")));
        }
    }
}
