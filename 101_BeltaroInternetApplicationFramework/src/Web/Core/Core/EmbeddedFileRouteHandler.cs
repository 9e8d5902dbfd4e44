using System.Web;
using System.Web.Routing;
using Beltaro.Internet.Application.Framework.Classes;

namespace Beltaro.Internet.Application.Framework.Web.Core.Core
{
    /// <summary>Serves one module's embedded file at the route it is registered under.</summary>
    public class EmbeddedFileRouteHandler : IRouteHandler, IHttpHandler
    {
        private readonly EmbeddedFile file;

        public EmbeddedFileRouteHandler(EmbeddedFile file)
        {
            this.file = file;
        }

        public bool IsReusable => true;

        public IHttpHandler GetHttpHandler(RequestContext requestContext) => this;

        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = MimeMapping.GetMimeMapping(file.FileName);
            using (var stream = file.Open())
                stream.CopyTo(context.Response.OutputStream);
        }
    }
}
