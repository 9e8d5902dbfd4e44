/*
 * Serves read-only OData queries over the StkRomaneio, StkInventarioSetor and StkColetaItem entity
 * sets, plus a StkInventarioSetorParentComposition view, all through one lazily created domain
 * service. Each set has a lookup by key, an unfiltered listing and a search that takes a
 * Base64-encoded JSON entity search. Navigation actions fetch an entity by key, then load either
 * its child list or its parent StkRomaneio. Every action carries the authorize attribute defined
 * at the end, which builds a permission key from the action name. A key miss, an empty search or
 * an unknown navigation name returns null rather than an empty set.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Filters;
using System.Web.Http.OData;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta;

namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
    /// <summary>
    ///  Controlador ODEntidade de Dados auxiliares para a parametrização do módulo de Bateria de Validação 
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueInventarioInventarioConsultaFeedController : ODataController
    {
        
        /// <summary>
        /// Backing field for Context; it stays null until Context is first read. The navigation
        /// actions pass this field straight to FillDetails and LoadParent, so they must read
        /// Context before they use it.
        /// </summary>
        private InventarioConsultaDomainService _context;

        //##BEGIN_INSERTED_PROPERTY_SERVICE
        /// <summary>
        /// Retorna a instância do domínio do sistema
        /// </summary>
        public InventarioConsultaDomainService Context
        {
            get
            {
                // One domain service per controller instance, created on first use and reused by
                // every later call on that instance.
                if (_context == null)
                {
                    _context = new InventarioConsultaDomainService();
                    _context.IsSecure = true; //WEBAPI UTILIZA APENAS SEGURO
                }
                return _context;
            }
        }
        //##END_INSERTED_PROPERTY_SERVICE

        [BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]            /*##INSERTED_ATTRIBUTE*/
        public IQueryable<StkRomaneio> GetStkRomaneioById([FromODataUri] Int64 key0)
        {
            // A single Int64 key. A found entity is wrapped in a one-element array so the action
            // can return IQueryable; a miss returns null.
            StkRomaneio entity = Context.GetStkRomaneioByKey(key0);
            if (entity != null)
                return new[] { entity }.AsQueryable();
            else
                return null;
        }

        [BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]            /*##INSERTED_ATTRIBUTE*/
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty argument skips decoding and returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The argument is Base64 of UTF-8 text: for example "e30=" becomes "{}". Text that
                // is not valid Base64 makes Convert.FromBase64String throw a FormatException, so
                // no null result comes back.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The search is parsed for the StkRomaneio type, and the decoded JSON is also
                // passed as raw text next to the parsed form.
                IQueryable<StkRomaneio> result = Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]            /*##INSERTED_ATTRIBUTE*/
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            // No search criteria are passed here, which is how this action differs from the
            // ByEntitySearch one.
            return Context.GetStkRomaneioByEntitySearchNoAssociations(null).AsQueryable();
        }


        [BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]            /*##INSERTED_ATTRIBUTE*/
        public IQueryable<StkInventarioSetor> GetStkRomaneio__StkInventarioSetor(Int64 key0, String navigation)
        {
            StkRomaneio entity = Context.GetStkRomaneioByKey(key0);
            // The navigation name is compared exactly and case-sensitively with the list
            // property's name. Any other value, or a key that finds nothing, returns null.
            if (entity != null && navigation == "StkInventarioSetorList")
            {
                // FillDetails loads only the "StkInventarioSetor" detail before the list is read.
                // _context is non-null here because Context was read on the line above.
                entity.FillDetails(_context, null, null, new[] { "StkInventarioSetor" });
                return entity.StkInventarioSetorList.AsQueryable();
            }
            else
                return null;
        }


        [BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]            /*##INSERTED_ATTRIBUTE*/
        public IQueryable<StkColetaItem> GetStkRomaneio__StkColetaItem(Int64 key0, String navigation)
        {
            StkRomaneio entity = Context.GetStkRomaneioByKey(key0);
            if (entity != null && navigation == "StkColetaItemList")
            {
                // Same pattern as the setor navigation, but it loads only the "StkColetaItem"
                // detail.
                entity.FillDetails(_context, null, null, new[] { "StkColetaItem" });
                return entity.StkColetaItemList.AsQueryable();
            }
            else
                return null;
        }

        
        [BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]            /*##INSERTED_ATTRIBUTE*/
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorById([FromODataUri] Int32 key0)
        {
            // StkInventarioSetor is keyed by Int32, unlike StkRomaneio's Int64.
            StkInventarioSetor entity = Context.GetStkInventarioSetorByKey(key0);
            if (entity != null)
                return new[] { entity }.AsQueryable();
            else
                return null;
        }

        [BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]            /*##INSERTED_ATTRIBUTE*/
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<StkInventarioSetor> result = Context.GetStkInventarioSetorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetor), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]            /*##INSERTED_ATTRIBUTE*/
        public IQueryable<StkInventarioSetor> GetStkInventarioSetor()
        {
            // Lists setores without search criteria, as GetStkRomaneio does for romaneios.
            return Context.GetStkInventarioSetorByEntitySearchNoAssociations(null).AsQueryable();
        }
        
        [BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]            /*##INSERTED_ATTRIBUTE*/
        public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentComposition()
        {
            // Lists the parent-composition view without search criteria.
            return Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(null).AsQueryable();
        }

        [BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]            /*##INSERTED_ATTRIBUTE*/

        public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Decoding and null handling match the other ByEntitySearch actions.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Type tags are rewritten so that a search built for a setor or a romaneio parses
                // as the composition type: "StkRomaneio{...}" becomes
                // "StkInventarioSetorParentComposition{...}". A tag already in composition form
                // stays unchanged, because "StkInventarioSetor{" needs the brace straight after
                // "Setor".
                jEntitySearch = jEntitySearch.Replace("StkInventarioSetor{", "StkInventarioSetorParentComposition{");
                jEntitySearch = jEntitySearch.Replace("StkRomaneio{", "StkInventarioSetorParentComposition{");

                // Both the parsed search and the raw text use the rewritten JSON, so they agree on
                // the type.
                IQueryable<StkInventarioSetorParentComposition> result = Context.GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkInventarioSetorParentComposition), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }


        [BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]            /*##INSERTED_ATTRIBUTE*/
        public IQueryable<StkRomaneio> GetStkInventarioSetor__StkRomaneio(Int32 key0, String navigation)
        {
            StkInventarioSetor entity = Context.GetStkInventarioSetorByKey(key0);
            // Only the exact name "StkRomaneio" is accepted; any other name, or a key miss, gives
            // null.
            if (entity != null && navigation == "StkRomaneio")
            {
                // LoadParent fills entity.StkRomaneio, which the next line wraps in a one-element
                // array.
                entity.LoadParent(_context);
                return new[] { entity.StkRomaneio }.AsQueryable();
            }
            else
                return null;
        }

        
        [BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]            /*##INSERTED_ATTRIBUTE*/
        public IQueryable<StkColetaItem> GetStkColetaItemById([FromODataUri] Int32 key0, [FromODataUri] Int64 key1)
        {
            // Composite key: key0 is Int32 and key1 is Int64, passed to GetStkColetaItemByKey in
            // that order.
            StkColetaItem entity = Context.GetStkColetaItemByKey(key0, key1);
            if (entity != null)
                return new[] { entity }.AsQueryable();
            else
                return null;
        }

        [BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]            /*##INSERTED_ATTRIBUTE*/
        public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The search is parsed for StkColetaItem; the decoded text is also passed raw.
                IQueryable<StkColetaItem> result = Context.GetStkColetaItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItem), jEntitySearch), jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }
            return null;
        }

        [BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]            /*##INSERTED_ATTRIBUTE*/
        public IQueryable<StkColetaItem> GetStkColetaItem()
        {
            // Lists coleta items without search criteria.
            return Context.GetStkColetaItemByEntitySearchNoAssociations(null).AsQueryable();
        }
              
        [BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorize]            /*##INSERTED_ATTRIBUTE*/
        public IQueryable<StkRomaneio> GetStkColetaItem__StkRomaneio(Int32 key0, Int64 key1, String navigation)
        {
            // The same two-part key as GetStkColetaItemById, in the same order.
            StkColetaItem entity = Context.GetStkColetaItemByKey(key0, key1);
            if (entity != null && navigation == "StkRomaneio")
            {
                // Loads the parent romaneio through the service that Context created on the line
                // above.
                entity.LoadParent(_context);
                return new[] { entity.StkRomaneio }.AsQueryable();
            }
            else
                return null;
        }
                            
    }

    /// <summary>
    /// Atributo que verifica a autorização do usuário em acessar o método do back-end
    /// </summary>
    public class BeltaroOplEstoqueInventarioInventarioConsultaControllerAuthorizeAttribute
        :
        System.Web.Http.AuthorizeAttribute
    {

        /// <summary>
        /// Verifica a permissão de acesso ao método do back-end
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The permission key has the form "module#feature#feature/action"; the feature name is
            // used twice, so for this controller and GetStkColetaItem it reads
            // "Beltaro.Opl.Estoque.Inventario.BV#BeltaroOplEstoqueInventarioInventarioConsulta#BeltaroOplEstoqueInventarioInventarioConsulta/GetStkColetaItem".
            // Renaming an action changes its key.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}",
                                                                "Beltaro.Opl.Estoque.Inventario.BV",                //##PREFIXO_BACKEND_ROW_METHOD
                                                                "BeltaroOplEstoqueInventarioInventarioConsulta",    //##PREFIXO_BACKEND_ROW_METHOD
                                                                actionContext.ActionDescriptor.ActionName));
        }

    }
}
