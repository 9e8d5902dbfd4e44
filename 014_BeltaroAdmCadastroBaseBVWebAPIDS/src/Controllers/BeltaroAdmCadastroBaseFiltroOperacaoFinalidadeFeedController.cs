/*
 * Exposes LnfOperacaoFiltroW reads as OData feed actions over a lazily created domain service
 * marked secure. Reads go through the same authorize attribute as the Breeze controller. Searches
 * arrive as base64-encoded UTF-8 JSON and run through the no-associations query.
 */
using System;
using System.Linq;
using Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Security.Principal;
using Newtonsoft.Json.Linq;

namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeFeedController : ODataController
    {
        #region properties
       
        /// <summary>
        /// Created on first access to Context and reused for the rest of this controller instance.
        /// </summary>
        private FiltroOperacaoFinalidadeDomainService _context;

        public FiltroOperacaoFinalidadeDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    // IsSecure is set before the instance is returned, so no caller ever sees an
                    // unsecured context.
                    _context = new FiltroOperacaoFinalidadeDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        #endregion

        #region GetMethods / OData style

        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LnfOperacaoFiltroW> GetLnfOperacaoFiltroWById([FromODataUri] Guid key0)
        {
            return null;
        }


        /// <summary>
        /// Retorna as entidades LnfOperacaoFiltroW a partir do EntitySearch informado.
        /// </summary>
        /// <returns>IQueryable com as entidades LnfOperacaoFiltroW.</returns>
        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LnfOperacaoFiltroW> GetLnfOperacaoFiltroWByEntitySearch([FromODataUri]string jEntitySearch)
        {
            // A null or empty search skips all querying and returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Decodes the base64 parameter back to its JSON text. Input that is not valid
                // base64 throws FormatException.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                    // The second parse flag is false here, while the Breeze controller passes
                    // true.
                    var efSearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfOperacaoFiltroW), jEntitySearch, false, false, false);
                var queryResult = this.Context.GetLnfOperacaoFiltroWByEntitySearchNoAssociations(efSearch, jEntitySearch);
                if (queryResult != null)
                    return queryResult.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Retorna todas as entidades LnfOperacaoFiltroW.
        /// </summary>
        /// <returns>IQueryable com as entidades LnfOperacaoFiltroW.</returns>
        [BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LnfOperacaoFiltroW> GetLnfOperacaoFiltroW()
        {
            // The unfiltered query: a null EntitySearch with an empty raw string.
            return Context.GetLnfOperacaoFiltroWByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        #endregion
    }
}
