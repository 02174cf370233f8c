// Stand-in for the web server (IIS), inside the application's app domain: runs one request
// through System.Web's HttpRuntime with a SimpleWorkerRequest and collects the whole answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace Host
{
    [Serializable]
    public class Request
    {
        public string Verb, Version, Path, Query, RemoteAddress;
        public int RemotePort, LocalPort;
        public string[][] Headers;
        public byte[] Body;
    }

    [Serializable]
    public class Reply
    {
        public int Status = 200;
        public string Reason;
        public List<string[]> Headers = new List<string[]>();
        public byte[] Body;
    }

    public class AppHost : MarshalByRefObject
    {
        public override object InitializeLifetimeService() { return null; }

        public Reply Process(Request req)
        {
            var wr = new WorkerRequest(req);
            HttpRuntime.ProcessRequest(wr);
            wr.Done.WaitOne();
            wr.Reply.Body = wr.Output.ToArray();
            return wr.Reply;
        }
    }

    class WorkerRequest : SimpleWorkerRequest
    {
        readonly Request req;
        public readonly Reply Reply = new Reply();
        public readonly MemoryStream Output = new MemoryStream();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        public WorkerRequest(Request req) : base(req.Path.TrimStart('/'), req.Query, TextWriter.Null) { this.req = req; }

        string Header(string name)
        {
            foreach (var h in req.Headers)
                if (string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase)) return h[1];
            return null;
        }

        public override string GetHttpVerbName() { return req.Verb; }
        // The whole answer is collected before it is sent, so the runtime must not chunk it.
        public override string GetHttpVersion() { return "HTTP/1.0"; }
        public override string GetRawUrl() { return req.Query.Length > 0 ? req.Path + "?" + req.Query : req.Path; }
        public override string GetQueryString() { return req.Query; }
        public override byte[] GetQueryStringRawBytes() { return System.Text.Encoding.ASCII.GetBytes(req.Query); }
        public override string GetRemoteAddress() { return req.RemoteAddress; }
        public override int GetRemotePort() { return req.RemotePort; }
        public override string GetLocalAddress() { return "127.0.0.1"; }
        public override int GetLocalPort() { return req.LocalPort; }
        public override string GetServerName() { return "127.0.0.1"; }
        public override string GetKnownRequestHeader(int index) { return Header(GetKnownRequestHeaderName(index)); }
        public override string GetUnknownRequestHeader(string name) { return Header(name); }
        public override string[][] GetUnknownRequestHeaders()
        {
            var list = new List<string[]>();
            foreach (var h in req.Headers)
                if (GetKnownRequestHeaderIndex(h[0]) < 0) list.Add(h);
            return list.ToArray();
        }
        public override byte[] GetPreloadedEntityBody() { return req.Body; }
        public override int GetPreloadedEntityBodyLength() { return req.Body.Length; }
        public override int GetTotalEntityBodyLength() { return req.Body.Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        public override void SendStatus(int statusCode, string statusDescription) { Reply.Status = statusCode; Reply.Reason = statusDescription; }
        public override void SendKnownResponseHeader(int index, string value) { Reply.Headers.Add(new[] { GetKnownResponseHeaderName(index), value }); }
        public override void SendUnknownResponseHeader(string name, string value) { Reply.Headers.Add(new[] { name, value }); }
        public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }
        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var f = File.OpenRead(filename)) CopyFile(f, offset, length);
        }
        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            using (var f = new FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(handle, false), FileAccess.Read)) CopyFile(f, offset, length);
        }
        void CopyFile(FileStream f, long offset, long length)
        {
            if (length < 0) length = f.Length - offset;
            f.Position = offset;
            var buf = new byte[81920];
            int r;
            while (length > 0 && (r = f.Read(buf, 0, (int)Math.Min(buf.Length, length))) > 0) { Output.Write(buf, 0, r); length -= r; }
        }
        /// <summary>
        /// Flushing sends nothing in this stub, unlike IIS, which writes buffered output to the
        /// client at once; here output leaves only after EndOfRequest, when Process returns.
        /// </summary>
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest() { Done.Set(); }
    }
}
