/*
 * Serves LnfNotaFiscalSaida and the records that hang off it as OData GET actions that pass the
 * work to a single NotaFiscalSaidaDomainService, which the Context property creates lazily. Each
 * entity type gets the same small family of actions. There is a lookup by key, wrapped in a
 * one-element queryable. There is a search that base64-decodes a text query and hands it to the
 * service both parsed and raw, and a list call. Navigation getters load children through
 * FillDetails or the parent through LoadParent. For the ParentComposition types, the decoded
 * search text is first rewritten so that the entity's own name and its ancestors' names become the
 * composition type name. Keys that are not found, empty searches and navigation names that do not
 * match all give null rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;

using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Beltaro.Tools;

using Beltaro.Adm.NF.BV.NotaFiscalSaida;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    #region Controller BeltaroAdmNfNotaFiscalSaidaFeedController
    /// <summary>
    /// Every public action in this class also carries the method-level
    /// BeltaroAdmNfNotaFiscalSaidaControllerAuthorize attribute. An action added here should carry
    /// it too, to match its neighbours.
    /// </summary>
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter] //ATENÇÃO: Essa linha garante que o WebAPI seja protegido por autenticação.
    public class BeltaroAdmNfNotaFiscalSaidaFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context. It stays null until Context is first read on this controller
        /// instance. ASP.NET Web API builds a new controller per request, so the service normally
        /// lives for one request. The navigation getters pass this field, not the property, to
        /// FillDetails and LoadParent. That only works because each of them reads Context first.
        /// </summary>
        NotaFiscalSaidaDomainService _context = null;
        /// <summary>
        /// Creates the domain service on first access and hands back the same instance afterwards.
        /// Within one action, the key lookup and the later FillDetails or LoadParent call therefore
        /// work against one service object.
        /// </summary>
        public NotaFiscalSaidaDomainService Context
        {
            get
            {
                // The null test makes construction happen once per controller. Later reads return
                // the cached service with IsSecure already applied.
                if (_context == null)
                {
                    _context = new NotaFiscalSaidaDomainService();
                    // IsSecure is set before the property returns the new instance. No caller of
                    // Context receives the service without it.
                    _context.IsSecure = true;
                }
                return _context;
            } 
        }
        #region GetLnfNotaFiscalSaida
        /// <summary>
        /// Looks up one LnfNotaFiscalSaida by its Int64 key. The result is returned as a
        /// one-element IQueryable, so it has the same return type as the collection actions.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaById([FromODataUri] System.Int64 key0)
        {
            // This is the first read of Context in this action, so it also creates the service
            // when needed.
            LnfNotaFiscalSaida entity = Context.GetLnfNotaFiscalSaidaByKey(key0);
            // For example, a key that the service finds gives a sequence holding that one entity.
            // A key it does not find gives null, not an empty sequence.
            if (entity != null)
                return (new LnfNotaFiscalSaida[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Searches LnfNotaFiscalSaida. The client sends the search text base64-encoded as an OData
        /// URI parameter. It is decoded to UTF-8 text, parsed against the LnfNotaFiscalSaida type,
        /// and then passed to the service both as the parsed search and as the decoded text.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // Null or empty input skips decoding and the service and falls through to the final
            // null. Context is never created on this path.
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                // Convert.FromBase64String throws FormatException for text that is not valid
                // base64, and nothing here catches it. Encoding.UTF8.GetString turns invalid byte
                // sequences into replacement characters instead of failing. The parameter is
                // overwritten, so from here on it holds the decoded text.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The type argument tells ParseFromJEntitySearch which entity the text describes.
                // The three false flags are the same in every search action of this controller.
                // The second argument to the service is the decoded text, not the base64 the
                // client sent.
                IQueryable<LnfNotaFiscalSaida> entitys = Context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaida), jEntitySearch, false, false, false), jEntitySearch);
                // A null from the service ends in the same null as an empty input.
                // Queryable.AsQueryable returns its argument itself when that argument already
                // implements IQueryable<T>.
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalSaida by calling the search method with a null search object and an
        /// empty string. Every list action in this controller passes that same pair.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaida()
        {
            // The cast to IEnumerable sends the call through Queryable.AsQueryable, which returns
            // the service's IQueryable unchanged. This path has no null check, so a null from the
            // service would surface here as ArgumentNullException.
            return ((IEnumerable<LnfNotaFiscalSaida>)Context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalSaida Navigation Property Getters
        /// <summary>
        /// Navigation from one invoice to its LnfNotaFiscalItemSaida children. It loads the invoice
        /// by key, asks it to fill only that one detail collection, and returns the filled list. A
        /// key that is not found, or any navigation other than LnfNotaFiscalItemSaidaList, returns
        /// null.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalSaida__LnfNotaFiscalItemSaida(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalSaida entity = Context.GetLnfNotaFiscalSaidaByKey(key0);
            // String == is an ordinal, case-sensitive comparison, so lnfNotaFiscalItemSaidaList or
            // a name without the List suffix falls into the null branch. The key lookup has
            // already run by then.
            if (entity != null && navigation == "LnfNotaFiscalItemSaidaList")
            {
                // _context is non-null here only because Context was read on the lookup line.
                // Moving that lookup below this call would pass null. The detail name drops the
                // List suffix: navigation LnfNotaFiscalItemSaidaList fills detail
                // LnfNotaFiscalItemSaida. Every FillDetails call here passes the same two nulls
                // and trailing 0.
                entity.FillDetails(_context, null, null, new string[] {"LnfNotaFiscalItemSaida"}, 0);
                // The list property is read only after FillDetails has run for it. It is then
                // wrapped as IQueryable for the OData response.
                return entity.LnfNotaFiscalItemSaidaList.AsQueryable();
            }
            else
                return null;
        }

		/// <summary>
		/// Same pattern as the item getter, applied to LnfNotaFiscalItemRelacionada. Navigation
		/// LnfNotaFiscalItemRelacionadaList fills detail LnfNotaFiscalItemRelacionada. The key is
		/// the invoice's Int64 key, although LnfNotaFiscalItemRelacionada's own lookups below take
		/// an Int32.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalSaida__LnfNotaFiscalItemRelacionada(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalSaida entity = Context.GetLnfNotaFiscalSaidaByKey(key0);
            if (entity != null && navigation == "LnfNotaFiscalItemRelacionadaList")
            {
                // This passes the backing field, which the Context read on the lookup line above
                // has just populated.
                entity.FillDetails(_context, null, null, new string[] {"LnfNotaFiscalItemRelacionada"}, 0);
                return entity.LnfNotaFiscalItemRelacionadaList.AsQueryable();
            }
            else
                return null;
        }

		/// <summary>
		/// Returns the invoice's LnfNotaFiscalRelacionada records after FillDetails with detail
		/// LnfNotaFiscalRelacionada. Those records are parents in turn: their own getter further
		/// down fills LnfNotaFiscalRelacionadaItensList.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalSaida__LnfNotaFiscalRelacionada(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalSaida entity = Context.GetLnfNotaFiscalSaidaByKey(key0);
            if (entity != null && navigation == "LnfNotaFiscalRelacionadaList")
            {
                entity.FillDetails(_context, null, null, new string[] {"LnfNotaFiscalRelacionada"}, 0);
                return entity.LnfNotaFiscalRelacionadaList.AsQueryable();
            }
            else
                return null;
        }

		/// <summary>
		/// Fills and returns the invoice's LnfNotaFiscalItemSaidaImposto records. Only the exact
		/// navigation LnfNotaFiscalItemSaidaImpostoList reaches FillDetails. The matching parent
		/// getter for this type leads back to LnfNotaFiscalSaida, not to an item.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalSaida__LnfNotaFiscalItemSaidaImposto(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalSaida entity = Context.GetLnfNotaFiscalSaidaByKey(key0);
            if (entity != null && navigation == "LnfNotaFiscalItemSaidaImpostoList")
            {
                entity.FillDetails(_context, null, null, new string[] {"LnfNotaFiscalItemSaidaImposto"}, 0);
                return entity.LnfNotaFiscalItemSaidaImpostoList.AsQueryable();
            }
            else
                return null;
        }

		/// <summary>
		/// Reaches LnfNotaFiscalItemSaidaImpostoAgrupado through its invoice using the invoice's
		/// Int64 key. The type's own key parameter, further down, is a Guid. Navigation
		/// LnfNotaFiscalItemSaidaImpostoAgrupadoList fills detail
		/// LnfNotaFiscalItemSaidaImpostoAgrupado.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalSaida__LnfNotaFiscalItemSaidaImpostoAgrupado(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalSaida entity = Context.GetLnfNotaFiscalSaidaByKey(key0);
            if (entity != null && navigation == "LnfNotaFiscalItemSaidaImpostoAgrupadoList")
            {
                entity.FillDetails(_context, null, null, new string[] {"LnfNotaFiscalItemSaidaImpostoAgrupado"}, 0);
                return entity.LnfNotaFiscalItemSaidaImpostoAgrupadoList.AsQueryable();
            }
            else
                return null;
        }

		/// <summary>
		/// Fills and returns the invoice's LnfNotaFiscalCupomReferenciado list. As in the other
		/// child getters, a key that is not found and a wrong navigation name give the same null,
		/// so a caller cannot tell them apart from the result.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalSaida__LnfNotaFiscalCupomReferenciado(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalSaida entity = Context.GetLnfNotaFiscalSaidaByKey(key0);
            if (entity != null && navigation == "LnfNotaFiscalCupomReferenciadoList")
            {
                entity.FillDetails(_context, null, null, new string[] {"LnfNotaFiscalCupomReferenciado"}, 0);
                return entity.LnfNotaFiscalCupomReferenciadoList.AsQueryable();
            }
            else
                return null;
        }

		/// <summary>
		/// Child getter for LnfNotaFiscalSaidaParcela. Both the invoice and
		/// LnfNotaFiscalSaidaParcela use Int64 keys. The reverse getter further down takes the
		/// Parcela key back to its LnfNotaFiscalSaida parent.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaida__LnfNotaFiscalSaidaParcela(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalSaida entity = Context.GetLnfNotaFiscalSaidaByKey(key0);
            if (entity != null && navigation == "LnfNotaFiscalSaidaParcelaList")
            {
                entity.FillDetails(_context, null, null, new string[] {"LnfNotaFiscalSaidaParcela"}, 0);
                return entity.LnfNotaFiscalSaidaParcelaList.AsQueryable();
            }
            else
                return null;
        }

		/// <summary>
		/// Fills the invoice-level LnfNotaFiscalRateio list. LnfNotaFiscalItemRateio is a separate
		/// type that hangs off LnfNotaFiscalItemSaida and has its own getter in the item section.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalSaida__LnfNotaFiscalRateio(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalSaida entity = Context.GetLnfNotaFiscalSaidaByKey(key0);
            if (entity != null && navigation == "LnfNotaFiscalRateioList")
            {
                entity.FillDetails(_context, null, null, new string[] {"LnfNotaFiscalRateio"}, 0);
                return entity.LnfNotaFiscalRateioList.AsQueryable();
            }
            else
                return null;
        }

		/// <summary>
		/// Fills and returns LnfNotaFiscalPagamento for the invoice. LnfNotaFiscalPagamento's own
		/// key is Int32, but the key this getter receives belongs to the invoice and is Int64.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalSaida__LnfNotaFiscalPagamento(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalSaida entity = Context.GetLnfNotaFiscalSaidaByKey(key0);
            if (entity != null && navigation == "LnfNotaFiscalPagamentoList")
            {
                entity.FillDetails(_context, null, null, new string[] {"LnfNotaFiscalPagamento"}, 0);
                return entity.LnfNotaFiscalPagamentoList.AsQueryable();
            }
            else
                return null;
        }

		/// <summary>
		/// Invoice-level LnfNotaFiscalObsFiscoCont records. The item-level type
		/// LnfNotaFiscalItemObsFiscoCont is reached through the item getters instead, and the two
		/// types have different ParentComposition renames.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalSaida__LnfNotaFiscalObsFiscoCont(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalSaida entity = Context.GetLnfNotaFiscalSaidaByKey(key0);
            if (entity != null && navigation == "LnfNotaFiscalObsFiscoContList")
            {
                entity.FillDetails(_context, null, null, new string[] {"LnfNotaFiscalObsFiscoCont"}, 0);
                return entity.LnfNotaFiscalObsFiscoContList.AsQueryable();
            }
            else
                return null;
        }

		/// <summary>
		/// Fills and returns the invoice's LnfRefPagamentoAntecipado list. Navigation must be
		/// LnfRefPagamentoAntecipadoList. FillDetails receives the name without the List suffix.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfRefPagamentoAntecipado> GetLnfNotaFiscalSaida__LnfRefPagamentoAntecipado(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalSaida entity = Context.GetLnfNotaFiscalSaidaByKey(key0);
            if (entity != null && navigation == "LnfRefPagamentoAntecipadoList")
            {
                entity.FillDetails(_context, null, null, new string[] {"LnfRefPagamentoAntecipado"}, 0);
                return entity.LnfRefPagamentoAntecipadoList.AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

        #region GetLnfNotaFiscalItemSaida
        /// <summary>
        /// Looks up one LnfNotaFiscalItemSaida by its Int64 key. It returns a one-element sequence,
        /// or null when the service finds nothing.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaById([FromODataUri] System.Int64 key0)
        {
            LnfNotaFiscalItemSaida entity = Context.GetLnfNotaFiscalItemSaidaByKey(key0);
            if (entity != null)
                return (new LnfNotaFiscalItemSaida[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Search over LnfNotaFiscalItemSaida. The decoded text is parsed against the item type,
        /// not the invoice type. A query naming LnfNotaFiscalSaida belongs to the invoice search or
        /// to the ParentComposition search below.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                // The same decoding as every search action: base64 to bytes, then UTF-8 to text.
                // Malformed base64 raises FormatException out of the action.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalItemSaida> entitys = Context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaida), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalItemSaida through the search method with a null search and an empty
        /// string. The result is returned without a null check.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaida()
        {
            return ((IEnumerable<LnfNotaFiscalItemSaida>)Context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalItemSaidaParentComposition
        /// <summary>
        /// Lists LnfNotaFiscalItemSaidaParentComposition. This is a separate type with its own
        /// service method. It is exposed only through this list and the search below; no by-key or
        /// navigation action exists for it here.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaParentComposition> GetLnfNotaFiscalItemSaidaParentComposition()
        {
            return ((IEnumerable<LnfNotaFiscalItemSaidaParentComposition>)Context.GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Lets a client write its search in terms of LnfNotaFiscalItemSaida or its parent
        /// LnfNotaFiscalSaida and run it against LnfNotaFiscalItemSaidaParentComposition. After
        /// decoding, each of those names followed by an opening brace is renamed to the composition
        /// type. The text then names the same type that is given to the parser.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaParentComposition> GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Example: decoded text LnfNotaFiscalItemSaida{ becomes
                // LnfNotaFiscalItemSaidaParentComposition{. The brace anchors the match, so a
                // longer name such as LnfNotaFiscalItemSaidaImposto{ is left alone.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemSaida{", "LnfNotaFiscalItemSaidaParentComposition{");
                // This runs after the item rename. The text inserted there does not contain
                // LnfNotaFiscalSaida{, so neither replacement rewrites the other's output. Both
                // names end up as the composition type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemSaidaParentComposition{");
                // The rewritten text, not the client's original, is both parsed and sent to the
                // service.
                IQueryable<LnfNotaFiscalItemSaidaParentComposition> entitys = Context.GetLnfNotaFiscalItemSaidaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }
        #endregion

        #region GetLnfNotaFiscalItemSaida Navigation Property Getters
        /// <summary>
        /// Navigation from an item up to its invoice. It loads the item by Int64 key and lets
        /// LoadParent fill the LnfNotaFiscalSaida property. It then returns that value as a
        /// one-element sequence. The parent navigation name is the singular property name, with no
        /// List suffix.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalItemSaida__LnfNotaFiscalSaida(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalItemSaida entity = Context.GetLnfNotaFiscalItemSaidaByKey(key0);
            if(entity != null && navigation == "LnfNotaFiscalSaida")
            {
                // LoadParent receives the backing field, which the Context read on the lookup line
                // has just set.
                entity.LoadParent(_context);
                return (new LnfNotaFiscalSaida[] { entity.LnfNotaFiscalSaida }).AsQueryable();
            }
            else
                return null;
        }

		/// <summary>
		/// Child getter keyed by the item rather than the invoice. The Int64 key belongs to
		/// LnfNotaFiscalItemSaida. Navigation LnfNotaFiscalItemSaidaImpostoPorItemList fills detail
		/// LnfNotaFiscalItemSaidaImpostoPorItem on that item.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaida__LnfNotaFiscalItemSaidaImpostoPorItem(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalItemSaida entity = Context.GetLnfNotaFiscalItemSaidaByKey(key0);
            if (entity != null && navigation == "LnfNotaFiscalItemSaidaImpostoPorItemList")
            {
                // FillDetails is called on the item entity, so only that item's
                // LnfNotaFiscalItemSaidaImpostoPorItem records are filled.
                entity.FillDetails(_context, null, null, new string[] {"LnfNotaFiscalItemSaidaImpostoPorItem"}, 0);
                return entity.LnfNotaFiscalItemSaidaImpostoPorItemList.AsQueryable();
            }
            else
                return null;
        }

		/// <summary>
		/// Fills and returns the item's LnfNotaFiscalItemSaidaRomaneio list. The reverse getter for
		/// LnfNotaFiscalItemSaidaRomaneio leads back to LnfNotaFiscalItemSaida, not to the invoice.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaida__LnfNotaFiscalItemSaidaRomaneio(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalItemSaida entity = Context.GetLnfNotaFiscalItemSaidaByKey(key0);
            if (entity != null && navigation == "LnfNotaFiscalItemSaidaRomaneioList")
            {
                entity.FillDetails(_context, null, null, new string[] {"LnfNotaFiscalItemSaidaRomaneio"}, 0);
                return entity.LnfNotaFiscalItemSaidaRomaneioList.AsQueryable();
            }
            else
                return null;
        }

		/// <summary>
		/// Item-level child getter for LnfNotaFiscalItemSaidaVeiculo, with the navigation name
		/// LnfNotaFiscalItemSaidaVeiculoList. Its ParentComposition search, further down, renames
		/// three type names, because this type sits two levels below the invoice.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaida__LnfNotaFiscalItemSaidaVeiculo(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalItemSaida entity = Context.GetLnfNotaFiscalItemSaidaByKey(key0);
            if (entity != null && navigation == "LnfNotaFiscalItemSaidaVeiculoList")
            {
                entity.FillDetails(_context, null, null, new string[] {"LnfNotaFiscalItemSaidaVeiculo"}, 0);
                return entity.LnfNotaFiscalItemSaidaVeiculoList.AsQueryable();
            }
            else
                return null;
        }

		/// <summary>
		/// Fills LnfNotaFiscalItemRateio for one item. This differs from the invoice-level
		/// LnfNotaFiscalRateio getter in both the key owner and the detail name.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemSaida__LnfNotaFiscalItemRateio(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalItemSaida entity = Context.GetLnfNotaFiscalItemSaidaByKey(key0);
            if (entity != null && navigation == "LnfNotaFiscalItemRateioList")
            {
                entity.FillDetails(_context, null, null, new string[] {"LnfNotaFiscalItemRateio"}, 0);
                return entity.LnfNotaFiscalItemRateioList.AsQueryable();
            }
            else
                return null;
        }

		/// <summary>
		/// Fills and returns the item's LnfNotaFiscalItemObsFiscoCont records. The navigation name
		/// must match LnfNotaFiscalItemObsFiscoContList exactly.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemSaida__LnfNotaFiscalItemObsFiscoCont(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalItemSaida entity = Context.GetLnfNotaFiscalItemSaidaByKey(key0);
            if (entity != null && navigation == "LnfNotaFiscalItemObsFiscoContList")
            {
                entity.FillDetails(_context, null, null, new string[] {"LnfNotaFiscalItemObsFiscoCont"}, 0);
                return entity.LnfNotaFiscalItemObsFiscoContList.AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

        #region GetLnfNotaFiscalItemRelacionada
        /// <summary>
        /// Lookup of LnfNotaFiscalItemRelacionada. Its key parameter is Int32, unlike the Int64
        /// keys of the invoice and the item.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaById([FromODataUri] System.Int32 key0)
        {
            LnfNotaFiscalItemRelacionada entity = Context.GetLnfNotaFiscalItemRelacionadaByKey(key0);
            if (entity != null)
                return (new LnfNotaFiscalItemRelacionada[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Search over LnfNotaFiscalItemRelacionada, following the decode, parse and service-call
        /// sequence of the other search actions.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                // Decoded in place. The decoded string is the second argument to the service
                // below.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalItemRelacionada> entitys = Context.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionada), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalItemRelacionada using the null search object and empty string shared
        /// by the list actions.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionada()
        {
            return ((IEnumerable<LnfNotaFiscalItemRelacionada>)Context.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalItemRelacionadaParentComposition
        /// <summary>
        /// Lists LnfNotaFiscalItemRelacionadaParentComposition through its own service method.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRelacionadaParentComposition> GetLnfNotaFiscalItemRelacionadaParentComposition()
        {
            return ((IEnumerable<LnfNotaFiscalItemRelacionadaParentComposition>)Context.GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Composition search for LnfNotaFiscalItemRelacionada. Its chain has two links, the type
        /// itself and LnfNotaFiscalSaida, so two renames are done before parsing.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRelacionadaParentComposition> GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Example: LnfNotaFiscalItemRelacionada{ becomes
                // LnfNotaFiscalItemRelacionadaParentComposition{.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemRelacionada{", "LnfNotaFiscalItemRelacionadaParentComposition{");
                // The invoice name is rewritten to the same composition name. A search written
                // against either type name therefore parses as the composition type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemRelacionadaParentComposition{");
                IQueryable<LnfNotaFiscalItemRelacionadaParentComposition> entitys = Context.GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionadaParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }
        #endregion

        #region GetLnfNotaFiscalItemRelacionada Navigation Property Getters
        /// <summary>
        /// Loads LnfNotaFiscalItemRelacionada by Int32 key and returns its LnfNotaFiscalSaida
        /// parent in a one-element sequence. This happens only when the navigation is exactly
        /// LnfNotaFiscalSaida.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalItemRelacionada__LnfNotaFiscalSaida(System.Int32 key0, string navigation)
        {
            LnfNotaFiscalItemRelacionada entity = Context.GetLnfNotaFiscalItemRelacionadaByKey(key0);
            if(entity != null && navigation == "LnfNotaFiscalSaida")
            {
                // This depends on Context having been read on the lookup line, which sets the
                // field passed here.
                entity.LoadParent(_context);
                return (new LnfNotaFiscalSaida[] { entity.LnfNotaFiscalSaida }).AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

        #region GetLnfNotaFiscalRelacionada
        /// <summary>
        /// Lookup of LnfNotaFiscalRelacionada by Int32 key. It returns one element or null.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaById([FromODataUri] System.Int32 key0)
        {
            LnfNotaFiscalRelacionada entity = Context.GetLnfNotaFiscalRelacionadaByKey(key0);
            if (entity != null)
                return (new LnfNotaFiscalRelacionada[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Search over LnfNotaFiscalRelacionada. Empty input returns null before any decoding.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalRelacionada> entitys = Context.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionada), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalRelacionada using a null search and an empty string.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionada()
        {
            return ((IEnumerable<LnfNotaFiscalRelacionada>)Context.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalRelacionada Navigation Property Getters
        /// <summary>
        /// Goes up from LnfNotaFiscalRelacionada to its LnfNotaFiscalSaida using the Int32 key of
        /// the related record.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalRelacionada__LnfNotaFiscalSaida(System.Int32 key0, string navigation)
        {
            LnfNotaFiscalRelacionada entity = Context.GetLnfNotaFiscalRelacionadaByKey(key0);
            if(entity != null && navigation == "LnfNotaFiscalSaida")
            {
                entity.LoadParent(_context);
                return (new LnfNotaFiscalSaida[] { entity.LnfNotaFiscalSaida }).AsQueryable();
            }
            else
                return null;
        }

		/// <summary>
		/// LnfNotaFiscalRelacionada is also a parent. Navigation LnfNotaFiscalRelacionadaItensList
		/// fills detail LnfNotaFiscalRelacionadaItens on the record found by the Int32 key.
		/// </summary>
		[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionada__LnfNotaFiscalRelacionadaItens(System.Int32 key0, string navigation)
        {
            LnfNotaFiscalRelacionada entity = Context.GetLnfNotaFiscalRelacionadaByKey(key0);
            if (entity != null && navigation == "LnfNotaFiscalRelacionadaItensList")
            {
                // The backing field is already populated by the Context read on the lookup line.
                entity.FillDetails(_context, null, null, new string[] {"LnfNotaFiscalRelacionadaItens"}, 0);
                return entity.LnfNotaFiscalRelacionadaItensList.AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

        #region GetLnfNotaFiscalRelacionadaItens
        /// <summary>
        /// Lookup of LnfNotaFiscalRelacionadaItens by Int32 key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensById([FromODataUri] System.Int32 key0)
        {
            LnfNotaFiscalRelacionadaItens entity = Context.GetLnfNotaFiscalRelacionadaItensByKey(key0);
            if (entity != null)
                return (new LnfNotaFiscalRelacionadaItens[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Search over LnfNotaFiscalRelacionadaItens. The parsed search is built for that type
        /// alone, with no name rewriting.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalRelacionadaItens> entitys = Context.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRelacionadaItens), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalRelacionadaItens using the shared null search and empty string.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItens()
        {
            return ((IEnumerable<LnfNotaFiscalRelacionadaItens>)Context.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalRelacionadaItens Navigation Property Getters
        /// <summary>
        /// The parent here is LnfNotaFiscalRelacionada, not the invoice. The navigation must be
        /// LnfNotaFiscalRelacionada, and the sequence holds the value LoadParent leaves in that
        /// property.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaItens__LnfNotaFiscalRelacionada(System.Int32 key0, string navigation)
        {
            LnfNotaFiscalRelacionadaItens entity = Context.GetLnfNotaFiscalRelacionadaItensByKey(key0);
            if(entity != null && navigation == "LnfNotaFiscalRelacionada")
            {
                entity.LoadParent(_context);
                return (new LnfNotaFiscalRelacionada[] { entity.LnfNotaFiscalRelacionada }).AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

        #region GetLnfNotaFiscalItemSaidaImposto
        /// <summary>
        /// Lookup of LnfNotaFiscalItemSaidaImposto by Int32 key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImpostoById([FromODataUri] System.Int32 key0)
        {
            LnfNotaFiscalItemSaidaImposto entity = Context.GetLnfNotaFiscalItemSaidaImpostoByKey(key0);
            if (entity != null)
                return (new LnfNotaFiscalItemSaidaImposto[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Search over LnfNotaFiscalItemSaidaImposto. A FormatException from bad base64 propagates
        /// out of the action.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImpostoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalItemSaidaImposto> entitys = Context.GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaImposto), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalItemSaidaImposto through the search method.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImposto()
        {
            return ((IEnumerable<LnfNotaFiscalItemSaidaImposto>)Context.GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalItemSaidaImpostoParentComposition
        /// <summary>
        /// Lists LnfNotaFiscalItemSaidaImpostoParentComposition.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoParentComposition> GetLnfNotaFiscalItemSaidaImpostoParentComposition()
        {
            return ((IEnumerable<LnfNotaFiscalItemSaidaImpostoParentComposition>)Context.GetLnfNotaFiscalItemSaidaImpostoParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Composition search for LnfNotaFiscalItemSaidaImposto. Its renames cover only the type
        /// itself and LnfNotaFiscalSaida, not LnfNotaFiscalItemSaida. That matches its parent
        /// getter, which returns the invoice.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoParentComposition> GetLnfNotaFiscalItemSaidaImpostoParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Example: LnfNotaFiscalItemSaidaImposto{ becomes
                // LnfNotaFiscalItemSaidaImpostoParentComposition{.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemSaidaImposto{", "LnfNotaFiscalItemSaidaImpostoParentComposition{");
                // Renames the invoice name too. Its inserted text contains no LnfNotaFiscalSaida{,
                // so the result is stable.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemSaidaImpostoParentComposition{");
                IQueryable<LnfNotaFiscalItemSaidaImpostoParentComposition> entitys = Context.GetLnfNotaFiscalItemSaidaImpostoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaImpostoParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }
        #endregion

        #region GetLnfNotaFiscalItemSaidaImposto Navigation Property Getters
        /// <summary>
        /// Returns the invoice that owns an LnfNotaFiscalItemSaidaImposto, found by the record's
        /// Int32 key, when navigation is LnfNotaFiscalSaida.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalItemSaidaImposto__LnfNotaFiscalSaida(System.Int32 key0, string navigation)
        {
            LnfNotaFiscalItemSaidaImposto entity = Context.GetLnfNotaFiscalItemSaidaImpostoByKey(key0);
            if(entity != null && navigation == "LnfNotaFiscalSaida")
            {
                entity.LoadParent(_context);
                return (new LnfNotaFiscalSaida[] { entity.LnfNotaFiscalSaida }).AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

        #region GetLnfNotaFiscalItemSaidaImpostoPorItem
        /// <summary>
        /// Lookup of LnfNotaFiscalItemSaidaImpostoPorItem by Int32 key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItemById([FromODataUri] System.Int32 key0)
        {
            LnfNotaFiscalItemSaidaImpostoPorItem entity = Context.GetLnfNotaFiscalItemSaidaImpostoPorItemByKey(key0);
            if (entity != null)
                return (new LnfNotaFiscalItemSaidaImpostoPorItem[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Search over LnfNotaFiscalItemSaidaImpostoPorItem, parsed against that type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> entitys = Context.GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaImpostoPorItem), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalItemSaidaImpostoPorItem using a null search and an empty string.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItem()
        {
            return ((IEnumerable<LnfNotaFiscalItemSaidaImpostoPorItem>)Context.GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalItemSaidaImpostoPorItemParentComposition
        /// <summary>
        /// Lists LnfNotaFiscalItemSaidaImpostoPorItemParentComposition.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItemParentComposition> GetLnfNotaFiscalItemSaidaImpostoPorItemParentComposition()
        {
            return ((IEnumerable<LnfNotaFiscalItemSaidaImpostoPorItemParentComposition>)Context.GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Composition search for a type two levels down. Three renames cover the chain
        /// LnfNotaFiscalItemSaidaImpostoPorItem, LnfNotaFiscalItemSaida and LnfNotaFiscalSaida, so
        /// a search written against any of them parses as
        /// LnfNotaFiscalItemSaidaImpostoPorItemParentComposition.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoPorItemParentComposition> GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The longest name is renamed first. The brace stops LnfNotaFiscalItemSaida{ from
                // matching inside LnfNotaFiscalItemSaidaImpostoPorItem{ anyway.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemSaidaImpostoPorItem{", "LnfNotaFiscalItemSaidaImpostoPorItemParentComposition{");
                // Example: LnfNotaFiscalItemSaida{ becomes
                // LnfNotaFiscalItemSaidaImpostoPorItemParentComposition{.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemSaida{", "LnfNotaFiscalItemSaidaImpostoPorItemParentComposition{");
                // The invoice name becomes the same composition name. No earlier replacement
                // produced LnfNotaFiscalSaida{, so only text from the client is affected.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemSaidaImpostoPorItemParentComposition{");
                IQueryable<LnfNotaFiscalItemSaidaImpostoPorItemParentComposition> entitys = Context.GetLnfNotaFiscalItemSaidaImpostoPorItemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaImpostoPorItemParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }
        #endregion

        #region GetLnfNotaFiscalItemSaidaImpostoPorItem Navigation Property Getters
        /// <summary>
        /// The parent of LnfNotaFiscalItemSaidaImpostoPorItem is the item, LnfNotaFiscalItemSaida.
        /// The navigation must therefore be LnfNotaFiscalItemSaida, and the Int32 key selects the
        /// child record.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaImpostoPorItem__LnfNotaFiscalItemSaida(System.Int32 key0, string navigation)
        {
            LnfNotaFiscalItemSaidaImpostoPorItem entity = Context.GetLnfNotaFiscalItemSaidaImpostoPorItemByKey(key0);
            if(entity != null && navigation == "LnfNotaFiscalItemSaida")
            {
                entity.LoadParent(_context);
                return (new LnfNotaFiscalItemSaida[] { entity.LnfNotaFiscalItemSaida }).AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

        #region GetLnfNotaFiscalItemSaidaImpostoAgrupado
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalItemSaidaImpostoAgrupadoById([FromODataUri] Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Search over LnfNotaFiscalItemSaidaImpostoAgrupado. It is decoded and parsed the same way
        /// as every other search, against this type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> entitys = Context.GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaImpostoAgrupado), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalItemSaidaImpostoAgrupado using a null search and an empty string.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalItemSaidaImpostoAgrupado()
        {
            return ((IEnumerable<LnfNotaFiscalItemSaidaImpostoAgrupado>)Context.GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalItemSaidaImpostoAgrupado Navigation Property Getters
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalItemSaidaImpostoAgrupado__LnfNotaFiscalSaida(Guid key0, string navigation)
        {
            return null;
        }
        #endregion
        #endregion

        #region GetLnfNotaFiscalCupomReferenciado
        /// <summary>
        /// Lookup of LnfNotaFiscalCupomReferenciado by Int32 key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoById([FromODataUri] System.Int32 key0)
        {
            LnfNotaFiscalCupomReferenciado entity = Context.GetLnfNotaFiscalCupomReferenciadoByKey(key0);
            if (entity != null)
                return (new LnfNotaFiscalCupomReferenciado[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Search over LnfNotaFiscalCupomReferenciado. A null service result becomes null.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalCupomReferenciado> entitys = Context.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciado), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalCupomReferenciado.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciado()
        {
            return ((IEnumerable<LnfNotaFiscalCupomReferenciado>)Context.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalCupomReferenciadoParentComposition
        /// <summary>
        /// Lists LnfNotaFiscalCupomReferenciadoParentComposition.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalCupomReferenciadoParentComposition> GetLnfNotaFiscalCupomReferenciadoParentComposition()
        {
            return ((IEnumerable<LnfNotaFiscalCupomReferenciadoParentComposition>)Context.GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Composition search for LnfNotaFiscalCupomReferenciado, with one rename for the type and
        /// one for the invoice.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalCupomReferenciadoParentComposition> GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Example: LnfNotaFiscalCupomReferenciado{ becomes
                // LnfNotaFiscalCupomReferenciadoParentComposition{.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalCupomReferenciado{", "LnfNotaFiscalCupomReferenciadoParentComposition{");
                // Searches that name the invoice are retargeted to the same composition type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalCupomReferenciadoParentComposition{");
                IQueryable<LnfNotaFiscalCupomReferenciadoParentComposition> entitys = Context.GetLnfNotaFiscalCupomReferenciadoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalCupomReferenciadoParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }
        #endregion

        #region GetLnfNotaFiscalCupomReferenciado Navigation Property Getters
        /// <summary>
        /// Returns the LnfNotaFiscalSaida parent of the LnfNotaFiscalCupomReferenciado record
        /// selected by its Int32 key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalCupomReferenciado__LnfNotaFiscalSaida(System.Int32 key0, string navigation)
        {
            LnfNotaFiscalCupomReferenciado entity = Context.GetLnfNotaFiscalCupomReferenciadoByKey(key0);
            if(entity != null && navigation == "LnfNotaFiscalSaida")
            {
                entity.LoadParent(_context);
                return (new LnfNotaFiscalSaida[] { entity.LnfNotaFiscalSaida }).AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

        #region GetLnfNotaFiscalSaidaParcela
        /// <summary>
        /// Lookup of LnfNotaFiscalSaidaParcela by Int64 key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcelaById([FromODataUri] System.Int64 key0)
        {
            LnfNotaFiscalSaidaParcela entity = Context.GetLnfNotaFiscalSaidaParcelaByKey(key0);
            if (entity != null)
                return (new LnfNotaFiscalSaidaParcela[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Search over LnfNotaFiscalSaidaParcela, parsed against that type.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcelaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalSaidaParcela> entitys = Context.GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaidaParcela), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalSaidaParcela.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcela()
        {
            return ((IEnumerable<LnfNotaFiscalSaidaParcela>)Context.GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalSaidaParcelaParentComposition
        /// <summary>
        /// Lists LnfNotaFiscalSaidaParcelaParentComposition.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaidaParcelaParentComposition> GetLnfNotaFiscalSaidaParcelaParentComposition()
        {
            return ((IEnumerable<LnfNotaFiscalSaidaParcelaParentComposition>)Context.GetLnfNotaFiscalSaidaParcelaParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Composition search for LnfNotaFiscalSaidaParcela. The order of the two renames matters
        /// only for readability. LnfNotaFiscalSaida{ is not a substring of
        /// LnfNotaFiscalSaidaParcela{, because the brace follows Parcela.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaidaParcelaParentComposition> GetLnfNotaFiscalSaidaParcelaParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Example: LnfNotaFiscalSaidaParcela{ becomes
                // LnfNotaFiscalSaidaParcelaParentComposition{.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaidaParcela{", "LnfNotaFiscalSaidaParcelaParentComposition{");
                // The invoice name goes to the same composition type. The text inserted by the
                // previous line contains no LnfNotaFiscalSaida{.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalSaidaParcelaParentComposition{");
                IQueryable<LnfNotaFiscalSaidaParcelaParentComposition> entitys = Context.GetLnfNotaFiscalSaidaParcelaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalSaidaParcelaParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }
        #endregion

        #region GetLnfNotaFiscalSaidaParcela Navigation Property Getters
        /// <summary>
        /// Goes up from LnfNotaFiscalSaidaParcela, by Int64 key, to its LnfNotaFiscalSaida.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaParcela__LnfNotaFiscalSaida(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalSaidaParcela entity = Context.GetLnfNotaFiscalSaidaParcelaByKey(key0);
            if(entity != null && navigation == "LnfNotaFiscalSaida")
            {
                entity.LoadParent(_context);
                return (new LnfNotaFiscalSaida[] { entity.LnfNotaFiscalSaida }).AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

        #region GetLnfNotaFiscalItemSaidaRomaneio
        /// <summary>
        /// Lookup of LnfNotaFiscalItemSaidaRomaneio by Int64 key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaidaRomaneioById([FromODataUri] System.Int64 key0)
        {
            LnfNotaFiscalItemSaidaRomaneio entity = Context.GetLnfNotaFiscalItemSaidaRomaneioByKey(key0);
            if (entity != null)
                return (new LnfNotaFiscalItemSaidaRomaneio[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Search over LnfNotaFiscalItemSaidaRomaneio.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaidaRomaneioByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalItemSaidaRomaneio> entitys = Context.GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaRomaneio), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalItemSaidaRomaneio using a null search and an empty string.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaidaRomaneio()
        {
            return ((IEnumerable<LnfNotaFiscalItemSaidaRomaneio>)Context.GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalItemSaidaRomaneio Navigation Property Getters
        /// <summary>
        /// Returns the LnfNotaFiscalItemSaida that owns the LnfNotaFiscalItemSaidaRomaneio record,
        /// when navigation is exactly LnfNotaFiscalItemSaida.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaRomaneio__LnfNotaFiscalItemSaida(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalItemSaidaRomaneio entity = Context.GetLnfNotaFiscalItemSaidaRomaneioByKey(key0);
            if(entity != null && navigation == "LnfNotaFiscalItemSaida")
            {
                entity.LoadParent(_context);
                return (new LnfNotaFiscalItemSaida[] { entity.LnfNotaFiscalItemSaida }).AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

        #region GetLnfNotaFiscalItemSaidaVeiculo
        /// <summary>
        /// Lookup of LnfNotaFiscalItemSaidaVeiculo by Int64 key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculoById([FromODataUri] System.Int64 key0)
        {
            LnfNotaFiscalItemSaidaVeiculo entity = Context.GetLnfNotaFiscalItemSaidaVeiculoByKey(key0);
            if (entity != null)
                return (new LnfNotaFiscalItemSaidaVeiculo[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Search over LnfNotaFiscalItemSaidaVeiculo.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalItemSaidaVeiculo> entitys = Context.GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaVeiculo), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalItemSaidaVeiculo.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculo()
        {
            return ((IEnumerable<LnfNotaFiscalItemSaidaVeiculo>)Context.GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalItemSaidaVeiculoParentComposition
        /// <summary>
        /// Lists LnfNotaFiscalItemSaidaVeiculoParentComposition.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculoParentComposition> GetLnfNotaFiscalItemSaidaVeiculoParentComposition()
        {
            return ((IEnumerable<LnfNotaFiscalItemSaidaVeiculoParentComposition>)Context.GetLnfNotaFiscalItemSaidaVeiculoParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Composition search for LnfNotaFiscalItemSaidaVeiculo. Three names are renamed: the type,
        /// its item and the invoice.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculoParentComposition> GetLnfNotaFiscalItemSaidaVeiculoParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Example: LnfNotaFiscalItemSaidaVeiculo{ becomes
                // LnfNotaFiscalItemSaidaVeiculoParentComposition{.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemSaidaVeiculo{", "LnfNotaFiscalItemSaidaVeiculoParentComposition{");
                // Renames the item name. The brace keeps this from touching the remaining Veiculo
                // name.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemSaida{", "LnfNotaFiscalItemSaidaVeiculoParentComposition{");
                // Renames the invoice name last. All three spellings now name the composition type
                // that is passed to the parser.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemSaidaVeiculoParentComposition{");
                IQueryable<LnfNotaFiscalItemSaidaVeiculoParentComposition> entitys = Context.GetLnfNotaFiscalItemSaidaVeiculoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaVeiculoParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }
        #endregion

        #region GetLnfNotaFiscalItemSaidaVeiculo Navigation Property Getters
        /// <summary>
        /// Goes up from LnfNotaFiscalItemSaidaVeiculo to its LnfNotaFiscalItemSaida using the Int64
        /// key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaVeiculo__LnfNotaFiscalItemSaida(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalItemSaidaVeiculo entity = Context.GetLnfNotaFiscalItemSaidaVeiculoByKey(key0);
            if(entity != null && navigation == "LnfNotaFiscalItemSaida")
            {
                entity.LoadParent(_context);
                return (new LnfNotaFiscalItemSaida[] { entity.LnfNotaFiscalItemSaida }).AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

        #region GetLnfNotaFiscalRateio
        /// <summary>
        /// Lookup of the invoice-level LnfNotaFiscalRateio by Int64 key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioById([FromODataUri] System.Int64 key0)
        {
            LnfNotaFiscalRateio entity = Context.GetLnfNotaFiscalRateioByKey(key0);
            if (entity != null)
                return (new LnfNotaFiscalRateio[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Search over LnfNotaFiscalRateio.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalRateio> entitys = Context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateio), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalRateio.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateio()
        {
            return ((IEnumerable<LnfNotaFiscalRateio>)Context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalRateioParentComposition
        /// <summary>
        /// Lists LnfNotaFiscalRateioParentComposition.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentComposition()
        {
            return ((IEnumerable<LnfNotaFiscalRateioParentComposition>)Context.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Composition search for LnfNotaFiscalRateio. The brace-anchored rename of
        /// LnfNotaFiscalRateio{ does not match LnfNotaFiscalItemRateio{, which contains no
        /// LnfNotaFiscalRateio substring.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalRateioParentComposition> GetLnfNotaFiscalRateioParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Example: LnfNotaFiscalRateio{ becomes LnfNotaFiscalRateioParentComposition{.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalRateio{", "LnfNotaFiscalRateioParentComposition{");
                // The invoice name is retargeted to the same composition type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalRateioParentComposition{");
                IQueryable<LnfNotaFiscalRateioParentComposition> entitys = Context.GetLnfNotaFiscalRateioParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateioParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }
        #endregion

        #region GetLnfNotaFiscalRateio Navigation Property Getters
        /// <summary>
        /// Returns the LnfNotaFiscalSaida of the LnfNotaFiscalRateio record selected by its Int64
        /// key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalRateio__LnfNotaFiscalSaida(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalRateio entity = Context.GetLnfNotaFiscalRateioByKey(key0);
            if(entity != null && navigation == "LnfNotaFiscalSaida")
            {
                entity.LoadParent(_context);
                return (new LnfNotaFiscalSaida[] { entity.LnfNotaFiscalSaida }).AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

        #region GetLnfNotaFiscalItemRateio
        /// <summary>
        /// Lookup of the item-level LnfNotaFiscalItemRateio by Int64 key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioById([FromODataUri] System.Int64 key0)
        {
            LnfNotaFiscalItemRateio entity = Context.GetLnfNotaFiscalItemRateioByKey(key0);
            if (entity != null)
                return (new LnfNotaFiscalItemRateio[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Search over LnfNotaFiscalItemRateio.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalItemRateio> entitys = Context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateio), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalItemRateio.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateio()
        {
            return ((IEnumerable<LnfNotaFiscalItemRateio>)Context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalItemRateioParentComposition
        /// <summary>
        /// Lists LnfNotaFiscalItemRateioParentComposition.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentComposition()
        {
            return ((IEnumerable<LnfNotaFiscalItemRateioParentComposition>)Context.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Composition search for LnfNotaFiscalItemRateio, a type under the item. Its three renames
        /// mirror the chain its parent getter and the item's parent getter walk.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemRateioParentComposition> GetLnfNotaFiscalItemRateioParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Example: LnfNotaFiscalItemRateio{ becomes
                // LnfNotaFiscalItemRateioParentComposition{.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemRateio{", "LnfNotaFiscalItemRateioParentComposition{");
                // The item name LnfNotaFiscalItemSaida{ is rewritten to the same composition type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemSaida{", "LnfNotaFiscalItemRateioParentComposition{");
                // The invoice name is rewritten last. None of the inserted text contains it.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemRateioParentComposition{");
                IQueryable<LnfNotaFiscalItemRateioParentComposition> entitys = Context.GetLnfNotaFiscalItemRateioParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateioParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }
        #endregion

        #region GetLnfNotaFiscalItemRateio Navigation Property Getters
        /// <summary>
        /// Returns the owning LnfNotaFiscalItemSaida of the LnfNotaFiscalItemRateio record.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemRateio__LnfNotaFiscalItemSaida(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalItemRateio entity = Context.GetLnfNotaFiscalItemRateioByKey(key0);
            if(entity != null && navigation == "LnfNotaFiscalItemSaida")
            {
                entity.LoadParent(_context);
                return (new LnfNotaFiscalItemSaida[] { entity.LnfNotaFiscalItemSaida }).AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

        #region GetLnfNotaFiscalPagamento
        /// <summary>
        /// Lookup of LnfNotaFiscalPagamento by Int32 key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoById([FromODataUri] System.Int32 key0)
        {
            LnfNotaFiscalPagamento entity = Context.GetLnfNotaFiscalPagamentoByKey(key0);
            if (entity != null)
                return (new LnfNotaFiscalPagamento[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Search over LnfNotaFiscalPagamento.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalPagamento> entitys = Context.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalPagamento), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalPagamento.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamento()
        {
            return ((IEnumerable<LnfNotaFiscalPagamento>)Context.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalPagamentoParentComposition
        /// <summary>
        /// Lists LnfNotaFiscalPagamentoParentComposition.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalPagamentoParentComposition> GetLnfNotaFiscalPagamentoParentComposition()
        {
            return ((IEnumerable<LnfNotaFiscalPagamentoParentComposition>)Context.GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Composition search for LnfNotaFiscalPagamento, with two renames, the type and the
        /// invoice.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalPagamentoParentComposition> GetLnfNotaFiscalPagamentoParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Example: LnfNotaFiscalPagamento{ becomes
                // LnfNotaFiscalPagamentoParentComposition{.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalPagamento{", "LnfNotaFiscalPagamentoParentComposition{");
                // The invoice name is retargeted as well. A search for either type yields
                // composition rows.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalPagamentoParentComposition{");
                IQueryable<LnfNotaFiscalPagamentoParentComposition> entitys = Context.GetLnfNotaFiscalPagamentoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalPagamentoParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }
        #endregion

        #region GetLnfNotaFiscalPagamento Navigation Property Getters
        /// <summary>
        /// Goes up from LnfNotaFiscalPagamento, by Int32 key, to its LnfNotaFiscalSaida.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalPagamento__LnfNotaFiscalSaida(System.Int32 key0, string navigation)
        {
            LnfNotaFiscalPagamento entity = Context.GetLnfNotaFiscalPagamentoByKey(key0);
            if(entity != null && navigation == "LnfNotaFiscalSaida")
            {
                entity.LoadParent(_context);
                return (new LnfNotaFiscalSaida[] { entity.LnfNotaFiscalSaida }).AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

        #region GetLnfNotaFiscalItemObsFiscoCont
        /// <summary>
        /// Lookup of the item-level LnfNotaFiscalItemObsFiscoCont by Int64 key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContById([FromODataUri] System.Int64 key0)
        {
            LnfNotaFiscalItemObsFiscoCont entity = Context.GetLnfNotaFiscalItemObsFiscoContByKey(key0);
            if (entity != null)
                return (new LnfNotaFiscalItemObsFiscoCont[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Search over LnfNotaFiscalItemObsFiscoCont.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalItemObsFiscoCont> entitys = Context.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemObsFiscoCont), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalItemObsFiscoCont.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoCont()
        {
            return ((IEnumerable<LnfNotaFiscalItemObsFiscoCont>)Context.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalItemObsFiscoContParentComposition
        /// <summary>
        /// Lists LnfNotaFiscalItemObsFiscoContParentComposition.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemObsFiscoContParentComposition> GetLnfNotaFiscalItemObsFiscoContParentComposition()
        {
            return ((IEnumerable<LnfNotaFiscalItemObsFiscoContParentComposition>)Context.GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Composition search for LnfNotaFiscalItemObsFiscoCont, with three renames because the
        /// type sits below the item.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemObsFiscoContParentComposition> GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Example: LnfNotaFiscalItemObsFiscoCont{ becomes
                // LnfNotaFiscalItemObsFiscoContParentComposition{.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemObsFiscoCont{", "LnfNotaFiscalItemObsFiscoContParentComposition{");
                // The item name is renamed to the same composition type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemSaida{", "LnfNotaFiscalItemObsFiscoContParentComposition{");
                // The invoice name is renamed last, completing the chain.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalItemObsFiscoContParentComposition{");
                IQueryable<LnfNotaFiscalItemObsFiscoContParentComposition> entitys = Context.GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemObsFiscoContParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }
        #endregion

        #region GetLnfNotaFiscalItemObsFiscoCont Navigation Property Getters
        /// <summary>
        /// Returns the LnfNotaFiscalItemSaida that owns this LnfNotaFiscalItemObsFiscoCont record.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemObsFiscoCont__LnfNotaFiscalItemSaida(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalItemObsFiscoCont entity = Context.GetLnfNotaFiscalItemObsFiscoContByKey(key0);
            if(entity != null && navigation == "LnfNotaFiscalItemSaida")
            {
                entity.LoadParent(_context);
                return (new LnfNotaFiscalItemSaida[] { entity.LnfNotaFiscalItemSaida }).AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

        #region GetLnfNotaFiscalObsFiscoCont
        /// <summary>
        /// Lookup of the invoice-level LnfNotaFiscalObsFiscoCont by Int64 key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContById([FromODataUri] System.Int64 key0)
        {
            LnfNotaFiscalObsFiscoCont entity = Context.GetLnfNotaFiscalObsFiscoContByKey(key0);
            if (entity != null)
                return (new LnfNotaFiscalObsFiscoCont[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Search over LnfNotaFiscalObsFiscoCont.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfNotaFiscalObsFiscoCont> entitys = Context.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoCont), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfNotaFiscalObsFiscoCont.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoCont()
        {
            return ((IEnumerable<LnfNotaFiscalObsFiscoCont>)Context.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfNotaFiscalObsFiscoContParentComposition
        /// <summary>
        /// Lists LnfNotaFiscalObsFiscoContParentComposition.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalObsFiscoContParentComposition> GetLnfNotaFiscalObsFiscoContParentComposition()
        {
            return ((IEnumerable<LnfNotaFiscalObsFiscoContParentComposition>)Context.GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Composition search for LnfNotaFiscalObsFiscoCont. Only two renames are needed, unlike
        /// the item-level variant.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalObsFiscoContParentComposition> GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Example: LnfNotaFiscalObsFiscoCont{ becomes
                // LnfNotaFiscalObsFiscoContParentComposition{.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalObsFiscoCont{", "LnfNotaFiscalObsFiscoContParentComposition{");
                // The invoice name is rewritten to the same composition type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfNotaFiscalObsFiscoContParentComposition{");
                IQueryable<LnfNotaFiscalObsFiscoContParentComposition> entitys = Context.GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoContParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }
        #endregion

        #region GetLnfNotaFiscalObsFiscoCont Navigation Property Getters
        /// <summary>
        /// Returns the LnfNotaFiscalSaida of the LnfNotaFiscalObsFiscoCont record selected by its
        /// Int64 key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfNotaFiscalObsFiscoCont__LnfNotaFiscalSaida(System.Int64 key0, string navigation)
        {
            LnfNotaFiscalObsFiscoCont entity = Context.GetLnfNotaFiscalObsFiscoContByKey(key0);
            if(entity != null && navigation == "LnfNotaFiscalSaida")
            {
                entity.LoadParent(_context);
                return (new LnfNotaFiscalSaida[] { entity.LnfNotaFiscalSaida }).AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

        #region GetLnfRefPagamentoAntecipado
        /// <summary>
        /// Lookup of LnfRefPagamentoAntecipado by Int64 key.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipadoById([FromODataUri] System.Int64 key0)
        {
            LnfRefPagamentoAntecipado entity = Context.GetLnfRefPagamentoAntecipadoByKey(key0);
            if (entity != null)
                return (new LnfRefPagamentoAntecipado[] { entity }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Search over LnfRefPagamentoAntecipado. This type's name lacks the NotaFiscal part, but
        /// the parse and service calls follow the same pattern.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipadoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LnfRefPagamentoAntecipado> entitys = Context.GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfRefPagamentoAntecipado), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Lists LnfRefPagamentoAntecipado.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipado()
        {
            return ((IEnumerable<LnfRefPagamentoAntecipado>)Context.GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        #region GetLnfRefPagamentoAntecipadoParentComposition
        /// <summary>
        /// Lists LnfRefPagamentoAntecipadoParentComposition.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfRefPagamentoAntecipadoParentComposition> GetLnfRefPagamentoAntecipadoParentComposition()
        {
            return ((IEnumerable<LnfRefPagamentoAntecipadoParentComposition>)Context.GetLnfRefPagamentoAntecipadoParentCompositionByEntitySearchNoAssociations(null, "")).AsQueryable();
        }

        /// <summary>
        /// Composition search for LnfRefPagamentoAntecipado, with renames for the type and its
        /// invoice.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfRefPagamentoAntecipadoParentComposition> GetLnfRefPagamentoAntecipadoParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Example: LnfRefPagamentoAntecipado{ becomes
                // LnfRefPagamentoAntecipadoParentComposition{.
                jEntitySearch = jEntitySearch.Replace("LnfRefPagamentoAntecipado{", "LnfRefPagamentoAntecipadoParentComposition{");
                // The invoice name is retargeted to the same composition type.
                jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalSaida{", "LnfRefPagamentoAntecipadoParentComposition{");
                IQueryable<LnfRefPagamentoAntecipadoParentComposition> entitys = Context.GetLnfRefPagamentoAntecipadoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfRefPagamentoAntecipadoParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (entitys != null)
                    return entitys.AsQueryable();
            }
            return null;
        }
        #endregion

        #region GetLnfRefPagamentoAntecipado Navigation Property Getters
        /// <summary>
        /// Goes up from LnfRefPagamentoAntecipado, by Int64 key, to its LnfNotaFiscalSaida. A
        /// navigation name other than LnfNotaFiscalSaida returns null.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public IQueryable<LnfNotaFiscalSaida> GetLnfRefPagamentoAntecipado__LnfNotaFiscalSaida(System.Int64 key0, string navigation)
        {
            LnfRefPagamentoAntecipado entity = Context.GetLnfRefPagamentoAntecipadoByKey(key0);
            if(entity != null && navigation == "LnfNotaFiscalSaida")
            {
                entity.LoadParent(_context);
                return (new LnfNotaFiscalSaida[] { entity.LnfNotaFiscalSaida }).AsQueryable();
            }
            else
                return null;
        }
        #endregion
        #endregion

    }
    #endregion
}
