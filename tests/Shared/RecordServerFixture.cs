using System;
using System.IO;
using InterviewTerminal.Common;
using WELRIVIO.Start.Common;
using Xunit;

namespace WELRIVIO.Tests.Shared
{
    /// <summary>
    /// Starts the record server stand-in on a port ending in 8901 (18901, 28901, ...: the clients reach the file and
    /// conversion services by replacing "8901" with "8902"/"8903"), writes D:\NetMcSet\mainset.ini in the working
    /// directory pointing at it, points the clients' cached addresses at it and stops it after the collection.
    /// Use: [Collection("RecordServer")] on the test class, and take a RecordServerFixture in its constructor.
    /// </summary>
    public class RecordServerFixture : IDisposable
    {
        public const string MainSetIni = @"D:\NetMcSet\mainset.ini";

        public RecordServer.Server Server { get; }

        public RecordServerFixture()
        {
            foreach (int port in new[] { 18901, 28901, 38901, 48901 })
            {
                RecordServer.Server server = new RecordServer.Server(port, port - 8901 + 8341);
                try
                {
                    server.Start();
                    Server = server;
                    break;
                }
                catch (Exception)
                {
                }
            }
            if (Server == null)
                throw new InvalidOperationException("no free port for the record server stand-in");
            File.WriteAllText(MainSetIni, "[RecordService]\nIP=127.0.0.1\nPort=" + Server.Port +
                "\n[RecordServer]\nIP=127.0.0.1\nPort=" + Server.PortalPort + "\n");
            // Addresses the clients build once from the settings.
            PublicFunctions.RemoteUrl = "http://127.0.0.1:" + Server.Port + "/rest/1.0/hyb/";
            PublicFunctions.PhoneUrl = "http://127.0.0.1:" + Server.PortalPort + "/XTXK.Portal.PortalService.svc/";
            ApplicationObject.RefreshRecordServerAdress();
            RecordSystem.Common.PublicFunction.ReadSysConfig();
            RecordSystem.DAL.DataExchange.RefreshUrl();
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    [CollectionDefinition("RecordServer")]
    public class RecordServerCollection : ICollectionFixture<RecordServerFixture>
    {
    }
}
