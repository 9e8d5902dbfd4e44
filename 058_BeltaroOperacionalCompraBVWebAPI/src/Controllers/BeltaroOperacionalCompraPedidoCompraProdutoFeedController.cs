/*
 * Serves the purchase-order entities of PedidoCompraProdutoDomainService as read-only OData feeds,
 * with a set of GET actions for each entity type. Every action reaches the service through the
 * Context property, which builds one domain service per controller instance and sets IsSecure on
 * it before first use. Each type has a search action and an unfiltered list action. A search
 * action takes Base64 text, decodes it as UTF-8, parses it into an EntitySearch for that type, and
 * passes both the parsed form and the text to the service. Integer-keyed types also have a key
 * lookup and navigation actions, which load a row first and then fill one child list with
 * FillDetails or load the owning GalralioPedido with LoadParent. On these paths a missing row, an
 * empty search or an unmatched navigation name returns null rather than an empty query.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http.OData;

using Beltaro.Operacional.Compra.BV.PedidoCompraProduto;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Newtonsoft.Json;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    using LogPedido = Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido;
    /// <summary>
    /// The authentication filter is declared once for the whole controller, but the authorize
    /// attribute is repeated on each action, so an action added without it gets only the
    /// class-level filter.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCompraPedidoCompraProdutoFeedController : ODataController
    {
        /// <summary>
        /// Holds the single domain service for this controller instance. It stays null until the
        /// Context getter first runs and is never reset after that.
        /// </summary>
        private PedidoCompraProdutoDomainService _context;

        /// <summary>
        /// Lazy accessor that every action uses to reach the domain service. The first read creates
        /// the service, and every later read returns that same instance, so all calls made through
        /// one controller instance share its state.
        /// </summary>
        public PedidoCompraProdutoDomainService Context
        {
            get
            {
                // The null check means the service is created only once. A second read finds the
                // field already set and goes straight to the return.
                if (_context == null)
                {
                    _context = new PedidoCompraProdutoDomainService();
                    // IsSecure is set right after construction and before the instance is
                    // returned, so no caller can get the service without it.
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        /// <summary>
        /// Looks up one GalralioPedido by its integer key. A found row is wrapped in a one-element
        /// array so the action can return IQueryable like the feed actions do. A missing row gives
        /// null, not an empty query.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedido> GetGalralioPedidoById([FromODataUri] System.Int32 key0)
        {
            var rObject = this.Context.GetGalralioPedidoByKey(key0);
            if(rObject != null)
				return new[] {rObject}.AsQueryable();
			else
                return null;
		}
        /// <summary>
        /// The argument is Base64 text and is decoded to UTF-8 before it is parsed.
        /// Convert.FromBase64String throws FormatException on text that is not valid Base64, and
        /// nothing here catches it, so that exception propagates out of the action.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch([FromODataUri] String jEntitySearch)
        {
            // When IsNullOrEmpty is true, decoding and parsing are skipped and the method falls
            // through to the final return null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The decoded text overwrites the parameter, so the parser and the service below
                // both see plain text and never the Base64 form.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The text is parsed against GalralioPedido, so a search that names another root type
                // does not match this feed.
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch, false, false, false);
                // The service gets both the parsed EntitySearch and the decoded text it was parsed
                // from.
                var rObject = this.Context.GetGalralioPedidoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (rObject != null)
                    return rObject.AsQueryable();
            }

            // Reached in two cases: the argument was empty, or the service returned null for the
            // search.
            return null;
        }
        /// <summary>
        /// Uses the single-argument service overload, so no decoded search text is passed along as
        /// it is in the search action.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedido> GetGalralioPedido()
        {
            // Passing a null search asks the service for all GalralioPedido rows with no filter and no
            // associations loaded.
            return Context.GetGalralioPedidoByEntitySearchNoAssociations(null).AsQueryable();
        }
        /// <summary>
        /// Navigates from one GalralioPedido to its item list. The child-list navigations below all
        /// take the same steps: load the parent by key, require an exact navigation name, load only
        /// the named detail with FillDetails, then return the list property.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedidoItem> GetGalralioPedido__GalralioPedidoItem(Int32 key0, String navigation)
        {
            var rObject = this.Context.GetGalralioPedidoByKey(key0);
            // The parent lookup runs before the name is checked. The == comparison is ordinal and
            // case-sensitive, so "galralioPedidoItemList" or "GalralioPedidoItem" returns null
            // even when the order exists.
            if (rObject != null && (navigation == "GalralioPedidoItemList"))
            {
                // The _context field is passed directly instead of the Context property. This
                // works only because GetGalralioPedidoByKey above already went through Context, which
                // created the instance. If that lookup is moved below this call, a null context
                // would be passed in.
                rObject.FillDetails(this._context, null, null, new[] { "GalralioPedidoItem" }, 0);

                // The list is read only after FillDetails has loaded the "GalralioPedidoItem" detail
                // for this order.
                return rObject.GalralioPedidoItemList.AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// Same steps as the item navigation, for the DigitacaoRapidaSKU list of an order.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<DigitacaoRapidaSKU> GetGalralioPedido__DigitacaoRapidaSKU(Int32 key0, String navigation)
        {
            var rObject = this.Context.GetGalralioPedidoByKey(key0);
            if (rObject != null && (navigation == "DigitacaoRapidaSKUList"))
            {
                // The detail name passed to FillDetails is the navigation name without its "List"
                // suffix. Here "DigitacaoRapidaSKUList" maps to "DigitacaoRapidaSKU", and every
                // child navigation in this controller follows the same pairing.
                rObject.FillDetails(this._context, null, null, new[] { "DigitacaoRapidaSKU" }, 0);

                return rObject.DigitacaoRapidaSKUList.AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// Child navigation from an order to its CriticasSKU list. The accepted name is
        /// "CriticasSKUList".
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<CriticasSKU> GetGalralioPedido__CriticasSKU(Int32 key0, String navigation)
        {
            var rObject = this.Context.GetGalralioPedidoByKey(key0);
            if (rObject != null && (navigation == "CriticasSKUList"))
            {
                rObject.FillDetails(this._context, null, null, new[] { "CriticasSKU" }, 0);

                return rObject.CriticasSKUList.AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// LogPedido here is the alias declared inside the namespace, and such an alias takes
        /// precedence over the outer using directives. So this binds to the PedidoCompraProduto
        /// type even if another imported namespace has a type with the same name.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<LogPedido> GetGalralioPedido__LogPedido(Int32 key0, String navigation)
        {
            var rObject = this.Context.GetGalralioPedidoByKey(key0);
            if (rObject != null && (navigation == "LogPedidoList"))
            {
                rObject.FillDetails(this._context, null, null, new[] { "LogPedido" }, 0);

                return rObject.LogPedidoList.AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// Child navigation from an order to its LogPedidoMovimentacao list. It accepts only
        /// "LogPedidoMovimentacaoList".
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<LogPedidoMovimentacao> GetGalralioPedido__LogPedidoMovimentacao(Int32 key0, String navigation)
        {
            var rObject = this.Context.GetGalralioPedidoByKey(key0);
            if (rObject != null && (navigation == "LogPedidoMovimentacaoList"))
            {
                rObject.FillDetails(this._context, null, null, new[] { "LogPedidoMovimentacao" }, 0);

                return rObject.LogPedidoMovimentacaoList.AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// Child navigation from an order to its payment-condition simulations. Those rows have a
        /// two-part key of their own, further down.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPagamento> GetGalralioPedido__SimulacaoCondicaoPagamento(Int32 key0, String navigation)
        {
            var rObject = this.Context.GetGalralioPedidoByKey(key0);
            if (rObject != null && (navigation == "SimulacaoCondicaoPagamentoList"))
            {
                rObject.FillDetails(this._context, null, null, new[] { "SimulacaoCondicaoPagamento" }, 0);

                return rObject.SimulacaoCondicaoPagamentoList.AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// Child navigation from an order to its MapaPedidoCompraProduto list. It is the last of
        /// the seven child lists reachable from GalralioPedido.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<MapaPedidoCompraProduto> GetGalralioPedido__MapaPedidoCompraProduto(Int32 key0, String navigation)
        {
            var rObject = this.Context.GetGalralioPedidoByKey(key0);
            if (rObject != null && (navigation == "MapaPedidoCompraProdutoList"))
            {
                rObject.FillDetails(this._context, null, null, new[] { "MapaPedidoCompraProduto" }, 0);

                return rObject.MapaPedidoCompraProdutoList.AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Item lookup, built the same way as the order lookup: a found row becomes a one-element
        /// query and a missing row gives null.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemById([FromODataUri] System.Int32 key0)
        {
            // This is a single integer key, like the one used for GalralioPedido.
            var rObject = this.Context.GetGalralioPedidoItemByKey(key0);
            if(rObject != null)
				return new[] {rObject}.AsQueryable();
			else
                return null;
		}
        /// <summary>
        /// Search over GalralioPedidoItem. Unlike the ParentComposition search below, the text is
        /// parsed exactly as written, with no type names rewritten.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch, false, false, false);
                var rObject = this.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (rObject != null)
                    return rObject.AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// Unfiltered item list from the single-argument service call.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItem()
        {
            return Context.GetGalralioPedidoItemByEntitySearchNoAssociations(null).AsQueryable();
        }

        /// <summary>
        /// GalralioPedidoItemParentComposition has only list and search actions in this controller.
        /// It has no key lookup and no navigation.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedidoItemParentComposition> GetGalralioPedidoItemParentComposition()
        {
			return Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(null).AsQueryable();
		}

        /// <summary>
        /// Search over the composition type. It accepts search text written for the item type or
        /// the order type by renaming those root type names before parsing.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
		public IQueryable<GalralioPedidoItemParentComposition> GetGalralioPedidoItemParentCompositionByEntitySearch([FromODataUri] String jEntitySearch)
		{
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The search text is rewritten so that a search written for GalralioPedidoItem or
                // GalralioPedido parses against GalralioPedidoItemParentComposition. Only a type name
                // directly followed by "{" is replaced, so "GalralioPedido{" never matches inside
                // "GalralioPedidoItem{". The replacement text cannot be matched again by the second
                // Replace, so the order of the two calls does not change the result.
                jEntitySearch = jEntitySearch.Replace(typeof(GalralioPedidoItem).Name + "{", typeof(GalralioPedidoItemParentComposition).Name + "{");
                // This runs after the GalralioPedidoItem replacement, so by now only real "GalralioPedido{"
                // occurrences are left to rewrite. For example, "GalralioPedido{...}" becomes
                // "GalralioPedidoItemParentComposition{...}".
                jEntitySearch = jEntitySearch.Replace(typeof(GalralioPedido).Name + "{", typeof(GalralioPedidoItemParentComposition).Name + "{");
                // Parsing runs only after both rewrites, so the parser sees the composition type
                // name wherever the text used either of the other two. A type name that is not
                // directly followed by "{" is left unchanged.
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItemParentComposition), jEntitySearch, false, false, false);
                // The service receives the rewritten text, not the decoded original, together with
                // the parsed search.
                var rObject = this.Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (rObject != null)
                    return rObject.AsQueryable();
            }

            return null;
		}

        /// <summary>
        /// Navigates from an item up to its owning GalralioPedido.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedido> GetGalralioPedidoItem__GalralioPedido(Int32 key0, String navigation)
        {
            var rObject = this.Context.GetGalralioPedidoItemByKey(key0);
            // The only accepted name is "GalralioPedido", with no "List" suffix, because this
            // navigation leads to a single row rather than a list.
            if (rObject != null && (navigation == "GalralioPedido"))
            {
                // LoadParent gets the field rather than the property. This relies on the
                // GetGalralioPedidoItemByKey call above having already created the context.
                rObject.LoadParent(this._context); 

                // The loaded parent is wrapped in a one-element array to fit the IQueryable return
                // type.
                return new[] { rObject.GalralioPedido }.AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// Child navigation from an item to its LogPedidoItem list. The name must be
        /// "LogPedidoItemList" and the detail loaded is "LogPedidoItem".
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<LogPedidoItem> GetGalralioPedidoItem__LogPedidoItem(Int32 key0, String navigation)
        {
            var rObject = this.Context.GetGalralioPedidoItemByKey(key0);
            if (rObject != null && (navigation == "LogPedidoItemList"))
            {
                rObject.FillDetails(this._context, null, null, new[] { "LogPedidoItem" }, 0);

                return rObject.LogPedidoItemList.AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// Child navigation from an item to its LogPedidoItemMovimentacao list, built on the same
        /// name-to-detail pairing.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<LogPedidoItemMovimentacao> GetGalralioPedidoItem__LogPedidoItemMovimentacao(Int32 key0, String navigation)
        {
            var rObject = this.Context.GetGalralioPedidoItemByKey(key0);
            if (rObject != null && (navigation == "LogPedidoItemMovimentacaoList"))
            {
                rObject.FillDetails(this._context, null, null, new[] { "LogPedidoItemMovimentacao" }, 0);

                return rObject.LogPedidoItemMovimentacaoList.AsQueryable();
            }
            else
                return null;
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUById([FromODataUri] System.Guid key0)
        {
            return null;
		}
        /// <summary>
        /// Builds the search exactly as the other search actions do, with DigitacaoRapidaSKU as the
        /// parse type. These rows can also be reached through an order's DigitacaoRapidaSKUList
        /// navigation.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DigitacaoRapidaSKU), jEntitySearch, false, false, false);
                var rObject = this.Context.GetDigitacaoRapidaSKUByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (rObject != null)
                    return rObject.AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// Unfiltered DigitacaoRapidaSKU list from the single-argument service call.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKU()
        {
            return Context.GetDigitacaoRapidaSKUByEntitySearchNoAssociations(null).AsQueryable();
		}
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedido> GetDigitacaoRapidaSKU__GalralioPedido(System.Guid key0, String navigation)
        {
            return null;
        }
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<CriticasSKU> GetCriticasSKUById([FromODataUri] System.Guid key0)
        {
            return null;
		}
        /// <summary>
        /// Search over CriticasSKU. As with every search action, invalid Base64 raises
        /// FormatException before any parsing.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<CriticasSKU> GetCriticasSKUByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CriticasSKU), jEntitySearch, false, false, false);
                var rObject = this.Context.GetCriticasSKUByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (rObject != null)
                    return rObject.AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// Unfiltered CriticasSKU list. It uses the same call shape as the other list actions.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<CriticasSKU> GetCriticasSKU()
        {
            return Context.GetCriticasSKUByEntitySearchNoAssociations(null).AsQueryable();
		}

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedido> GetCriticasSKU__GalralioPedido(System.Guid key0, String navigation)
        {
            return null;
        }
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<LogPedido> GetLogPedidoById([FromODataUri] System.Guid key0)
        {
            return null;
		}
        /// <summary>
        /// typeof(LogPedido) resolves through the namespace alias, so the parser is given the
        /// PedidoCompraProduto type.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<LogPedido> GetLogPedidoByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LogPedido), jEntitySearch, false, false, false);
                var rObject = this.Context.GetLogPedidoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (rObject != null)
                    return rObject.AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// Unfiltered LogPedido list, again through the alias.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<LogPedido> GetLogPedido()
        {
            return Context.GetLogPedidoByEntitySearchNoAssociations(null).AsQueryable();
		}

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedido> GetLogPedido__GalralioPedido(System.Guid key0, String navigation)
        {
            return null;
        }
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<LogPedidoItem> GetLogPedidoItemById([FromODataUri] System.Guid key0)
        {
            return null;
		}
        /// <summary>
        /// Search over LogPedidoItem. The parsed search and the decoded text both go to the
        /// service.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<LogPedidoItem> GetLogPedidoItemByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItem), jEntitySearch, false, false, false);
                var rObject = this.Context.GetLogPedidoItemByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (rObject != null)
                    return rObject.AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// Unfiltered LogPedidoItem list.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<LogPedidoItem> GetLogPedidoItem()
        {
            return Context.GetLogPedidoItemByEntitySearchNoAssociations(null).AsQueryable();
		}

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedidoItem> GetLogPedidoItem__GalralioPedidoItem(System.Guid key0, String navigation)
        {
            return null;
        }
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoById([FromODataUri] System.Guid key0)
        {
            return null;
		}
        /// <summary>
        /// Search over LogPedidoItemMovimentacao, built with the same decode, parse and query
        /// steps.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItemMovimentacao), jEntitySearch, false, false, false);
                var rObject = this.Context.GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (rObject != null)
                    return rObject.AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// Unfiltered LogPedidoItemMovimentacao list.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacao()
        {
            return Context.GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(null).AsQueryable();
		}
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedidoItem> GetLogPedidoItemMovimentacao__GalralioPedidoItem(System.Guid key0, String navigation)
        {
            return null;
        }
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoById([FromODataUri] System.Guid key0)
        {
            return null;
		}
        /// <summary>
        /// Search over LogPedidoMovimentacao. An empty argument or a null service result gives
        /// null.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoMovimentacao), jEntitySearch, false, false, false);
                var rObject = this.Context.GetLogPedidoMovimentacaoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (rObject != null)
                    return rObject.AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// Unfiltered LogPedidoMovimentacao list.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacao()
        {
            return Context.GetLogPedidoMovimentacaoByEntitySearchNoAssociations(null).AsQueryable();
		}
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedido> GetLogPedidoMovimentacao__GalralioPedido(System.Guid key0, String navigation)
        {
            return null;
        }

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasById([FromODataUri] System.Guid key0)
        {
            return null;
		}
        /// <summary>
        /// Search over SimulacaoCondicaoPamentoParcelas. The type name is used as spelled, both in
        /// typeof and in the service method name.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(SimulacaoCondicaoPamentoParcelas), jEntitySearch, false, false, false);
                var rObject = this.Context.GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (rObject != null)
                    return rObject.AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// Unfiltered list of installment rows.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelas()
        {
            return Context.GetSimulacaoCondicaoPamentoParcelasByEntitySearchNoAssociations(null).AsQueryable();
		}
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPamentoParcelas__SimulacaoCondicaoPagamento(System.Guid key0, String navigation)
        {
            return null;
        }

        /// <summary>
        /// SimulacaoCondicaoPagamento has a two-part integer key. key0 and key1 go to the service
        /// in that order, so swapping them finds a different row or none.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoById([FromODataUri] System.Int32 key0, [FromODataUri] System.Int32 key1)
        {
            var rObject = this.Context.GetSimulacaoCondicaoPagamentoByKey(key0, key1);
            if(rObject != null)
				return new[] {rObject}.AsQueryable();
			else
                return null;
		}
        /// <summary>
        /// Search over SimulacaoCondicaoPagamento, built the same way as the single-key types.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(SimulacaoCondicaoPagamento), jEntitySearch, false, false, false);
                var rObject = this.Context.GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (rObject != null)
                    return rObject.AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// Unfiltered SimulacaoCondicaoPagamento list.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamento()
        {
            return Context.GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(null).AsQueryable();
        }
        /// <summary>
        /// Parent navigation using the same two-part key. The row is looked up first, and
        /// LoadParent runs only when the name is exactly "GalralioPedido".
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedido> GetSimulacaoCondicaoPagamento__GalralioPedido(Int32 key0, Int32 key1, String navigation)
        {
            var rObject = this.Context.GetSimulacaoCondicaoPagamentoByKey(key0, key1);
            if (rObject != null && (navigation == "GalralioPedido"))
            {
                // As in the item parent navigation, LoadParent receives the field, which the key
                // lookup just above has already set through Context.
                rObject.LoadParent(this._context); 

                return new[] { rObject.GalralioPedido }.AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// Child navigation under the composite key. The name must be
        /// "SimulacaoCondicaoPamentoParcelasList", and FillDetails gets the type name with the same
        /// spelling.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPagamento__SimulacaoCondicaoPamentoParcelas(Int32 key0, Int32 key1, String navigation)
        {
            var rObject = this.Context.GetSimulacaoCondicaoPagamentoByKey(key0, key1);
            if (rObject != null && (navigation == "SimulacaoCondicaoPamentoParcelasList"))
            {
                rObject.FillDetails(this._context, null, null, new[] { "SimulacaoCondicaoPamentoParcelas" }, 0);

                return rObject.SimulacaoCondicaoPamentoParcelasList.AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Looks up a map row by its single integer key and wraps it the same way as the other key
        /// lookups.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<MapaPedidoCompraProduto> GetMapaPedidoCompraProdutoById([FromODataUri] System.Int32 key0)
        {
            var rObject = this.Context.GetMapaPedidoCompraProdutoByKey(key0);
            if(rObject != null)
				return new[] {rObject}.AsQueryable();
			else
                return null;
		}
        /// <summary>
        /// Search over MapaPedidoCompraProduto. The parsed search and the decoded text both reach
        /// the service.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<MapaPedidoCompraProduto> GetMapaPedidoCompraProdutoByEntitySearch([FromODataUri] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(MapaPedidoCompraProduto), jEntitySearch, false, false, false);
                var rObject = this.Context.GetMapaPedidoCompraProdutoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (rObject != null)
                    return rObject.AsQueryable();
            }

            return null;
        }
        /// <summary>
        /// Unfiltered MapaPedidoCompraProduto list.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<MapaPedidoCompraProduto> GetMapaPedidoCompraProduto()
        {
            return Context.GetMapaPedidoCompraProdutoByEntitySearchNoAssociations(null).AsQueryable();
        }
        /// <summary>
        /// The last parent navigation. It runs the same steps as the item and payment-simulation
        /// ones: load by key, check the name, call LoadParent, then wrap the parent in a
        /// one-element query.
        /// </summary>
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public IQueryable<GalralioPedido> GetMapaPedidoCompraProduto__GalralioPedido(Int32 key0, String navigation)
        {
            // This returns null unless both the map exists and the navigation is exactly
            // "GalralioPedido".
            var rObject = this.Context.GetMapaPedidoCompraProdutoByKey(key0);
            if (rObject != null && (navigation == "GalralioPedido"))
            {
                rObject.LoadParent(this._context); 

                return new[] { rObject.GalralioPedido }.AsQueryable();
            }
            else
                return null;
        }
	}
}
