/*
 * Serves StkSaldoSku stock balances as an OData feed behind basic authentication and the
 * per-action authorize attribute. Each action reads through the Context property, a domain service
 * built on first use with IsSecure set. The search action takes a base64 JSON entity search from
 * the URI, decodes and parses it, and queries without associations. The plain action returns the
 * unfiltered query.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque;
using Beltaro.Business.Tools;
using static Beltaro.Tools.EntitySearch;
using System.Text;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// FeedController da domain service class: AtualizacaoSaldoEstoqueDomainService
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueFeedController : ODataController
    {
        #region Context
        /// <summary>
        /// Stays null until Context is first read, then holds one domain service for this
        /// controller instance.
        /// </summary>
        AtualizacaoSaldoEstoqueDomainService _context;

        /// <summary>
        ///   Gets the domain service coupled to the controller. The converntion is the derived controller class name <modelName> + FeedController qualifier. 
        /// </summary>
        public AtualizacaoSaldoEstoqueDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new AtualizacaoSaldoEstoqueDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }
        #endregion

        #region Métodos para OData Feed
        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuById([FromODataUri] Guid key0)
        {
            return null;
        }

        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search returns null instead of all rows.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search arrives base64-encoded so the JSON can travel in the OData URI, and
                // it is decoded as UTF-8 before parsing.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                string predicateExpression = ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch);

                var resultado = Context.GetStkSaldoSkuByEntitySearchNoAssociations(predicateExpression, jEntitySearch);

                if (resultado != null) return resultado.AsQueryable();

            }
            return null;
        }

        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        public IQueryable<StkSaldoSku> GetStkSaldoSku()
        {
            // A null predicate and empty search text ask the context for every balance row without
            // associations.
            return Context.GetStkSaldoSkuByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        #endregion

    }
}
