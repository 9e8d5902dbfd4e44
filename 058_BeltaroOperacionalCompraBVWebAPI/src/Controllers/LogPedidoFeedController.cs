/*
 * Serves AdtLogOcorrenciaDetalhe rows of the LogPedido domain as an OData feed and defines the
 * authorize attribute that guards it. Each action reads through one lazily created
 * LogPedidoDomainService that has IsSecure set. Each action is checked by the attribute, which
 * asks BeltaroAutorization about a key built from the product, controller and action names.
 */
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Compra.BV.LogPedido;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.Results;
using System.Web.Http.OData;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCompraLogPedidoFeedController : ODataController
    {
        private LogPedidoDomainService _context;

        public LogPedidoDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    // Created once per controller instance, and IsSecure is set before the context
                    // is handed out.
                    _context = new LogPedidoDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalCompraLogPedidoControllerAuthorize]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheById([FromODataUri] int key0)
        {
            AdtLogOcorrenciaDetalhe result = Context.GetAdtLogOcorrenciaDetalheByKey(key0);
            // A missing key yields null rather than an empty queryable; a found row is wrapped as
            // a one-element queryable.
            if (result != null)
                return new[] { result }.AsQueryable();
            else
                return null;
        }

        [BeltaroOperacionalCompraLogPedidoControllerAuthorize]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // The search arrives as Base64-encoded UTF-8 JSON. Null or empty input returns null,
            // and text that is not valid Base64 makes Convert.FromBase64String throw
            // FormatException.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var result = Context.GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(AdtLogOcorrenciaDetalhe), jEntitySearch), jEntitySearch);

                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalCompraLogPedidoControllerAuthorize]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalhe()
        {
            // With no search argument, returns every row the context's parameterless overload
            // yields.
            return Context.GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations().AsQueryable();
        }

    }

    public class BeltaroOperacionalCompraLogPedidoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {        
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The key format is product#controller#controller/action, with {1} used twice. For
            // example, action GetAdtLogOcorrenciaDetalhe gives
            // Beltaro.Operacional.Compra.BV#BeltaroOperacionalCompraLogPedido#BeltaroOperacionalCompraLogPedido/GetAdtLogOcorrenciaDetalhe.
            return BeltaroAutorization.CheckAuthorization(actionContext, 
                String.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraLogPedido", actionContext.ActionDescriptor.ActionName));
        }

    }

}
