/*
 * Serves LjvCondicaoPagamentoLimiteLoja as an OData feed, by key, by a Base64-encoded JSON search,
 * or as the full set without associations. Each action carries the same authorize attribute as the
 * Web API controller. The feed talks to the domain service directly rather than through a
 * repository; the service is created on first use and marked secure. Lookups that find nothing
 * return null instead of an empty sequence.
 */
#pragma warning disable 1591
using System;
using System.Net.Http;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Linq;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using System.Collections.Generic;
using System.Dynamic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Breeze.ContextProvider;
using Breeze.WebApi2;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;
using Beltaro.Business.Tools;


namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
   [ODataBasicAuthenticationFilter]
   public class BeltaroOperacionalLojaApoioFormaPagamentoGEFeedController : ODataController
   {
      /// <summary>
      /// Created on first access through Context, never in the constructor.
      /// </summary>
      private FormaPagamentoGEDomainService _context;

      /// <summary>
      /// Context
      /// </summary>
      public FormaPagamentoGEDomainService Context
      {
          get
          {
              if (_context == null)
              {
                  _context = new FormaPagamentoGEDomainService();
                  _context.IsSecure = true;
              }
              return _context;
          }
      }

              
        [BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaById([FromODataUri] int key0)
        {
            // The single entity found by key is wrapped in a one-element list, because the action
            // returns IQueryable.
            var lstLjvCondicaoPagamentoLimiteLoja = Context.GetLjvCondicaoPagamentoLimiteLojaByKey(key0);
            if (lstLjvCondicaoPagamentoLimiteLoja != null)
                return new List<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja>(new Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja[] { lstLjvCondicaoPagamentoLimiteLoja }).AsQueryable();
            else
                return null;
        }        
        [BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search skips the query and falls through to return null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search arrives as Base64 of UTF-8 JSON. Text that is not valid Base64 throws
                // FormatException before any query runs.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                string entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja), jEntitySearch, false, false, false);
                IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja> iQryableLjvCondicaoPagamentoLimiteLoja = Context.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (iQryableLjvCondicaoPagamentoLimiteLoja != null)
                    return iQryableLjvCondicaoPagamentoLimiteLoja.AsQueryable();
            }
            return null;
        }
               
        [BeltaroOperacionalLojaApoioFormaPagamentoGEControllerAuthorize]
        public IQueryable<Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLoja()
        {
            // A null filter with empty JSON asks the context for every row without associations,
            // which is the same call the sample endpoint makes before taking 100 rows.
            return Context.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
   }
}

#pragma warning restore 1591
