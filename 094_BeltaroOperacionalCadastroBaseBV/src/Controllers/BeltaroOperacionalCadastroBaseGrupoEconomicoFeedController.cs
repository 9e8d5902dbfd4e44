/*
 * Exposes TbcGrupoEconomico as an OData feed with three GET actions: by integer key, by
 * base64-encoded search, and unfiltered. They all share a domain service created on first use with
 * IsSecure set, and each is guarded by the same authorize attribute as the main controller.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.CadastroBase.BV.GrupoEconomico;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCadastroBaseGrupoEconomicoFeedController : System.Web.Http.OData.ODataController
    {
         /// <summary>
         /// Null until Context is first read; the getter then creates the service and sets IsSecure
         /// before returning it.
         /// </summary>
         private GrupoEconomicoDomainService _context;
        public GrupoEconomicoDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new GrupoEconomicoDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

         #region "Métodos GET para a classe 'TbcGrupoEconomico'"
         [BeltaroOperacionalCadastroBaseGrupoEconomicoControllerAuthorize]
         public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoById([FromODataUri]int key0)
         {
            // A missing key gives a null result rather than an empty query.
            var entity = Context.GetTbcGrupoEconomicoByKey(key0);

            if (entity != null)
                return new[] { entity }.AsQueryable();
            else
                return null;
         }

        [BeltaroOperacionalCadastroBaseGrupoEconomicoControllerAuthorize]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearch([FromODataUri]string jEntitySearch)
        {
            // An empty search skips parsing and returns null. Otherwise the text is base64-decoded
            // as UTF-8 before parsing, so plain JSON, or any text that is not valid base64, throws
            // FormatException.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcGrupoEconomico), jEntitySearch);

                var result = Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalCadastroBaseGrupoEconomicoControllerAuthorize]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomico()
        {
            // A null search with empty JSON asks the context for the whole set, without
            // associations.
            var result = Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(null, "");

            return result.AsQueryable();
        }
        #endregion
    }
}
