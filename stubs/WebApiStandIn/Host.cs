// Stands in for the vendor's web API: its web server. Debian's xsp4 4.2 stops at start on Mono 6.8
// (it needs the TLS classes that Mono.Security no longer has), so this host does xsp4's part: it
// makes the ASP.NET application of the root folder (Web.config, bin/) with System.Web's own
// ApplicationHost and hands each request that an HttpListener on loopback takes to HttpRuntime,
// so every request runs through the real System.Web pipeline and HttpContext.
// Usage: mono ROOT/bin/WebApiStandIn.exe --port N --root ROOT
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace WebApiStandIn
{
    public class Host : MarshalByRefObject
    {
        public static void Main(string[] args)
        {
            int port = 8080;
            string root = ".";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--root") root = args[i + 1];
            }

            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", Path.GetFullPath(root));
            host.Listen(port);
            Console.WriteLine("WebApiStandIn listening on http://localhost:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// Runs in the application's domain: takes requests for 127.0.0.1 and localhost on the port.
        /// </summary>
        public void Listen(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => HttpRuntime.ProcessRequest(new ListenerWorkerRequest(context)));
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }

    /// <summary>
    /// One HttpListener request as System.Web's HttpWorkerRequest.
    /// </summary>
    internal class ListenerWorkerRequest : HttpWorkerRequest
    {
        private readonly HttpListenerContext context;

        public ListenerWorkerRequest(HttpListenerContext context)
        {
            this.context = context;
        }

        private HttpListenerRequest Request { get { return context.Request; } }

        public override string GetUriPath() { return Request.Url.AbsolutePath; }
        public override string GetQueryString() { return Request.Url.Query.TrimStart('?'); }
        public override string GetRawUrl() { return Request.RawUrl; }
        public override string GetHttpVerbName() { return Request.HttpMethod; }
        public override string GetHttpVersion() { return "HTTP/" + Request.ProtocolVersion; }
        public override string GetRemoteAddress() { return Request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return Request.RemoteEndPoint.Port; }
        public override string GetLocalAddress() { return Request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return Request.LocalEndPoint.Port; }
        public override string GetServerName() { return Request.Url.Host; }
        public override string GetAppPath() { return HttpRuntime.AppDomainAppVirtualPath; }
        public override string GetAppPathTranslated() { return HttpRuntime.AppDomainAppPath; }
        public override string GetFilePath() { return GetUriPath(); }
        public override string GetFilePathTranslated() { return MapPath(GetUriPath()); }
        /// <summary>
        /// Always empty here, because GetFilePath returns the whole URL path; System.Web's own
        /// worker requests return any part of the path after the file as path info.
        /// </summary>
        public override string GetPathInfo() { return ""; }
        public override string MapPath(string virtualPath) { return Path.Combine(HttpRuntime.AppDomainAppPath, virtualPath.TrimStart('~', '/')); }
        public override string GetKnownRequestHeader(int index) { return Request.Headers[GetKnownRequestHeaderName(index)]; }
        public override string GetUnknownRequestHeader(string name) { return Request.Headers[name]; }

        /// <summary>
        /// Returns every header, the known ones included; HttpWorkerRequest's contract asks only
        /// for the headers that fall outside the known set.
        /// </summary>
        public override string[][] GetUnknownRequestHeaders()
        {
            string[][] headers = new string[Request.Headers.Count][];
            for (int i = 0; i < headers.Length; i++)
            {
                headers[i] = new[] { Request.Headers.GetKey(i), Request.Headers[i] };
            }
            return headers;
        }

        public override int ReadEntityBody(byte[] buffer, int size) { return Request.InputStream.Read(buffer, 0, size); }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            context.Response.StatusCode = statusCode;
            context.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (name == "Content-Length") context.Response.ContentLength64 = long.Parse(value);
            else if (name == "Content-Type") context.Response.ContentType = value;
            else if (name != "Transfer-Encoding" && name != "Connection") context.Response.Headers[name] = value;
        }

        public override void SendResponseFromMemory(byte[] data, int length) { context.Response.OutputStream.Write(data, 0, length); }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream file = File.OpenRead(filename))
            {
                file.Position = offset;
                // Copies from offset to the end of the file and ignores length, unlike
                // HttpWorkerRequest's contract, which sends only length bytes.
                file.CopyTo(context.Response.OutputStream);
            }
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            using (FileStream file = new FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(handle, false), FileAccess.Read))
            {
                file.Position = offset;
                // As in the overload above, length is ignored and the rest of the file from offset
                // is sent.
                file.CopyTo(context.Response.OutputStream);
            }
        }

        public override void FlushResponse(bool finalFlush) { context.Response.OutputStream.Flush(); }
        public override void EndOfRequest() { context.Response.Close(); }
    }
}
