/*
 * Serves read actions over StkRomaneio and the records linked to it: StkRomaneioItem,
 * StkRomaneioNotasRelacionadas, StkRomaneioItemRelacao, StkRomaneioItemCriticas and
 * StkRomaneioNotasRetornoDevolucao. Every action goes through the lazily created Context domain
 * service. Key lookups wrap the found entity in a one-element queryable. Search actions
 * Base64-decode their text and give the service both the parsed search and the raw text, and list
 * actions call the same search method with no criteria. Navigation actions load one entity by key,
 * then either fill a named child list or load its parent, and return null when the key is missing
 * or the navigation name does not match.
 */
using Beltaro.Operacional.Estoque.BV;
using Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria;
using System;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers {
    /// <summary>
    /// The authentication filter covers every action in the controller, and each action also
    /// carries the per-action authorize attribute.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueVinculoRetornoMercadoriaFeedController : ODataController {

        /// <summary>
        /// Backing field for Context, which stays null until the first action reads it.
        /// </summary>
        VinculoRetornoMercadoriaDomainService _context = null;

        /// <summary>
        /// Creates the domain service on first access and sets IsSecure before any call, so all
        /// actions run during one controller instance share a single service object. Web API
        /// creates a controller per request, so nothing is shared across requests.
        /// </summary>
        public VinculoRetornoMercadoriaDomainService Context {
            get {
                if (_context == null) {
                    _context = new VinculoRetornoMercadoriaDomainService();

                    _context.IsSecure = true;
                }

                return _context;
            }
        }
/// <summary>
/// Looks up one StkRomaneio by key0. A found entity is returned as a one-element queryable, and a
/// key that is not found returns null, not an empty sequence.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioById([FromODataUri] long key0) {
            BV.VinculoRetornoMercadoria.StkRomaneio _entity;

            _entity = Context.GetStkRomaneioByKey(key0);

            if (_entity != null) return new StkRomaneio[] { _entity }.AsQueryable();
            
            return null;
        }

/// <summary>
/// jEntitySearch must be Base64 of UTF-8 text; for example "e30=" decodes to "{}". Null or empty
/// input skips the service and returns null. Input that is not valid Base64 makes
/// Convert.FromBase64String throw a FormatException before the service is reached.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch([FromODataUri] string jEntitySearch) {
            if (!jEntitySearch.IsNullOrEmpty()) {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The decoded text is used twice: parsed against the StkRomaneio type into an
                // EntitySearch, and passed again as the raw string.
                IQueryable<BV.VinculoRetornoMercadoria.StkRomaneio> _queryableEntity = Context.GetStkRomaneioByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false), jEntitySearch); 

                if (_queryableEntity != null) return _queryableEntity.AsQueryable();
            }
            
            return null;
        }

/// <summary>
/// Lists StkRomaneio through the same service method as the search action, but with a null search
/// and empty raw text, so the service receives no criteria.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneio() {
            return Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").AsQueryable();
        }
/// <summary>
/// Navigation from a StkRomaneio to its StkRomaneioItemList. The navigation argument must equal
/// that property name exactly, because == is an ordinal, case-sensitive comparison; any other
/// value, or a missing key0, returns null.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioItem> GetStkRomaneio__StkRomaneioItem(long key0, string navigation) {
            BV.VinculoRetornoMercadoria.StkRomaneio _entity;

            _entity = Context.GetStkRomaneioByKey(key0);

            if (_entity != null && navigation == "StkRomaneioItemList") {
                // Asks FillDetails to fill the StkRomaneioItem detail from Context, so that the
                // list read on the next step is loaded; the two null arguments and the 0 are
                // passed unchanged in every child navigation here.
                _entity.FillDetails(Context, null, null, new string[] {
                    "StkRomaneioItem"
                }, 0);

                return _entity.StkRomaneioItemList.AsQueryable();
            }
            return null;
        }

/// <summary>
/// Same pattern for StkRomaneioNotasRelacionadasList. The navigation text, the detail name given to
/// FillDetails and the list property read afterwards must be renamed together.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneio__StkRomaneioNotasRelacionadas(long key0, string navigation) {
            BV.VinculoRetornoMercadoria.StkRomaneio _entity;

            _entity = Context.GetStkRomaneioByKey(key0);

            if (_entity != null && navigation == "StkRomaneioNotasRelacionadasList") {
                _entity.FillDetails(Context, null, null, new string[] {
                    "StkRomaneioNotasRelacionadas"
                }, 0);

                return _entity.StkRomaneioNotasRelacionadasList.AsQueryable();
            }
            return null;
        }

/// <summary>
/// Same pattern for StkRomaneioItemCriticasList, with the detail name StkRomaneioItemCriticas.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneio__StkRomaneioItemCriticas(long key0, string navigation) {
            BV.VinculoRetornoMercadoria.StkRomaneio _entity;

            _entity = Context.GetStkRomaneioByKey(key0);

            if (_entity != null && navigation == "StkRomaneioItemCriticasList") {
                _entity.FillDetails(Context, null, null, new string[] {
                    "StkRomaneioItemCriticas"
                }, 0);

                return _entity.StkRomaneioItemCriticasList.AsQueryable();
            }
            return null;
        }

/// <summary>
/// Same pattern for StkRomaneioNotasRetornoDevolucaoList, with the detail name
/// StkRomaneioNotasRetornoDevolucao.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneio__StkRomaneioNotasRetornoDevolucao(long key0, string navigation) {
            BV.VinculoRetornoMercadoria.StkRomaneio _entity;

            _entity = Context.GetStkRomaneioByKey(key0);

            if (_entity != null && navigation == "StkRomaneioNotasRetornoDevolucaoList") {
                _entity.FillDetails(Context, null, null, new string[] {
                    "StkRomaneioNotasRetornoDevolucao"
                }, 0);

                return _entity.StkRomaneioNotasRetornoDevolucaoList.AsQueryable();
            }
            return null;
        }

/// <summary>
/// Key lookup for StkRomaneioItem: a one-element queryable when found, null otherwise.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemById([FromODataUri] long key0) {
            BV.VinculoRetornoMercadoria.StkRomaneioItem _entity;

            _entity = Context.GetStkRomaneioItemByKey(key0);

            if (_entity != null) return new StkRomaneioItem[] { _entity }.AsQueryable();
            
            return null;
        }

/// <summary>
/// Same decoding and null handling as the StkRomaneio search, but the text is parsed against the
/// StkRomaneioItem type.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch([FromODataUri] string jEntitySearch) {
            if (!jEntitySearch.IsNullOrEmpty()) {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                IQueryable<BV.VinculoRetornoMercadoria.StkRomaneioItem> _queryableEntity = Context.GetStkRomaneioItemByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false), jEntitySearch); 

                if (_queryableEntity != null) return _queryableEntity.AsQueryable();
            }
            
            return null;
        }

/// <summary>
/// Lists StkRomaneioItem with a null search and empty text.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem() {
            return Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").AsQueryable();
        }
/// <summary>
/// Parent navigation, where navigation must equal "StkRomaneio". LoadParent fills
/// _entity.StkRomaneio from Context before that parent is wrapped, so skipping it would return
/// whatever the property held after the key lookup.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioItem__StkRomaneio(long key0, string navigation) {
            BV.VinculoRetornoMercadoria.StkRomaneioItem _entity;
            
            _entity = Context.GetStkRomaneioItemByKey(key0);

            if (_entity != null && navigation == "StkRomaneio") {
                _entity.LoadParent(Context);

                return new StkRomaneio[] { _entity.StkRomaneio }.AsQueryable();
            }
            return null;
        }

/// <summary>
/// Child navigation from a StkRomaneioItem to its StkRomaneioItemRelacaoList, filled through
/// FillDetails with the StkRomaneioItemRelacao detail name.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItem__StkRomaneioItemRelacao(long key0, string navigation) {
            BV.VinculoRetornoMercadoria.StkRomaneioItem _entity;

            _entity = Context.GetStkRomaneioItemByKey(key0);

            if (_entity != null && navigation == "StkRomaneioItemRelacaoList") {
                _entity.FillDetails(Context, null, null, new string[] {
                    "StkRomaneioItemRelacao"
                }, 0);

                return _entity.StkRomaneioItemRelacaoList.AsQueryable();
            }
            return null;
        }

/// <summary>
/// Key lookup for StkRomaneioNotasRelacionadas: one element when found, null otherwise.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasById([FromODataUri] long key0) {
            BV.VinculoRetornoMercadoria.StkRomaneioNotasRelacionadas _entity;

            _entity = Context.GetStkRomaneioNotasRelacionadasByKey(key0);

            if (_entity != null) return new StkRomaneioNotasRelacionadas[] { _entity }.AsQueryable();
            
            return null;
        }

/// <summary>
/// Decodes and parses the search text against the StkRomaneioNotasRelacionadas type; empty input
/// returns null.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearch([FromODataUri] string jEntitySearch) {
            if (!jEntitySearch.IsNullOrEmpty()) {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                IQueryable<BV.VinculoRetornoMercadoria.StkRomaneioNotasRelacionadas> _queryableEntity = Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRelacionadas), jEntitySearch, false, false, false), jEntitySearch); 

                if (_queryableEntity != null) return _queryableEntity.AsQueryable();
            }
            
            return null;
        }

/// <summary>
/// Lists StkRomaneioNotasRelacionadas with no search criteria.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadas() {
            return Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(null, "").AsQueryable();
        }
/// <summary>
/// Parent navigation back to the StkRomaneio through LoadParent; navigation must be exactly
/// "StkRomaneio".
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioNotasRelacionadas__StkRomaneio(long key0, string navigation) {
            BV.VinculoRetornoMercadoria.StkRomaneioNotasRelacionadas _entity;
            
            _entity = Context.GetStkRomaneioNotasRelacionadasByKey(key0);

            if (_entity != null && navigation == "StkRomaneio") {
                _entity.LoadParent(Context);

                return new StkRomaneio[] { _entity.StkRomaneio }.AsQueryable();
            }
            return null;
        }

/// <summary>
/// Key lookup for StkRomaneioItemRelacao: one element when found, null otherwise.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoById([FromODataUri] long key0) {
            BV.VinculoRetornoMercadoria.StkRomaneioItemRelacao _entity;

            _entity = Context.GetStkRomaneioItemRelacaoByKey(key0);

            if (_entity != null) return new StkRomaneioItemRelacao[] { _entity }.AsQueryable();
            
            return null;
        }

/// <summary>
/// Decodes and parses the search text against the StkRomaneioItemRelacao type; empty input returns
/// null.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearch([FromODataUri] string jEntitySearch) {
            if (!jEntitySearch.IsNullOrEmpty()) {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                IQueryable<BV.VinculoRetornoMercadoria.StkRomaneioItemRelacao> _queryableEntity = Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), jEntitySearch, false, false, false), jEntitySearch); 

                if (_queryableEntity != null) return _queryableEntity.AsQueryable();
            }
            
            return null;
        }

/// <summary>
/// Lists StkRomaneioItemRelacao with no search criteria.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacao() {
            return Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
/// <summary>
/// The parent of a StkRomaneioItemRelacao is a StkRomaneioItem, so navigation must equal
/// "StkRomaneioItem" here rather than "StkRomaneio".
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemRelacao__StkRomaneioItem(long key0, string navigation) {
            BV.VinculoRetornoMercadoria.StkRomaneioItemRelacao _entity;
            
            _entity = Context.GetStkRomaneioItemRelacaoByKey(key0);

            if (_entity != null && navigation == "StkRomaneioItem") {
                _entity.LoadParent(Context);

                return new StkRomaneioItem[] { _entity.StkRomaneioItem }.AsQueryable();
            }
            return null;
        }

/// <summary>
/// Key lookup for StkRomaneioItemCriticas: one element when found, null otherwise.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasById([FromODataUri] long key0) {
            BV.VinculoRetornoMercadoria.StkRomaneioItemCriticas _entity;

            _entity = Context.GetStkRomaneioItemCriticasByKey(key0);

            if (_entity != null) return new StkRomaneioItemCriticas[] { _entity }.AsQueryable();
            
            return null;
        }

/// <summary>
/// Decodes and parses the search text against the StkRomaneioItemCriticas type; empty input returns
/// null.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearch([FromODataUri] string jEntitySearch) {
            if (!jEntitySearch.IsNullOrEmpty()) {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                IQueryable<BV.VinculoRetornoMercadoria.StkRomaneioItemCriticas> _queryableEntity = Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemCriticas), jEntitySearch, false, false, false), jEntitySearch); 

                if (_queryableEntity != null) return _queryableEntity.AsQueryable();
            }
            
            return null;
        }

/// <summary>
/// Lists StkRomaneioItemCriticas with no search criteria.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticas() {
            return Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(null, "").AsQueryable();
        }
/// <summary>
/// Navigates from a StkRomaneioItemCriticas straight to a StkRomaneio, not to a StkRomaneioItem,
/// matching the StkRomaneio child list that holds these records.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioItemCriticas__StkRomaneio(long key0, string navigation) {
            BV.VinculoRetornoMercadoria.StkRomaneioItemCriticas _entity;
            
            _entity = Context.GetStkRomaneioItemCriticasByKey(key0);

            if (_entity != null && navigation == "StkRomaneio") {
                _entity.LoadParent(Context);

                return new StkRomaneio[] { _entity.StkRomaneio }.AsQueryable();
            }
            return null;
        }

/// <summary>
/// Key lookup for StkRomaneioNotasRetornoDevolucao: one element when found, null otherwise.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoById([FromODataUri] long key0) {
            BV.VinculoRetornoMercadoria.StkRomaneioNotasRetornoDevolucao _entity;

            _entity = Context.GetStkRomaneioNotasRetornoDevolucaoByKey(key0);

            if (_entity != null) return new StkRomaneioNotasRetornoDevolucao[] { _entity }.AsQueryable();
            
            return null;
        }

/// <summary>
/// Decodes and parses the search text against the StkRomaneioNotasRetornoDevolucao type; empty
/// input returns null.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearch([FromODataUri] string jEntitySearch) {
            if (!jEntitySearch.IsNullOrEmpty()) {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                IQueryable<BV.VinculoRetornoMercadoria.StkRomaneioNotasRetornoDevolucao> _queryableEntity = Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRetornoDevolucao), jEntitySearch, false, false, false), jEntitySearch); 

                if (_queryableEntity != null) return _queryableEntity.AsQueryable();
            }
            
            return null;
        }

/// <summary>
/// Lists StkRomaneioNotasRetornoDevolucao with no search criteria.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucao() {
            return Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(null, "").AsQueryable();
        }
/// <summary>
/// Parent navigation to the StkRomaneio; any navigation value other than "StkRomaneio", or an
/// unknown key0, returns null.
/// </summary>
[BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute()]
        public IQueryable<StkRomaneio> GetStkRomaneioNotasRetornoDevolucao__StkRomaneio(long key0, string navigation) {
            BV.VinculoRetornoMercadoria.StkRomaneioNotasRetornoDevolucao _entity;
            
            _entity = Context.GetStkRomaneioNotasRetornoDevolucaoByKey(key0);

            if (_entity != null && navigation == "StkRomaneio") {
                _entity.LoadParent(Context);

                return new StkRomaneio[] { _entity.StkRomaneio }.AsQueryable();
            }
            return null;
        }

    }
}
