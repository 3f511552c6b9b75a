// Stand-in for the record server of the suite (it can't be had): the REST service
// http://IP:PORT/rest/1.0/hyb/... and its file (PORT+1) and conversion (PORT+2) services, which the clients reach by
// replacing "8901" in the address with "8902"/"8903", and the portal http://IP:PORTAL/XTXK.Portal.PortalService.svc/.
// It listens on 127.0.0.1 only, keeps its data in memory (Store), loaded from the seed files RecordServer.seed/*.json,
// and answers each call from that data. Each area adds its routes in a file Routes.<Area>.cs (see Routes.Core.cs).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;

namespace RecordServer
{
    /// <summary>The four services of the server; a route belongs to one of them.</summary>
    public enum Service { Rest, Files, Convert, Portal }

    /// <summary>Marks a method of Server that registers routes; every such method runs when a Server is made.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class RoutesAttribute : Attribute { }

    /// <summary>One call: its query values and its JSON body.</summary>
    public class Req
    {
        public NameValueCollection Query;
        public string BodyText;
        private static readonly JavaScriptSerializer Json = Server.NewJson();

        /// <summary>Query value, or null when absent.</summary>
        public string Q(string name) { return Query[name]; }

        /// <summary>The JSON body as read (object: Dictionary&lt;string,object&gt;, array: object[], or a plain value), null when empty.
        /// A date the clients' DataContractJsonSerializer writes with its offset ("\/Date(ms+0800)\/") is read as the UTC date.</summary>
        public object Body
        {
            get { return string.IsNullOrWhiteSpace(BodyText) ? null : Json.DeserializeObject(Regex.Replace(BodyText, @"\\/Date\((-?\d+)[+-]\d{4}\)\\/", @"\/Date($1)\/")); }
        }

        /// <summary>The JSON body as an object.</summary>
        public Dictionary<string, object> BodyObj { get { return Body as Dictionary<string, object>; } }

        /// <summary>The JSON body as a list of objects.</summary>
        public List<Dictionary<string, object>> BodyList
        {
            get { return (Body as object[] ?? new object[0]).OfType<Dictionary<string, object>>().ToList(); }
        }
    }

    public partial class Server : IDisposable
    {
        public const string RestPrefix = "/rest/1.0/hyb/";
        public const string PortalPrefix = "/XTXK.Portal.PortalService.svc/";

        public readonly Store Store = new Store();
        public readonly int Port;
        public readonly int PortalPort;
        private readonly Dictionary<string, Func<Req, object>> _routes = new Dictionary<string, Func<Req, object>>(StringComparer.OrdinalIgnoreCase);
        private readonly List<HttpListener> _listeners = new List<HttpListener>();
        private readonly JavaScriptSerializer _json = NewJson();

        public static JavaScriptSerializer NewJson()
        {
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
        }

        /// <summary>Loads the seed files of seedDir (default: RecordServer.seed beside the program) and the routes.</summary>
        public Server(int port = 8901, int portalPort = 8341, string seedDir = null)
        {
            Port = port;
            PortalPort = portalPort;
            Store.LoadSeed(seedDir ?? Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location), "RecordServer.seed"));
            foreach (MethodInfo m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                if (m.IsDefined(typeof(RoutesAttribute), false))
                    m.Invoke(this, null);
        }

        /// <summary>Registers a GET route; path is what follows the service prefix, e.g. "userinfo/info". A route registered twice throws.</summary>
        protected void Get(string path, Func<Req, object> handler, Service service = Service.Rest) { _routes.Add(Key(service, "GET", path), handler); }

        /// <summary>Registers a POST route.</summary>
        protected void Post(string path, Func<Req, object> handler, Service service = Service.Rest) { _routes.Add(Key(service, "POST", path), handler); }

        private static string Key(Service service, string method, string path) { return service + " " + method + " " + path; }

        public void Start()
        {
            var ports = new[] { Tuple.Create(Port, Service.Rest), Tuple.Create(Port + 1, Service.Files), Tuple.Create(Port + 2, Service.Convert), Tuple.Create(PortalPort, Service.Portal) };
            try
            {
                foreach (var p in ports)
                {
                    var listener = new HttpListener();
                    listener.Prefixes.Add("http://127.0.0.1:" + p.Item1 + "/");
                    listener.Start();
                    _listeners.Add(listener);
                    Service service = p.Item2;
                    new Thread(() => Serve(listener, service)) { IsBackground = true }.Start();
                }
            }
            catch
            {
                Stop();
                throw;
            }
        }

        public void Stop()
        {
            foreach (HttpListener l in _listeners)
                l.Close();
            _listeners.Clear();
        }

        public void Dispose() { Stop(); }

        private void Serve(HttpListener listener, Service service)
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(ctx, service));
            }
        }

        private void Answer(HttpListenerContext ctx, Service service)
        {
            HttpListenerResponse resp = ctx.Response;
            try
            {
                string prefix = service == Service.Portal ? PortalPrefix : RestPrefix;
                string path = ctx.Request.Url.AbsolutePath;
                Func<Req, object> handler = null;
                // Callers that put a "/" after the base address (base + "/FeedBack/Add") reach the same route.
                if (path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                    _routes.TryGetValue(Key(service, ctx.Request.HttpMethod, path.Substring(prefix.Length).TrimStart('/')), out handler);
                if (handler == null)
                {
                    Console.Error.WriteLine("RecordServer: no route for {0} {1} {2}", service, ctx.Request.HttpMethod, path);
                    resp.StatusCode = 404;
                    return;
                }
                Req req = new Req { Query = ctx.Request.QueryString };
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    req.BodyText = reader.ReadToEnd();
                object result;
                lock (Store)
                    result = handler(req);
                byte[] data = Encoding.UTF8.GetBytes(_json.Serialize(result));
                resp.ContentType = "application/json; charset=utf-8";
                resp.ContentLength64 = data.Length;
                resp.OutputStream.Write(data, 0, data.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("RecordServer: " + ex);
                try { resp.StatusCode = 500; } catch { }
            }
            finally
            {
                try { resp.Close(); } catch { }
            }
        }

        /// <summary>mono RecordServer.exe [port (8901)] [portal port (8341)]</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8901;
            int portal = args.Length > 1 ? int.Parse(args[1]) : 8341;
            Server server = new Server(port, portal);
            server.Start();
            Console.WriteLine("RecordServer listening on 127.0.0.1:{0}, {1}, {2} and portal {3}", port, port + 1, port + 2, portal);
            new ManualResetEvent(false).WaitOne();
        }
    }
}
