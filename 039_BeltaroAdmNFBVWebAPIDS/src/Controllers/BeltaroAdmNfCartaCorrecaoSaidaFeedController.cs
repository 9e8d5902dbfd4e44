/*
 * Serves LnfNotaFiscalCc records as an OData feed through three GET actions, each checked by the
 * controller authorize attribute on top of the class-wide basic-authentication filter. All actions
 * go through one domain service that the Context property builds lazily and then reuses for the
 * controller instance. The key action wraps a single record in a one-element queryable. The search
 * action decodes a Base64 UTF-8 JSON search and hands both the parsed search and its decoded text
 * to the domain service. A missing record or an empty search returns null, not an empty sequence.
 */
using Beltaro.Business.Tools;
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.Results;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.CartaCorrecaoSaida;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfCartaCorrecaoSaidaFeedController : ODataController
    {        
        /// <summary>
        /// Stays null until Context is first read.
        /// </summary>
        private CartaCorrecaoSaidaDomainService _context;
        public CartaCorrecaoSaidaDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new CartaCorrecaoSaidaDomainService();
                    // Set once at creation, so every later read of Context returns this same
                    // instance with IsSecure already true.
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        /// <summary>
        /// Executa a query na tabela Lnf_NotaFiscalCc para o registro informado na chave
        /// </summary>
        /// <param name="key0">Chave principal do registro</param> 
        [BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalCc> GetLnfNotaFiscalCcById([FromODataUri]System.Int32 key0)
        {            
            // For key 7 with a matching row, the caller gets a queryable of one item; with no
            // match, null.
            LnfNotaFiscalCc result = Context.GetLnfNotaFiscalCcByKey(key0);

            if (result != null)
                return new LnfNotaFiscalCc[] { result }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Retorna os registros da LnfNotaFiscalCcNoAssociations ordenados por param passado pelo método
        /// </summary>
        /// <param name="jEntitySearch">Parâmetros para pesquisa das entidades que implementam a interface IEntitySearch</param>
        /// <returns>IQueryable de LnfNotaFiscalCcNoAssociations</returns>
        [BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalCc> GetLnfNotaFiscalCcByEntitySearch([FromODataUri] string jEntitySearch)
        {            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Convert.FromBase64String throws FormatException on malformed input, and nothing
                // here catches it.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                System.Linq.IQueryable<LnfNotaFiscalCc> result = Context.GetLnfNotaFiscalCcByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCc), jEntitySearch, false, false, false), jEntitySearch);
                
                if (result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Retorna os registros da LnfNotaFiscalCcNoAssociations
        /// </summary>
        // GET: BeltaroAdmNfCartaCorrecaoSaidaFeed
        [BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalCc> GetLnfNotaFiscalCc()
        {            
            // A null search with empty text asks the domain service for the unfiltered set.
            return Context.GetLnfNotaFiscalCcByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }
}
