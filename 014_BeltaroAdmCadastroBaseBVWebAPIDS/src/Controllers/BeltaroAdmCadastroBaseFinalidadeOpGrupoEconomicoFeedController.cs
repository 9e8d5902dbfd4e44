/*
 * Serves three related entity sets, LnfOperacaoFiltro, TbcGrupoEconomico and
 * LcfOperacaoFinalidade, as read-only OData endpoints. Each set offers a lookup by integer key, a
 * search from a Base64-encoded search string, a full listing, and navigation to related entities.
 * Every action shares one domain service that is created lazily and marked secure. Every action
 * also carries the authorize attribute, so each call is checked against a permission built from
 * its action name. Lookups that find nothing return null, not an empty set.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoFeedController : ODataController
    {
        /// <summary>
        /// Stays null until Context is first read; the navigation actions read this field directly.
        /// </summary>
        private FinalidadeOpGrupoEconomicoDomainService _context;

        public FinalidadeOpGrupoEconomicoDomainService Context
        {
            get
            {
                // The service is created once per controller instance, and IsSecure is set only at
                // creation, so later reads reuse the same configured service.
                if (_context == null)
                {
                    _context = new FinalidadeOpGrupoEconomicoDomainService();
                    this._context.IsSecure = true;
                }
                return _context;
            }
        }
        
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
          public IQueryable<LnfOperacaoFiltro> GetLnfOperacaoFiltroById([FromODataUri] System.Int32 key0)
        {
            
            // Wrapping the single entity in a one-element queryable gives key lookups the same
            // return shape as the searches; an unknown key yields null.
            var t = Context.GetLnfOperacaoFiltroByKey(key0);

            if(t != null)
                return new[] { t }.AsQueryable();
            else
                return null;
        }
        
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        public IQueryable<LnfOperacaoFiltro> GetLnfOperacaoFiltroByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The parameter must be Base64 of UTF-8 text, and invalid Base64 makes
                // FromBase64String throw a FormatException. The decoded text is used twice: it is
                // parsed into an EntitySearch for the entity type and also passed on raw.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var query = Context.GetLnfOperacaoFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfOperacaoFiltro), jEntitySearch), jEntitySearch);

                if (query != null)
                    return query.AsQueryable();
            }

            // A null or empty search string, or a search that returns null, ends here.
            return null;
        }
        
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        public IQueryable<LnfOperacaoFiltro> GetLnfOperacaoFiltro()
        {            
            // The listing passes no search object and an empty search text.
            return
                Context.GetLnfOperacaoFiltroByEntitySearchNoAssociations((string)null, "")
               .AsQueryable();
        }
        
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
          public IQueryable<TbcGrupoEconomico> GetLnfOperacaoFiltro__TbcGrupoEconomico(System.Int32 key0, string navigation)
        {
            LnfOperacaoFiltro lnfOperacaoFiltro = Context.GetLnfOperacaoFiltroByKey(key0);

            // The navigation name is compared exactly and is case-sensitive. Any other name, or a
            // missing entity, returns null.
            if (lnfOperacaoFiltro != null && navigation == "TbcGrupoEconomico")
            {
                // This uses the _context field directly. It is non-null only because Context was
                // read just above, so this line must stay after that lookup.
                lnfOperacaoFiltro.LoadParent(this._context);
                return new[] { lnfOperacaoFiltro.TbcGrupoEconomico }.AsQueryable();
            }
            else
                return null;
        }
        
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
          public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoById([FromODataUri] System.Int32 key0)
        {
            
            // Same pattern as the filter lookup: a one-element queryable when found, otherwise
            // null.
            var t = Context.GetTbcGrupoEconomicoByKey(key0);

            if(t != null)
                return new[] { t }.AsQueryable();
            else
                return null;
        }
        
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search string is decoded exactly as in the filter search, so clients must
                // Base64-encode the search text the same way.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var query = Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TbcGrupoEconomico), jEntitySearch), jEntitySearch);

                if (query != null)
                    return query.AsQueryable();
            }

            return null;
        }
        
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomico()
        {            
            return
                Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations((string)null, "")
               .AsQueryable();
        }
        
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
          public IQueryable<LnfOperacaoFiltro> GetTbcGrupoEconomico__LnfOperacaoFiltro(System.Int32 key0, string navigation)
        {
            TbcGrupoEconomico tbcGrupoEconomico = Context.GetTbcGrupoEconomicoByKey(key0);

            // The navigation name here is the list property, "LnfOperacaoFiltroList", but
            // FillDetails receives the entity name "LnfOperacaoFiltro". Both strings must match
            // their own targets.
            if (tbcGrupoEconomico != null && navigation == "LnfOperacaoFiltroList")
            {
                // FillDetails gets the _context field, which is non-null because Context was read
                // on the line above. It is asked to load only the named detail set before the list
                // is returned.
                tbcGrupoEconomico.FillDetails(_context, null, null, new string[] { "LnfOperacaoFiltro" });
                return tbcGrupoEconomico.LnfOperacaoFiltroList.AsQueryable();
            }
            else
                return null;
        }
 
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
          public IQueryable<LcfOperacaoFinalidade> GetTbcGrupoEconomico__LcfOperacaoFinalidade(System.Int32 key0, string navigation)
        {
            TbcGrupoEconomico tbcGrupoEconomico = Context.GetTbcGrupoEconomicoByKey(key0);

            if (tbcGrupoEconomico != null && navigation == "LcfOperacaoFinalidadeList")
            {
                // Only the LcfOperacaoFinalidade details are loaded here, again through the field
                // that the preceding Context read has set.
                tbcGrupoEconomico.FillDetails(_context, null, null, new string[] { "LcfOperacaoFinalidade" });
                return tbcGrupoEconomico.LcfOperacaoFinalidadeList.AsQueryable();
            }
            else
                return null;
        }

        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
          public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeById([FromODataUri] System.Int32 key0)
        {
            
            // A key that matches nothing returns null, the same as the other key lookups.
            var t = Context.GetLcfOperacaoFinalidadeByKey(key0);

            if(t != null)
                return new[] { t }.AsQueryable();
            else
                return null;
        }
        
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // A decoded string that is not valid search text goes to ParseFromJEntitySearch as
                // is, and the raw text is forwarded with it.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var query = Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), jEntitySearch), jEntitySearch);

                if (query != null)
                    return query.AsQueryable();
            }

            return null;
        }
        
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidade()
        {            
            // This lists every finalidade reachable with no search object, in the same way as the
            // other two listings.
            return
                Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations((string)null, "")
               .AsQueryable();
        }
        
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
          public IQueryable<TbcGrupoEconomico> GetLcfOperacaoFinalidade__TbcGrupoEconomico(System.Int32 key0, string navigation)
        {
            LcfOperacaoFinalidade lcfOperacaoFinalidade = Context.GetLcfOperacaoFinalidadeByKey(key0);

            // The child-to-parent navigation accepts only the exact name "TbcGrupoEconomico".
            // LoadParent then fills the parent property through the shared service.
            if (lcfOperacaoFinalidade != null && navigation == "TbcGrupoEconomico")
            {
                lcfOperacaoFinalidade.LoadParent(this._context);
                return new[] { lcfOperacaoFinalidade.TbcGrupoEconomico }.AsQueryable();
            }
            else
                return null;
        }

    }
}
