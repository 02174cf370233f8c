// Stand-in for the web server (IIS): an HttpListener on 127.0.0.1 hands each request to Mono's
// System.Web in the application's own app domain (see AppHost.cs) and writes back its answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web.Hosting;

namespace Host
{
    static class Program
    {
        static string root;
        static AppHost app;

        static int Main(string[] args)
        {
            string port = Environment.GetEnvironmentVariable("PORT");
            if (string.IsNullOrEmpty(port)) port = "8080";
            // Default root: the folder above bin/, where this exe is built (web/).
            root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            // --root DIR: its bin/ must hold this exe and the program (System.Web loads them from there).
            for (int i = 0; i < args.Length; i += 2)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                if (args[i] == "--port" && value != null) port = value;
                else if (args[i] == "--root" && value != null) root = Path.GetFullPath(value);
                else { Console.Error.WriteLine("usage: Host.exe [--port N] [--root DIR]"); return 2; }
            }
            app = NewApp();
            var listener = new HttpListener();
            // Only loopback prefixes are registered, so unlike IIS on its usual bindings, no other
            // machine can reach the server.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Console.CancelKeyPress += (s, e) => listener.Close();
            Console.WriteLine("Serving " + root + " on http://127.0.0.1:" + port + "/");
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch (Exception) { break; }
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
            return 0;
        }

        static AppHost NewApp()
        {
            return (AppHost)ApplicationHost.CreateApplicationHost(typeof(AppHost), "/", root);
        }

        static void Serve(HttpListenerContext ctx)
        {
            var rq = ctx.Request;
            var rs = ctx.Response;
            try
            {
                IPEndPoint remote, local;
                try { remote = rq.RemoteEndPoint; local = rq.LocalEndPoint; }
                catch (NullReferenceException) { return; } // connection gone: the listener already answered (e.g. 411)
                var req = new Request
                {
                    Verb = rq.HttpMethod,
                    Version = "HTTP/" + rq.ProtocolVersion,
                    Path = Uri.UnescapeDataString(rq.Url.AbsolutePath),
                    Query = rq.Url.Query.TrimStart('?'),
                    RemoteAddress = remote.Address.ToString(),
                    RemotePort = remote.Port,
                    LocalPort = local.Port,
                };
                var headers = new List<string[]>();
                foreach (string name in rq.Headers.AllKeys) headers.Add(new[] { name, rq.Headers[name] });
                req.Headers = headers.ToArray();
                var body = new MemoryStream();
                if (rq.HasEntityBody) rq.InputStream.CopyTo(body);
                req.Body = body.ToArray();

                Reply reply;
                try { reply = app.Process(req); }
                catch (AppDomainUnloadedException) { app = NewApp(); reply = app.Process(req); }

                rs.StatusCode = reply.Status;
                if (!string.IsNullOrEmpty(reply.Reason)) rs.StatusDescription = reply.Reason;
                foreach (var h in reply.Headers)
                {
                    switch (h[0].ToLowerInvariant())
                    {
                        case "content-length": case "transfer-encoding": case "connection": case "keep-alive": break;
                        case "content-type": rs.ContentType = h[1]; break;
                        default: rs.Headers.Add(h[0], h[1]); break;
                    }
                }
                // Every answer goes out with a known length and is never chunked, since the whole
                // body is collected first; IIS can stream and chunk.
                rs.ContentLength64 = reply.Body.Length;
                if (rq.HttpMethod != "HEAD") rs.OutputStream.Write(reply.Body, 0, reply.Body.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { rs.StatusCode = 500; } catch (Exception) { }
            }
            finally
            {
                try { rs.Close(); } catch (Exception) { }
            }
        }
    }
}
