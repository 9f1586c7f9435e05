// Stand-in for the remittance company's REST back end (restWS_BR/resources/DWS), which cannot be had here.
// An HttpListener answers POST <prefix><Method> with a JSON body. State lives in memory, seeded from
// seed.json; every answer is computed from that state and the request. Each area of the program adds
// its methods in a file of its own (Login.cs, Send.cs, ...) through one of the Register* partial methods.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RemitServer
{
    public partial class Server : IDisposable
    {
        /// <summary>The state: seed.json as loaded, then changed by the requests.</summary>
        public readonly JObject Db;
        /// <summary>Method name to handler: the handler gets the request body (an empty object for "") and returns the reply.</summary>
        readonly Dictionary<string, Func<JObject, object>> methods = new Dictionary<string, Func<JObject, object>>(StringComparer.OrdinalIgnoreCase);
        readonly HttpListener listener = new HttpListener();
        readonly object gate = new object();
        public string Url { get; private set; }

        public Server(string seedPath)
        {
            Db = JObject.Parse(File.ReadAllText(seedPath));
            RegisterLogin(); RegisterSend(); RegisterPay(); RegisterCancelUpdate(); RegisterBuySell(); RegisterCash();
        }

        partial void RegisterLogin();
        partial void RegisterSend();
        partial void RegisterPay();
        partial void RegisterCancelUpdate();
        partial void RegisterBuySell();
        partial void RegisterCash();

        /// <summary>Listens on http://127.0.0.1:port/restWS_BR/resources/DWS/ (port 0: a free one).</summary>
        public Server Start(int port = 0)
        {
            if (port == 0)
            {
                var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                probe.Start(); port = ((IPEndPoint)probe.LocalEndpoint).Port; probe.Stop();
            }
            Url = "http://127.0.0.1:" + port + "/restWS_BR/resources/DWS/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
            return this;
        }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(ctx));
            }
        }

        void Answer(HttpListenerContext ctx)
        {
            string reply;
            try
            {
                string body;
                using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
                reply = Call(ctx.Request.Url.AbsolutePath.Split('/').Last(), body);
            }
            catch (Exception ex) { reply = JsonConvert.SerializeObject(new { Status = "0", Msg = ex.Message }); }
            var bytes = Encoding.UTF8.GetBytes(reply);
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        /// <summary>Runs one method on a JSON body and gives the reply text; "[]" for an unknown method or nothing found.</summary>
        public string Call(string method, string body)
        {
            Func<JObject, object> handler;
            if (!methods.TryGetValue(method, out handler)) return "[]";
            var token = string.IsNullOrWhiteSpace(body) ? null : JToken.Parse(body);
            var req = token as JObject ?? new JObject();
            object result;
            lock (gate) result = handler(req);
            if (result == null) return "[]";
            return result as string ?? JsonConvert.SerializeObject(result);
        }

        /// <summary>A request value by name (case-insensitive) or, where callers name it differently, by position.</summary>
        public static string Val(JObject req, string name, int position = -1)
        {
            var p = req.Properties().FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            if (p == null && position >= 0 && position < req.Count) p = req.Properties().ElementAt(position);
            return p == null || p.Value.Type == JTokenType.Null ? "" : p.Value.ToString();
        }

        /// <summary>The seed's table of that name (made empty when missing).</summary>
        public JArray Table(string name)
        {
            var t = Db[name] as JArray;
            if (t == null) Db[name] = t = new JArray();
            return t;
        }

        /// <summary>The next number of a named sequence kept in the state.</summary>
        public long Next(string sequence)
        {
            var seqs = Db["sequences"] as JObject;
            if (seqs == null) Db["sequences"] = seqs = new JObject();
            long n = (seqs.Value<long?>(sequence) ?? 1000) + 1;
            seqs[sequence] = n;
            return n;
        }

        public void Dispose() { try { listener.Stop(); listener.Close(); } catch { } }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 7050;
            string seed = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            var s = new Server(seed).Start(port);
            Console.WriteLine("RemitServer listening on " + s.Url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
