/*
 * Serves read-only OData feeds over the inventory-collection entities StkColeta, StkColetaItem,
 * StkColetaItemParentComposition, AdtLogOcorrencia and AdtLogOcorrenciaDetalhe. All of them go
 * through one lazily built ColetaInventarioDomainService. Most entities get several kinds of
 * action: fetch all, fetch by integer key as a one-element queryable, fetch by a Base64-encoded
 * search text parsed by EntitySearch, and navigation actions that fill a child list through
 * FillDetails or load a parent through LoadParent. Every action carries the authorization
 * attribute declared at the end, which builds a permission key from the action name. When a lookup
 * finds nothing or a navigation name does not match, the action returns null.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Http;
    using Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario;
    using System.Web.Http.OData;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    /// <summary>
    /// Plain result holder that pairs a message text with a success flag.
    /// </summary>
    public class StatusColeta
    {
        public string Mensagem { get; set; }
        public bool Sucesso { get; set; }
    }

    /*
     * BeltaroOplEstoqueInventarioColetaInventarioFeedController
     * Classe controller responsavel por disponibilizar endpoints que geram feeds JSON OData para todas as entidade da model ColetaInventario

    */
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueInventarioColetaInventarioFeedController: ODataController
    {
        /// <summary>
        /// Backing field for Context, null until the getter first runs; the navigation actions pass
        /// this field, not the property, to FillDetails and LoadParent.
        /// </summary>
        private ColetaInventarioDomainService _context;
        public ColetaInventarioDomainService Context
        {
            get
            {
                // Creates the service on first access and marks it IsSecure before handing it out,
                // so every call on this controller object shares that one secured instance.
                if (_context == null)
                {
                    _context = new ColetaInventarioDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        #region StkColeta
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<StkColeta> GetStkColetaById([FromODataUri] int key0)
        {
            // A missing key yields null; a hit is wrapped in a one-element list so a single record
            // still fits the IQueryable feed signature.
            StkColeta stkcoleta = Context.GetStkColetaByKey(key0);
            if (stkcoleta != null)
                return new List<StkColeta> { stkcoleta }.AsQueryable();
            return null;
        }
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<StkColeta> GetStkColetaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search parameter arrives Base64-encoded, and the decoded bytes are read as
                // UTF-8; Convert.FromBase64String throws FormatException on malformed input, so a
                // bad parameter fails here rather than returning null.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is used twice: it is parsed into an EntitySearch typed for
                // StkColeta, and it is also passed raw to the service.
                IQueryable<StkColeta> stkcoleta_list = Context.GetStkColetaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColeta), jEntitySearch), jEntitySearch);
                if (stkcoleta_list != null)
                    return stkcoleta_list.AsQueryable<StkColeta>();
            }
            return null;
        }
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<StkColeta> GetStkColeta()
        {
            // With no search argument the service is asked for the whole StkColeta set without
            // associations.
            return Context.GetStkColetaByEntitySearchNoAssociations().AsQueryable();
        }
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<StkColetaItem> GetStkColeta__StkColetaItem(int key0, string navigation)
        {
            StkColeta stkcoleta = Context.GetStkColetaByKey(key0);
            // navigation must equal the list property name exactly, including case; any other
            // value, or an unknown key, returns null.
            if (stkcoleta != null && navigation == "StkColetaItemList")
            {
                // _context is non-null here only because the Context getter ran in the lookup just
                // before, so keep that lookup first. Only the StkColetaItem detail set is
                // requested, then the filled list is returned.
                stkcoleta.FillDetails(_context, null, null, new string[] { "StkColetaItem" });
                return stkcoleta.StkColetaItemList.AsQueryable<StkColetaItem>();
            }
            return null;
        }
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<AdtLogOcorrencia> GetStkColeta__AdtLogOcorrencia(int key0, string navigation)
        {
            StkColeta stkcoleta = Context.GetStkColetaByKey(key0);
            if (stkcoleta != null && navigation == "AdtLogOcorrenciaList")
            {
                // Same pattern as the item list, but FillDetails is asked only for the
                // AdtLogOcorrencia details, which then populate AdtLogOcorrenciaList.
                stkcoleta.FillDetails(_context, null, null, new string[] { "AdtLogOcorrencia" });
                return stkcoleta.AdtLogOcorrenciaList.AsQueryable<AdtLogOcorrencia>();
            }
            return null;
        }
        #endregion
        #region StkColetaItem
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<StkColetaItem> GetStkColetaItemById([FromODataUri] int key0)
        {
            StkColetaItem stkcoletaitem = Context.GetStkColetaItemByKey(key0);
            if (stkcoletaitem != null)
                return new List<StkColetaItem> { stkcoletaitem }.AsQueryable();
            return null;
        }
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // An empty or null search parameter skips decoding entirely and the action returns
            // null instead of the full set.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<StkColetaItem> stkcoletaitem_list = Context.GetStkColetaItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItem), jEntitySearch), jEntitySearch);
                if (stkcoletaitem_list != null)
                    return stkcoletaitem_list.AsQueryable<StkColetaItem>();
            }
            return null;
        }
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<StkColetaItem> GetStkColetaItem()
        {
            return Context.GetStkColetaItemByEntitySearchNoAssociations().AsQueryable();
        }
        #endregion
        /// <summary>
        /// The composition type has only a full-set action and a search action, with no key lookup
        /// or navigation actions.
        /// </summary>
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<StkColetaItemParentComposition> GetStkColetaItemParentComposition()
        {
            return Context.GetStkColetaItemParentCompositionByEntitySearchNoAssociations().AsQueryable();
        }
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<StkColetaItemParentComposition> GetStkColetaItemParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Rewrites the root entity name so a search written against StkColetaItem or
                // StkColeta parses against the composition type; for example "StkColeta{...}"
                // becomes "StkColetaItemParentComposition{...}". The two replacements do not
                // interfere, because "StkColetaItem{" does not contain "StkColeta{" and the new
                // name contains neither.
                jEntitySearch = jEntitySearch.Replace("StkColetaItem{", "StkColetaItemParentComposition{");//troca o nome da entidade
                jEntitySearch = jEntitySearch.Replace("StkColeta{", "StkColetaItemParentComposition{");//troca o nome da entidade
                // Parsing uses the rewritten text, so the EntitySearch and the raw string given to
                // the service both name the composition type.
                IQueryable<StkColetaItemParentComposition> stkcoletaitemparentcomposition_list = Context.GetStkColetaItemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItemParentComposition), jEntitySearch), jEntitySearch);
                if (stkcoletaitemparentcomposition_list != null)
                    return stkcoletaitemparentcomposition_list.AsQueryable<StkColetaItemParentComposition>();
            }
            return null;
        }
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<StkColeta> GetStkColetaItem__StkColeta(int key0, string navigation)
        {
            StkColetaItem stkcoletaitem = Context.GetStkColetaItemByKey(key0);
            // Parent navigation expects the singular property name "StkColeta", not a List suffix
            // as the child navigations do.
            if (stkcoletaitem != null && navigation == "StkColeta")
            {
                // LoadParent fills the StkColeta reference using the service already created by
                // the lookup above; the parent is returned as a one-element array to match the
                // feed signature.
                stkcoletaitem.LoadParent(_context);
                return (new StkColeta[] { stkcoletaitem.StkColeta }).AsQueryable();
            }
            return null;
        }
        #region AdtLogOcorrencia
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<AdtLogOcorrencia> GetAdtLogOcorrenciaById([FromODataUri] int key0)
        {
            AdtLogOcorrencia adtlogocorrencia = Context.GetAdtLogOcorrenciaByKey(key0);
            if (adtlogocorrencia != null)
                return new List<AdtLogOcorrencia> { adtlogocorrencia }.AsQueryable();
            return null;
        }
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<AdtLogOcorrencia> GetAdtLogOcorrenciaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<AdtLogOcorrencia> adtlogocorrencia_list = Context.GetAdtLogOcorrenciaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(AdtLogOcorrencia), jEntitySearch), jEntitySearch);
                if (adtlogocorrencia_list != null)
                    return adtlogocorrencia_list.AsQueryable<AdtLogOcorrencia>();
            }
            return null;
        }
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<AdtLogOcorrencia> GetAdtLogOcorrencia()
        {
            return Context.GetAdtLogOcorrenciaByEntitySearchNoAssociations().AsQueryable();
        }
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<StkColeta> GetAdtLogOcorrencia__StkColeta(int key0, string navigation)
        {
            AdtLogOcorrencia adtlogocorrencia = Context.GetAdtLogOcorrenciaByKey(key0);
            if (adtlogocorrencia != null && navigation == "StkColeta")
            {
                // Relies on the same ordering as the other navigation actions: the key lookup must
                // run first so _context is set before LoadParent receives it.
                adtlogocorrencia.LoadParent(_context);
                return (new StkColeta[] { adtlogocorrencia.StkColeta }).AsQueryable();
            }
            return null;
        }
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrencia__AdtLogOcorrenciaDetalhe(int key0, string navigation)
        {
            AdtLogOcorrencia adtlogocorrencia = Context.GetAdtLogOcorrenciaByKey(key0);
            if (adtlogocorrencia != null && navigation == "AdtLogOcorrenciaDetalheList")
            {
                // Requests only the AdtLogOcorrenciaDetalhe detail set, then returns the list
                // FillDetails populated on this record.
                adtlogocorrencia.FillDetails(_context, null, null, new string[] { "AdtLogOcorrenciaDetalhe" });
                return adtlogocorrencia.AdtLogOcorrenciaDetalheList.AsQueryable<AdtLogOcorrenciaDetalhe>();
            }
            return null;
        }
        #endregion
        #region AdtLogOcorrenciaDetalhe
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheById([FromODataUri] int key0)
        {
            AdtLogOcorrenciaDetalhe adtlogocorrenciadetalhe = Context.GetAdtLogOcorrenciaDetalheByKey(key0);
            if (adtlogocorrenciadetalhe != null)
                return new List<AdtLogOcorrenciaDetalhe> { adtlogocorrenciadetalhe }.AsQueryable();
            return null;
        }
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // Like the other search actions, the text must be Base64-encoded UTF-8 before it can
            // be parsed for AdtLogOcorrenciaDetalhe.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<AdtLogOcorrenciaDetalhe> adtlogocorrenciadetalhe_list = Context.GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(AdtLogOcorrenciaDetalhe), jEntitySearch), jEntitySearch);
                if (adtlogocorrenciadetalhe_list != null)
                    return adtlogocorrenciadetalhe_list.AsQueryable<AdtLogOcorrenciaDetalhe>();
            }
            return null;
        }
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalhe()
        {
            return Context.GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations().AsQueryable();
        }
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public IQueryable<AdtLogOcorrencia> GetAdtLogOcorrenciaDetalhe__AdtLogOcorrencia(int key0, string navigation)
        {
            AdtLogOcorrenciaDetalhe adtlogocorrenciadetalhe = Context.GetAdtLogOcorrenciaDetalheByKey(key0);
            if (adtlogocorrenciadetalhe != null && navigation == "AdtLogOcorrencia")
            {
                // Loads the owning AdtLogOcorrencia through the service created by the lookup,
                // then wraps it as a single-element result.
                adtlogocorrenciadetalhe.LoadParent(_context);
                return (new AdtLogOcorrencia[] { adtlogocorrenciadetalhe.AdtLogOcorrencia }).AsQueryable();
            }
            return null;
        }
        #endregion
    }

	/*
	 * BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorizeAttribute
	 * Atributo especializado para verificar se tera acesso para consultar dado requisitado
	*/  
    public class BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// Overrides the base Users and Roles check entirely, so access depends only on
        /// BeltaroAutorization.CheckAuthorization for the key built from the current action name.
        /// When it returns false, AuthorizeAttribute's default handling rejects the request as
        /// unauthorized.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
			// The permission key repeats the class name: for action GetStkColeta it becomes
			// "Beltaro.Opl.Estoque.Inventario.BV#BeltaroOplEstoqueInventarioColetaInventario#BeltaroOplEstoqueInventarioColetaInventario/GetStkColeta".
			// Renaming an action therefore changes the key its permissions are stored under.
			return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Inventario.BV", "BeltaroOplEstoqueInventarioColetaInventario", actionContext.ActionDescriptor.ActionName));
        }
    }
}
