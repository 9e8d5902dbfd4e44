/*
 * Serves OData read queries for LcfAgrupadorRegraProduto through one domain service that each
 * controller instance creates lazily and then reuses. Every action carries the authorize
 * attribute, which checks access using the action's name. The key lookup wraps its single result
 * in a one-element queryable. The search action expects its JSON criteria Base64-encoded. Null or
 * empty input and missing results return null rather than an empty sequence.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Linq.Expressions;
using System.Security.Principal;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Adm.Regra.Federado.BV.Domains;
using Beltaro.Data;
using Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Fornece feeds OData para BMs de catálogos.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoAgrupadorProdutosRegrasFeedController : ODataController
    {
        /// <summary>
        /// Created on first access to Context and then reused for the rest of this controller
        /// instance.
        /// </summary>
        private AgrupadorProdutosRegrasDomainService _context;
        /// <summary>
        /// Contexto para a camada de serviços de dados
        /// </summary>
        public AgrupadorProdutosRegrasDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new AgrupadorProdutosRegrasDomainService();
                    // IsSecure is set here, so it is already on before any query runs through the
                    // service.
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        /// <summary>
        /// Dispara consulta da entidade associada e searchs
        /// </summary>
        /// <param name="key0">Chave primária da entidade associada ao catálogo</param>
        /// <returns></returns>
        [BeltaroAdmRegraFederadoAgrupadorProdutosRegrasControllerAuthorize]
        public IQueryable<LcfAgrupadorRegraProduto> GetLcfAgrupadorRegraProdutoById([FromODataUri] int key0)
        {
            var retorno = Context.GetLcfAgrupadorRegraProdutoByKey(key0);
            // Wraps the single entity so the action can still return IQueryable; a key with no
            // match yields null.
            if (retorno != null) return new LcfAgrupadorRegraProduto[] { retorno }.AsQueryable();
            return null;
        }

        [BeltaroAdmRegraFederadoAgrupadorProdutosRegrasControllerAuthorize]
        public IQueryable<LcfAgrupadorRegraProduto> GetLcfAgrupadorRegraProdutoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The parameter arrives as Base64 of UTF-8 text; malformed Base64 makes
                // Convert.FromBase64String throw a FormatException.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is passed to the service twice, once parsed into a search and
                // once as the raw string.
                var retorno = Context.GetLcfAgrupadorRegraProdutoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfAgrupadorRegraProduto), jEntitySearch), jEntitySearch);
                if (retorno != null) return retorno.AsQueryable();
            }

            // Null or empty input returns null without running a query.
            return null;
        }
        [BeltaroAdmRegraFederadoAgrupadorProdutosRegrasControllerAuthorize]
        public IQueryable<LcfAgrupadorRegraProduto> GetLcfAgrupadorRegraProduto()
        {
            // Passes null criteria and empty text, unlike the search action, so no client filter
            // reaches the service.
            return Context.GetLcfAgrupadorRegraProdutoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }
}
