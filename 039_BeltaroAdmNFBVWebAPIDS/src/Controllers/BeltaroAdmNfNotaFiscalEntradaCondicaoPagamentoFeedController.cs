/*
 * Publishes the same CondicaoNotaFiscalEntrada data as an OData feed, calling the domain service
 * directly instead of going through the Breeze repository. It reuses the other controller's
 * authorize attribute, so access is checked against the CondicaoPagamento service key combined
 * with this controller's own action names. Basic authentication applies to the whole class.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter()]
    public class BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoFeedController : System.Web.Http.OData.ODataController
    {
        NotaFiscalEntradaCondicaoPagamentoDomainService _context;
        public NotaFiscalEntradaCondicaoPagamentoDomainService Context
        {
            get
            {
                // Created on first access and marked IsSecure before any query, once per
                // controller instance.
                if (_context == null)
                {
                    _context = new NotaFiscalEntradaCondicaoPagamentoDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        #region "CondicaoNotaFiscalEntrada"

        [BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoControllerAuthorize()]
        public IQueryable<CondicaoNotaFiscalEntrada> GetCondicaoNotaFiscalEntradaById([FromODataUri] System.Guid key0)
        {
            return null;
        }

        [BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoControllerAuthorize()]
        public IQueryable<CondicaoNotaFiscalEntrada> GetCondicaoNotaFiscalEntradaByEntitySearch([FromODataUri] string jEntitySearch)
        {            
            // A null or empty search yields null rather than an empty set, and so does a null
            // result from the service.
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The search arrives as Base64-encoded UTF-8 JSON and is decoded before parsing;
                // malformed Base64 throws a FormatException.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IEnumerable<CondicaoNotaFiscalEntrada> retorno = Context.GetCondicaoNotaFiscalEntradaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CondicaoNotaFiscalEntrada), jEntitySearch, false, false, false), jEntitySearch);
                if (retorno != null) return retorno.AsQueryable();
            }

            return null;
        }

        [BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoControllerAuthorize()]
        public IQueryable<CondicaoNotaFiscalEntrada> GetCondicaoNotaFiscalEntrada()
        {            
            // Passes a null search with an empty string to get the unfiltered listing.
            return Context.GetCondicaoNotaFiscalEntradaByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        #endregion
    }
}
