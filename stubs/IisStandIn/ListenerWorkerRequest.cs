// Part of the IIS stand-in: hands one HttpListener request to ASP.NET and writes its answer back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Hosting;

namespace IisStandIn
{
    public class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private readonly HttpListenerRequest request;
        private readonly HttpListenerResponse response;
        private readonly MemoryStream body = new MemoryStream();

        public ListenerWorkerRequest(HttpListenerContext context)
            : base(context.Request.Url.AbsolutePath.TrimStart('/'), context.Request.Url.Query.TrimStart('?'), null)
        {
            request = context.Request;
            response = context.Response;
        }

        public override string GetUriPath() => request.Url.AbsolutePath;

        public override string GetQueryString() => request.Url.Query.TrimStart('?');

        public override string GetRawUrl() => request.RawUrl;

        public override string GetHttpVerbName() => request.HttpMethod;

        public override string GetHttpVersion() => "HTTP/" + request.ProtocolVersion;

        public override string GetProtocol() => request.IsSecureConnection ? "https" : "http";

        public override string GetRemoteAddress() => request.RemoteEndPoint.Address.ToString();

        public override int GetRemotePort() => request.RemoteEndPoint.Port;

        public override string GetLocalAddress() => request.LocalEndPoint.Address.ToString();

        public override int GetLocalPort() => request.LocalEndPoint.Port;

        public override string GetServerName() => request.Url.Host;

        public override string GetKnownRequestHeader(int index) => request.Headers[GetKnownRequestHeaderName(index)];

        public override string GetUnknownRequestHeader(string name) => request.Headers[name];

        public override string[][] GetUnknownRequestHeaders()
        {
            var headers = new List<string[]>();
            foreach (string name in request.Headers)
                if (GetKnownRequestHeaderIndex(name) < 0)
                    headers.Add(new[] { name, request.Headers[name] });
            return headers.ToArray();
        }

        public override string GetServerVariable(string name)
        {
            switch (name)
            {
                case "HTTPS": return request.IsSecureConnection ? "on" : "off";
                case "HTTP_USER_AGENT": return request.UserAgent;
                case "AUTH_TYPE": case "LOGON_USER": case "REMOTE_USER": return "";
                default: return base.GetServerVariable(name);
            }
        }

        public override byte[] GetPreloadedEntityBody() => null;

        public override bool IsEntireEntityBodyIsPreloaded() => false;

        public override int ReadEntityBody(byte[] buffer, int size) => request.InputStream.Read(buffer, 0, size);

        public override void SendStatus(int statusCode, string statusDescription)
        {
            response.StatusCode = statusCode;
            response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value) => SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);

        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (string.Equals(name, "Content-Length", StringComparison.OrdinalIgnoreCase) || string.Equals(name, "Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
                return; // the listener sets these from the body it sends
            if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase))
                response.ContentType = value;
            else
                response.Headers[name] = value;
        }

        public override void SendResponseFromMemory(byte[] data, int length) => body.Write(data, 0, length);

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var file = File.OpenRead(filename))
            {
                file.Seek(offset, SeekOrigin.Begin);
                var buffer = new byte[length < 0 ? file.Length - offset : length];
                var read = file.Read(buffer, 0, buffer.Length);
                body.Write(buffer, 0, read);
            }
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length) => throw new NotSupportedException();

        public override void FlushResponse(bool finalFlush)
        {
            if (!finalFlush)
                return;
            response.ContentLength64 = body.Length;
            body.Position = 0;
            body.CopyTo(response.OutputStream);
        }

        public override void EndOfRequest() => response.Close();
    }
}
