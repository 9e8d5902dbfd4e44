// Part of the IIS stand-in: runs inside the ASP.NET application domain, so that HttpRuntime serves each request.
using System;
using System.Net;
using System.Threading;
using System.Web;

namespace IisStandIn
{
    public class ListenerHost : MarshalByRefObject
    {
        private HttpListener listener;

        public override object InitializeLifetimeService() => null;

        public void Start(string prefix)
        {
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private static void Serve(HttpListenerContext context)
        {
            try
            {
                HttpRuntime.ProcessRequest(new ListenerWorkerRequest(context));
            }
            catch (Exception error)
            {
                Console.Error.WriteLine(error);
                context.Response.StatusCode = 500;
                context.Response.Close();
            }
        }
    }
}
