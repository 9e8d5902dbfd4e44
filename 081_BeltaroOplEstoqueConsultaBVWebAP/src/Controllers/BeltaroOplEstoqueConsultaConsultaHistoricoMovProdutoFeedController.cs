/*
 * Serves read-only OData queries over four stock romaneio item entity types (detail, pending, data
 * and operation) through one lazily created domain service. Each entity has up to four kinds of
 * action: lookup by key, search by a Base64-encoded JSON filter, an unfiltered list, and
 * navigation to related records. Every action runs the authorization attribute first, which checks
 * a permission key built from the action name. Actions answer null instead of throwing when
 * nothing is found or the input is empty, and the types without a usable primary key always answer
 * null for key and navigation requests.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.ValueProviders;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Tools;
using Beltaro.Business.Tools;

using Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Autorização com o nome da página
    /// </summary>
    public class BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// Each action is checked against its own permission, because the key ends with the action
        /// name from the route. The boolean returned by BeltaroAutorization.CheckAuthorization is
        /// the whole decision.
        /// </summary>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {

            // For GetStkRomaneioItemDataById the key is
            // "Beltaro.Opl.Estoque.Consulta.BV#BeltaroOplEstoqueConsultaConsultaHistoricoMovProduto#BeltaroOplEstoqueConsultaConsultaHistoricoMovProduto/GetStkRomaneioItemDataById".
            // The page name appears twice on purpose, so renaming an action changes the permission
            // it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Consulta.BV", "BeltaroOplEstoqueConsultaConsultaHistoricoMovProduto", actionContext.ActionDescriptor.ActionName));
        }
    }


    /// <summary>
    /// Controller de retorno dos dados como IQueryable
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoFeedController : ODataController
    {


        /// <summary>
        /// Backing field for Context, null until the getter first runs. The navigation actions pass
        /// this field straight to FillDetails and LoadParent. That is non-null only because each of
        /// them reads Context just before.
        /// </summary>
        private ConsultaHistoricoMovProdutoDomainService _context;
        /// <summary>
        /// Instância para uso do contexto 'ConsultaHistoricoMovProduto'
        /// </summary>
        public ConsultaHistoricoMovProdutoDomainService Context {
            get
            {
                // The service is created on first use and then reused for every later call on this
                // controller instance.
                if (_context == null)
                {
                    _context = new ConsultaHistoricoMovProdutoDomainService();
                    // Set before the getter first returns the instance, so every query made here
                    // runs on a service with IsSecure already true.
                    _context.IsSecure = true;
                }

                return _context;
            }
        }
        
        #region StkRomaneioItemDetalhe
        /// <summary>
        /// Pesquisa StkRomaneioItemDetalhe de acordo com a chave primaria
        /// </summary>
        /// <param name="key0">IdStkRomaneioItemDetalhe</param>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemDetalhe> GetStkRomaneioItemDetalheById([FromODataUri] Int64 key0)
        {
            // A miss gives null rather than an empty set. A hit is wrapped in a one-element array
            // so the single entity still goes out as an IQueryable.
            StkRomaneioItemDetalhe value = Context.GetStkRomaneioItemDetalheByKey(key0);
            
            if (value != null) 
                return new[] { value }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Pesquisa StkRomaneioItemDetalhe de acordo com o entitySearch
        /// </summary>
        /// <param name="jEntitySearch">Objeto JEntitySearch</param>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemDetalhe> GetStkRomaneioItemDetalheByEntitySearch([FromODataUri] String jEntitySearch)
        {
            // Null or empty input returns null without calling the service, so an empty search
            // never becomes an unfiltered list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The filter arrives Base64-encoded and is decoded to UTF-8 JSON text; for example
                // "e30=" becomes "{}". Input that is not valid Base64 makes
                // Convert.FromBase64String throw a FormatException.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The JSON is parsed against the StkRomaneioItemDetalhe type. Both the parsed
                // EntitySearch and the decoded JSON text are passed to the service.
                EntitySearch entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemDetalhe), jEntitySearch);
                
                var queryResult = Context.GetStkRomaneioItemDetalheByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                
                // A null result from the service passes through as null instead of an empty
                // queryable.
                if (queryResult != null)
                    return queryResult.AsQueryable();
                else
                    return null;
            }
            return null;
        }

        /// <summary>
        /// Pesquisa todos StkRomaneioItemDetalhe não associados
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemDetalhe> GetStkRomaneioItemDetalhe()
        {
            // The cast on null picks the overload whose first parameter is a string, not the one
            // taking an EntitySearch; with an empty second argument this asks for the list with no
            // filter.
            return (Context.GetStkRomaneioItemDetalheByEntitySearchNoAssociations((string)null, "")).AsQueryable();
        }
        
        
        /// <summary>
        /// Returns the pending items under one detail. Null comes back when the key finds nothing
        /// or when navigation is not exactly "StkRomaneioItemPendenteList" (ordinal, case-sensitive
        /// comparison).
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemDetalhe__StkRomaneioItemPendente(Int64 key0, string navigation)
        {
            StkRomaneioItemDetalhe value = Context.GetStkRomaneioItemDetalheByKey(key0);

            if (value != null && navigation == "StkRomaneioItemPendenteList")
            {
                // The Context read just above has already created _context. The string array
                // limits loading to the StkRomaneioItemPendente children, so the other child list
                // is not filled.
                value.FillDetails(_context, null, null, new String[]{"StkRomaneioItemPendente"});
                return value.StkRomaneioItemPendenteList.AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Same pattern as the pending-item navigation, but navigation must equal
        /// "StkRomaneioItemDataList" and only the StkRomaneioItemData children are loaded.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDetalhe__StkRomaneioItemData(Int64 key0, string navigation)
        {
            StkRomaneioItemDetalhe value = Context.GetStkRomaneioItemDetalheByKey(key0);

            if (value != null && navigation == "StkRomaneioItemDataList")
            {
                value.FillDetails(_context, null, null, new String[]{"StkRomaneioItemData"});
                return value.StkRomaneioItemDataList.AsQueryable();
            }
            else
                return null;
        }
        #endregion StkRomaneioItemDetalhe
        
        #region StkRomaneioItemPendente
        /// <summary>
        /// Pesquisa StkRomaneioItemPendente de acordo com a chave primaria
        /// </summary>
        /// <param name="key0">IdStkRomaneioItemPendente</param>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteById([FromODataUri] Guid key0)
        {
            // Tabela sem chave primária ou Chave primária formada por FK.
            return null;
        }

        /// <summary>
        /// Pesquisa StkRomaneioItemPendente de acordo com o entitySearch
        /// </summary>
        /// <param name="jEntitySearch">Objeto JEntitySearch</param>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearch([FromODataUri] String jEntitySearch)
        {
            // Same decode-parse-query steps as the detail search, typed for
            // StkRomaneioItemPendente.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Invalid Base64 throws here before any parsing.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                EntitySearch entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemPendente), jEntitySearch);
                
                var queryResult = Context.GetStkRomaneioItemPendenteByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                
                if (queryResult != null)
                    return queryResult.AsQueryable();
                else
                    return null;
            }
            // Reached only for null or empty input.
            return null;
        }

        /// <summary>
        /// Pesquisa todos StkRomaneioItemPendente não associados
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendente()
        {
            // Unfiltered list of pending items, using the same string-overload call as the detail
            // list.
            return (Context.GetStkRomaneioItemPendenteByEntitySearchNoAssociations((string)null, "")).AsQueryable();
        }
        
        /// <summary>
        /// No lookup is made, since the pending type has no key of its own here; any key or
        /// navigation value gets null.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemDetalhe> GetStkRomaneioItemPendente__StkRomaneioItemDetalhe(Guid key0, string navigation)
        {
            // Tabela sem chave primária ou Chave primária formada por FK.
            return null;
        }
        #endregion StkRomaneioItemPendente
        
        #region StkRomaneioItemData
        /// <summary>
        /// Pesquisa StkRomaneioItemData de acordo com a chave primaria
        /// </summary>
        /// <param name="key0">IdStkRomaneioItemData</param>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataById([FromODataUri] Int64 key0)
        {
            // Same single-entity wrapping as the detail lookup, using an Int64 key.
            StkRomaneioItemData value = Context.GetStkRomaneioItemDataByKey(key0);

            if (value != null) 
                return new[] { value }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Pesquisa StkRomaneioItemData de acordo com o entitySearch
        /// </summary>
        /// <param name="jEntitySearch">Objeto JEntitySearch</param>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataByEntitySearch([FromODataUri] String jEntitySearch)
        {
            // Empty input returns null without calling the service.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The parameter is Base64 that decodes to the JSON search text.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                EntitySearch entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemData), jEntitySearch);
                
                // The filter is applied without associations, so related collections are not
                // loaded with the results.
                var queryResult = Context.GetStkRomaneioItemDataByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                
                if (queryResult != null)
                    return queryResult.AsQueryable();
                else
                    return null;
            }
            return null;
        }

        /// <summary>
        /// Pesquisa todos StkRomaneioItemData não associados
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemData()
        {
            // Unfiltered list of StkRomaneioItemData, with the same null-string overload as the
            // other lists.
            return (Context.GetStkRomaneioItemDataByEntitySearchNoAssociations((string)null, "")).AsQueryable();
        }
        
        /// <summary>
        /// Navigates from a data row up to its parent detail, so the expected name is singular,
        /// "StkRomaneioItemDetalhe", with no List suffix.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemDetalhe> GetStkRomaneioItemData__StkRomaneioItemDetalhe(Int64 key0, string navigation)
        {
            StkRomaneioItemData value = Context.GetStkRomaneioItemDataByKey(key0);

            if (value != null && navigation == "StkRomaneioItemDetalhe")
            {
                // LoadParent fills the StkRomaneioItemDetalhe property from the service. The next
                // line wraps that one parent in an array so it goes out as a queryable.
                value.LoadParent(_context);
                return new StkRomaneioItemDetalhe[]{value.StkRomaneioItemDetalhe}.AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Navigates down to the operations of a data row; navigation must equal
        /// "StkRomaneioItemOperacaoList" exactly, otherwise null.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemOperacao> GetStkRomaneioItemData__StkRomaneioItemOperacao(Int64 key0, string navigation)
        {
            StkRomaneioItemData value = Context.GetStkRomaneioItemDataByKey(key0);

            if (value != null && navigation == "StkRomaneioItemOperacaoList")
            {
                // Only the StkRomaneioItemOperacao child list is loaded, using the _context
                // instance created by the Context read above.
                value.FillDetails(_context, null, null, new String[]{"StkRomaneioItemOperacao"});
                return value.StkRomaneioItemOperacaoList.AsQueryable();
            }
            else
                return null;
        }
        #endregion StkRomaneioItemData
        
        #region StkRomaneioItemOperacao
        /// <summary>
        /// Pesquisa StkRomaneioItemOperacao de acordo com a chave primaria
        /// </summary>
        /// <param name="key0">IdStkRomaneioItemOperacao</param>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemOperacao> GetStkRomaneioItemOperacaoById([FromODataUri] Guid key0)
        {
            // Tabela sem chave primária ou Chave primária formada por FK.
            return null;
        }

        /// <summary>
        /// Pesquisa StkRomaneioItemOperacao de acordo com o entitySearch
        /// </summary>
        /// <param name="jEntitySearch">Objeto JEntitySearch</param>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemOperacao> GetStkRomaneioItemOperacaoByEntitySearch([FromODataUri] String jEntitySearch)
        {
            // Same search flow as the other entities, typed for StkRomaneioItemOperacao. Null or
            // empty input gives null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Decoding happens before parsing, so a bad Base64 string fails here with a
                // FormatException.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                EntitySearch entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemOperacao), jEntitySearch);
                
                // The service receives both the parsed search and the decoded JSON. A null result
                // passes through as null.
                var queryResult = Context.GetStkRomaneioItemOperacaoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                
                if (queryResult != null)
                    return queryResult.AsQueryable();
                else
                    return null;
            }
            return null;
        }

        /// <summary>
        /// Pesquisa todos StkRomaneioItemOperacao não associados
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemOperacao> GetStkRomaneioItemOperacao()
        {
            // Unfiltered operation list through the null-string overload, like the other three
            // list actions.
            return (Context.GetStkRomaneioItemOperacaoByEntitySearchNoAssociations((string)null, "")).AsQueryable();
        }
        
        /// <summary>
        /// Always null without touching the service, because operations have no primary key of
        /// their own to look up.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemOperacao__StkRomaneioItemData(Guid key0, string navigation)
        {
            // Tabela sem chave primária ou Chave primária formada por FK.
            return null;
        }
        #endregion StkRomaneioItemOperacao
    }
}
