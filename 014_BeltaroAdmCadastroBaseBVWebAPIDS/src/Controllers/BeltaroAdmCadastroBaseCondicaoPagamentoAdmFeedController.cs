/*
 * Serves payment conditions, their installments and an installment parent-composition view as
 * read-only OData query actions, all backed by one lazily created domain service per controller
 * instance. Key lookups wrap the found entity in a one-element queryable. Search actions
 * Base64-decode a UTF-8 search string, parse it with EntitySearch for the target type, and pass
 * both the parsed search and the decoded text to the service. Navigation actions fetch an entity
 * by key and then load its installments or its parent through that same service. Missing keys,
 * empty searches and unmatched navigation names return null rather than an empty sequence.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// This filter applies to every action in the class, in addition to the per-action authorize
    /// attribute below, so a request must pass both checks.
    /// </summary>
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroAdmCadastroBaseCondicaoPagamentoAdmFeedController : ODataController
    {
        /// <summary>
        /// Holds the service created on the first read of Context; every later call in the same
        /// controller instance reuses it, so state loaded into it is shared across the steps of one
        /// request.
        /// </summary>
        private Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.CondicaoPagamentoAdmDomainService _context;
        public Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.CondicaoPagamentoAdmDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.CondicaoPagamentoAdmDomainService();
                    // The flag is set only here at creation, so every caller that goes through
                    // Context sees it already set.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        /// <summary>
        /// Each action carries this attribute, and the permission it checks is built from the
        /// action's own name.
        /// </summary>
        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento> GetLnfCondicaoPagamentoById([FromODataUri]int key0)
        {
            // When the key is not found this returns null instead of an empty queryable.
            Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento entity = Context.GetLnfCondicaoPagamentoByKey(key0);
            if (entity != null)
                return new Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento[] { entity }.AsQueryable();
            else
                return null;
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento> GetLnfCondicaoPagamentoByEntitySearch([FromODataUri]string jEntitySearch)
        {
            // A null or empty search skips decoding and falls through to return null.
            if (!jEntitySearch.IsNullOrEmpty())  {
                // Convert.FromBase64String throws FormatException on input that is not valid
                // Base64, so a malformed search makes the request fail instead of returning null.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is passed twice: once parsed into an EntitySearch for
                // LnfCondicaoPagamento and once raw.
                IQueryable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento> entity = Context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(global::Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento), jEntitySearch, false, false, false), jEntitySearch);
                if (entity != null)
                    return entity.AsQueryable();
            }
            
            return null;
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento> GetLnfCondicaoPagamento()
        {
            // A null search is passed instead of a parsed one, so the service's handling of null
            // decides which rows are returned.
            return Context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(null).AsQueryable();
        }


        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamento__LnfCondicaoPagamentoParcela(int key0, string navigation)
        {
            Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento entity = Context.GetLnfCondicaoPagamentoByKey(key0);
            // The navigation name must equal "LnfCondicaoPagamentoParcelaList" exactly, including
            // case; any other value returns null even when the entity exists.
            if (entity != null && navigation == "LnfCondicaoPagamentoParcelaList")
            {
                // This passes the _context field directly; it is not null here because reading
                // Context on the previous line created it. Only the LnfCondicaoPagamentoParcela
                // details are requested before the list is read.
                entity.FillDetails(_context, null, null, new string[] { "LnfCondicaoPagamentoParcela" });
                return entity.LnfCondicaoPagamentoParcelaList.AsQueryable();
            }
            else
            {
                return null;
            }
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcelaById([FromODataUri]int key0)
        {
            Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela entity = Context.GetLnfCondicaoPagamentoParcelaByKey(key0);
            if (entity != null)
                return new Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela[] { entity }.AsQueryable();
            else
                return null;
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcelaByEntitySearch([FromODataUri]string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())  {
                // Decoding follows the same rules as the payment-condition search: an empty value
                // returns null, and invalid Base64 throws.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela> entity = Context.GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(global::Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela), jEntitySearch, false, false, false), jEntitySearch);
                if (entity != null)
                    return entity.AsQueryable();
            }
            
            return null;
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcela()
        {
            return Context.GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(null).AsQueryable();
        }


        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcelaParentComposition> GetLnfCondicaoPagamentoParcelaParentComposition()
        {
            // As with the other unfiltered lists, the service receives a null search.
            return Context.GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(null).AsQueryable();
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcelaParentComposition> GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearch([FromODataUri]string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())  {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The search text is written with the names of the installment and condition
                // types, so those names are rewritten to the composition type before parsing. For
                // example, "LnfCondicaoPagamento{...}" becomes
                // "LnfCondicaoPagamentoParcelaParentComposition{...}". Neither pattern matches
                // inside the other's replacement, so the order of the two rewrites does not
                // matter.
                jEntitySearch = jEntitySearch.Replace("LnfCondicaoPagamentoParcela{", "LnfCondicaoPagamentoParcelaParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LnfCondicaoPagamento{", "LnfCondicaoPagamentoParcelaParentComposition{");
                IQueryable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcelaParentComposition> entity = Context.GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(global::Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcelaParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (entity != null)
                    return entity.AsQueryable();
            }
            
            return null;
        }

        [BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento> GetLnfCondicaoPagamentoParcela__LnfCondicaoPagamento(int key0, string navigation)
        {
            Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamentoParcela entity = Context.GetLnfCondicaoPagamentoParcelaByKey(key0);
            // Only the exact navigation name "LnfCondicaoPagamento" loads the parent; any other
            // name returns null.
            if (entity != null && navigation == "LnfCondicaoPagamento")
            {                
                // LoadParent fills entity.LnfCondicaoPagamento through the same service instance
                // that Context created on the line above. The result is then wrapped in a
                // one-element array.
                entity.LoadParent(_context);
                return new Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm.LnfCondicaoPagamento[] { entity.LnfCondicaoPagamento }.AsQueryable();
            }
            else
            {
                return null;
            }
        }

    }

    /// <summary>
    /// This attribute decides access for each feed action by passing an action-specific permission
    /// string to CheckAuthorization.
    /// </summary>
    public class BeltaroAdmCadastroBaseCondicaoPagamentoAdmControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// The second argument fills both {1} slots. For example, the action
        /// GetLnfCondicaoPagamento yields
        /// "Beltaro.Adm.CadastroBase.BV#BeltaroAdmCadastroBaseCondicaoPagamentoAdm#BeltaroAdmCadastroBaseCondicaoPagamentoAdm/GetLnfCondicaoPagamento".
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The permission string is
            // "Beltaro.Adm.CadastroBase.BV#BeltaroAdmCadastroBaseCondicaoPagamentoAdm#BeltaroAdmCadastroBaseCondicaoPagamentoAdm/"
            // plus the action name, so renaming an action changes the permission it needs.
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.CadastroBase.BV", "BeltaroAdmCadastroBaseCondicaoPagamentoAdm", actionContext.ActionDescriptor.ActionName));
        }
    }
}
