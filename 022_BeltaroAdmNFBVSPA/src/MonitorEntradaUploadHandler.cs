/*
 * Turns uploaded XML files into a JSON array of filename and XML-text pairs, while a request
 * without files gets a plain-text "Invalid call" reply. One instance, exported to MEF, serves as
 * both the route handler and the HTTP handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Web;
using System.Web.Routing;
using System.Web.Script.Serialization;
using System.Xml;

namespace Beltaro.Adm.NF.BV.SPA
{
    [Export(typeof(IHttpHandler))]
    public class MonitorEntradaUploadHandler : IHttpHandler, IRouteHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.Files.Count > 0)
            {
                try
                {
                    var files = context.Request.Files;
                    var chavesArquivos = new List<KeyValuePair<string, string>>();
                    for (var i = 0; i < files.Count; i++)
                    {
                        var file = files[i];
                        var conteudo = new XmlDocument();
                        // A null resolver keeps the parser from fetching external DTDs or entities
                        // that an upload refers to.
                        conteudo.XmlResolver = null;
                        conteudo.Load(file.InputStream);
                        // InnerXml re-serializes the parsed document, so each value is normalized
                        // markup rather than the uploaded bytes. Malformed XML throws in Load and
                        // fails the whole request.
                        var stream = conteudo.InnerXml;
                        var filename = file.FileName;

                        chavesArquivos.Add(new KeyValuePair<string, string>(filename, stream));
                    }

                    context.Response.ContentType = "application/json";
                    var js = new JavaScriptSerializer();
                    // Each pair becomes an object with Key and Value properties, e.g.
                    // [{"Key":"a.xml","Value":"<r/>"}].
                    var result = js.Serialize(chavesArquivos);
                    context.Response.Write(result);
                }
                catch (Exception)
                {
                    throw;
                }
            }
            else
            {
                context.Response.ContentType = "text/plain";
                context.Response.Write("Invalid call");
            }
        }

        public bool IsReusable => true;

        public IHttpHandler GetHttpHandler(RequestContext requestContext) => this;
    }
}
