/*
 * Serves read-only OData feeds over the cash-conference entities by handing each request to a
 * ConferenciaCaixaDomainService that the Context property creates on first use. Key actions fetch
 * one entity and wrap it in a one-element queryable. Search actions Base64-decode a UTF-8 JSON
 * string, parse it into an EntitySearch for the entity type, and pass both the parsed search and
 * the raw JSON to the service. Plain list actions pass a null search and empty JSON. Navigation
 * actions first load the owning entity by key, which creates the service, then read the _context
 * field directly to fill a child list or load the parent.
 */
using System;
using System.Linq;
using System.Web.Http;
using Breeze.ContextProvider;
using Beltaro.Business.Tools;
using System.Web.Http.OData;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa;
using System.Linq.Expressions;
using Beltaro.Tools;
using System.Text;
namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Sits on the class, so it runs before every action here; each action also carries its own
	/// authorize attribute.
	/// </summary>
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalLojaCaixaConferenciaCaixaFeedController : ODataController
	{
		/// <summary>
		/// The constructor does nothing; the domain service is not created here but on the first
		/// read of Context.
		/// </summary>
		public BeltaroOperacionalLojaCaixaConferenciaCaixaFeedController()
		{
		}
		/// <summary>
		/// Backing field for Context; it stays null until Context is first read. Navigation actions
		/// read this field directly, so it must already be set by then.
		/// </summary>
		ConferenciaCaixaDomainService _context;
		/// <summary>
		/// One service instance is shared by every call made through the same controller instance.
		/// </summary>
		public ConferenciaCaixaDomainService Context
		{
			// Lazy creation: the first read builds the service, and later reads return that same
			// object, so key lookups and FillDetails/LoadParent in one action work against one
			// service.
			get { if (_context == null) {
				_context = new ConferenciaCaixaDomainService();
				// IsSecure is set before the service is handed out, so no caller ever gets an
				// instance without it.
				_context.IsSecure = true;
			}
			return _context; }
		}
		#region OData Filtros
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<Filtros> GetFiltrosById([FromODataUri]System.Int32 key0)
		{
			// A single Int32 key identifies a Filtros record; the call also triggers Context,
			// initializing _context.
			var info = Context.GetFiltrosByKey(key0);
			// OData actions here return IQueryable, so a found entity is wrapped in a one-element
			// array; a missing key yields null rather than an empty sequence.
			if (info != null) return new[] { info }.AsQueryable();
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<Filtros> GetFiltrosByEntitySearch([FromODataUri]String jEntitySearch)
		{
			// A null or empty search string skips decoding entirely and the action returns null.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The URI parameter carries JSON as Base64 of UTF-8 bytes; text that is not valid
				// Base64 makes Convert.FromBase64String throw FormatException before any query
				// runs.
				var dataJson = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The entity type is passed explicitly so the JSON is parsed against Filtros
				// fields; the decoded JSON text is also kept for the next call.
				var search = EntitySearch.ParseFromJEntitySearch(typeof(Filtros), dataJson);
				// The service already returns IQueryable<Filtros> here, so the result is returned
				// as-is with no AsQueryable or null check.
				var info = Context.GetFiltrosByEntitySearchNoAssociations(search, dataJson);
				return info;
			}
			return null;
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<Filtros> GetFiltros()
		{
			// The (string) cast picks the overload whose first parameter is a string; a bare null
			// would also match the EntitySearch overload used by the search actions. Null search
			// plus empty JSON lists the whole set.
			var info = Context.GetFiltrosByEntitySearchNoAssociations((string)null, "");
			return info;
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaFiliais> GetFiltros__ConferenciaFiliais(System.Int32 key0, string navigation)
		{
			// Context must be read here first: the FillDetails call below passes _context, which
			// is only non-null once this lookup has created the service.
			var info = Context.GetFiltrosByKey(key0);
			// The navigation name is compared with ordinal, case-sensitive ==, so
			// "ConferenciaFiliaisList" loads the children while "conferenciafiliaislist" or an
			// unknown name returns null, as does a missing parent.
			if (info != null && navigation == "ConferenciaFiliaisList")
			{
				// The detail name omits the "List" suffix that the navigation name carries; only
				// that one child collection is filled, and the list is read right after.
				info.FillDetails(_context, null, null, new[] { "ConferenciaFiliais" }, 0);
				// The filled in-memory list is exposed as a queryable, so further OData options
				// apply to those items only.
				return info.ConferenciaFiliaisList.AsQueryable();
			}
			return null;
		}
		
		#endregion
		
		#region Sub Fields OData Filtros
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaValores> GetFiltros__ConferenciaValores(System.Int32 key0, string navigation)
		{
			var info = Context.GetFiltrosByKey(key0);
			if (info != null && navigation == "ConferenciaValoresList")
			{
				// Same pattern as above: the "ConferenciaValoresList" navigation fills the
				// "ConferenciaValores" detail before reading ConferenciaValoresList.
				info.FillDetails(_context, null, null, new[] { "ConferenciaValores" }, 0);
				return info.ConferenciaValoresList.AsQueryable();
			}
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<FiltrosLojas> GetFiltros__FiltrosLojas(System.Int32 key0, string navigation)
		{
			var info = Context.GetFiltrosByKey(key0);
			if (info != null && navigation == "FiltrosLojasList")
			{
				// Fills only the FiltrosLojas detail of the Filtros record fetched above, using
				// the service that lookup created.
				info.FillDetails(_context, null, null, new[] { "FiltrosLojas" }, 0);
				return info.FiltrosLojasList.AsQueryable();
			}
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<TotalPorPagamento> GetFiltros__TotalPorPagamento(System.Int32 key0, string navigation)
		{
			var info = Context.GetFiltrosByKey(key0);
			if (info != null && navigation == "TotalPorPagamentoList")
			{
				// The TotalPorPagamento detail is filled on demand, so each navigation request
				// costs one key lookup plus one detail load.
				info.FillDetails(_context, null, null, new[] { "TotalPorPagamento" }, 0);
				return info.TotalPorPagamentoList.AsQueryable();
			}
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaCaixas> GetFiltros__ConferenciaCaixas(System.Int32 key0, string navigation)
		{
			var info = Context.GetFiltrosByKey(key0);
			if (info != null && navigation == "ConferenciaCaixasList")
			{
				// Fills the ConferenciaCaixas detail so ConferenciaCaixasList holds data before it
				// is wrapped.
				info.FillDetails(_context, null, null, new[] { "ConferenciaCaixas" }, 0);
				return info.ConferenciaCaixasList.AsQueryable();
			}
			return null;
		}

		#endregion
		#region OData ConferenciaFiliais
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaFiliais> GetConferenciaFiliaisById([FromODataUri]System.Int32 key0, [FromODataUri]System.Byte key1)
		{
			// ConferenciaFiliais has a composite key, an Int32 plus a Byte; both parts must match
			// for a record to be returned.
			var info = Context.GetConferenciaFiliaisByKey(key0, key1);
			if (info != null) return new[] { info }.AsQueryable();
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaFiliais> GetConferenciaFiliaisByEntitySearch([FromODataUri]String jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var dataJson = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var search = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaFiliais), dataJson);
				var info = Context.GetConferenciaFiliaisByEntitySearchNoAssociations(search, dataJson);
				// Unlike the Filtros search, this result is null-checked and passed through
				// AsQueryable, so a null result from the service becomes a null response.
				if (info != null) return info.AsQueryable();
			}
			return null;
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaFiliais> GetConferenciaFiliais()
		{
			var info = Context.GetConferenciaFiliaisByEntitySearchNoAssociations((string)null, "");
			// AsQueryable is applied to the listing; if the service result is already an
			// IQueryable, it comes back unchanged.
			return info.AsQueryable();
		}
		#endregion
		
		#region Sub Fields OData ConferenciaFiliais
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<Filtros> GetConferenciaFiliais__Filtros(System.Int32 key0, System.Byte key1, string navigation)
		{
			var info = Context.GetConferenciaFiliaisByKey(key0, key1);
			// A singular navigation: the expected name is "Filtros" with no "List" suffix, because
			// it points to one parent record.
			if (info != null && navigation == "Filtros")
			{
				// LoadParent uses the _context set by the lookup above to populate info.Filtros.
				info.LoadParent(_context);
				// The loaded parent is wrapped in a one-element array; the array holds whatever
				// LoadParent left in Filtros.
				return new[] { info.Filtros }.AsQueryable();
			}
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaFiliaisAtendimento> GetConferenciaFiliais__ConferenciaFiliaisAtendimento(System.Int32 key0, System.Byte key1, string navigation)
		{
			var info = Context.GetConferenciaFiliaisByKey(key0, key1);
			if (info != null && navigation == "ConferenciaFiliaisAtendimentoList")
			{
				// Loads only the ConferenciaFiliaisAtendimento detail of the record found by the
				// two-part key.
				info.FillDetails(_context, null, null, new[] { "ConferenciaFiliaisAtendimento" }, 0);
				return info.ConferenciaFiliaisAtendimentoList.AsQueryable();
			}
			return null;
		}

		#endregion
		#region OData ConferenciaValores
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaValores> GetConferenciaValoresById([FromODataUri]System.Int32 key0)
		{
			// ConferenciaValores uses a single Int32 key, unlike the two-part key of
			// ConferenciaFiliais.
			var info = Context.GetConferenciaValoresByKey(key0);
			if (info != null) return new[] { info }.AsQueryable();
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaValores> GetConferenciaValoresByEntitySearch([FromODataUri]String jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var dataJson = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var search = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaValores), dataJson);
				var info = Context.GetConferenciaValoresByEntitySearchNoAssociations(search, dataJson);
				// Null results from the service become a null response instead of an empty
				// queryable.
				if (info != null) return info.AsQueryable();
			}
			return null;
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaValores> GetConferenciaValores()
		{
			var info = Context.GetConferenciaValoresByEntitySearchNoAssociations((string)null, "");
			return info.AsQueryable();
		}
		#endregion
		
		#region Sub Fields OData ConferenciaValores
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<Filtros> GetConferenciaValores__Filtros(System.Int32 key0, string navigation)
		{
			// The lookup runs before the name check, so a request with a wrong navigation name
			// still queries the service once.
			var info = Context.GetConferenciaValoresByKey(key0);
			if (info != null && navigation == "Filtros")
			{
				// Parent loading relies on _context already being created by the key lookup just
				// above.
				info.LoadParent(_context);
				return new[] { info.Filtros }.AsQueryable();
			}
			return null;
		}

		#endregion
		#region OData FiltrosLojas
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<FiltrosLojas> GetFiltrosLojasById([FromODataUri]System.Guid key0)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<FiltrosLojas> GetFiltrosLojasByEntitySearch([FromODataUri]String jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var dataJson = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var search = EntitySearch.ParseFromJEntitySearch(typeof(FiltrosLojas), dataJson);
				// FiltrosLojas searches go through the same decode-parse-query steps, keyed to
				// typeof(FiltrosLojas).
				var info = Context.GetFiltrosLojasByEntitySearchNoAssociations(search, dataJson);
				if (info != null) return info.AsQueryable();
			}
			return null;
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<FiltrosLojas> GetFiltrosLojas()
		{
			var info = Context.GetFiltrosLojasByEntitySearchNoAssociations((string)null, "");
			return info.AsQueryable();
		}
		#endregion
		
		#region Sub Fields OData FiltrosLojas
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<Filtros> GetFiltrosLojas__Filtros(System.Guid key0, string navigation)
		{
			return null;
		}

		#endregion
		#region OData LjvAtendimentoPgto
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoById([FromODataUri]System.Int64 key0)
		{
			// LjvAtendimentoPgto records are keyed by Int64.
			var info = Context.GetLjvAtendimentoPgtoByKey(key0);
			if (info != null) return new[] { info }.AsQueryable();
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearch([FromODataUri]String jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var dataJson = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var search = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgto), dataJson);
				var info = Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(search, dataJson);
				// Returned directly, like the Filtros search, since the service result already has
				// the action's IQueryable type.
				return info;
			}
			return null;
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgto()
		{
			var info = Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations((string)null, "");
			// The listing result is returned unchanged, without the AsQueryable wrapping used by
			// the other entity listings.
			return info;
		}
		#endregion
		#region OData ConferenciaFiliaisAtendimento
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaFiliaisAtendimento> GetConferenciaFiliaisAtendimentoById([FromODataUri]System.Guid key0)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaFiliaisAtendimento> GetConferenciaFiliaisAtendimentoByEntitySearch([FromODataUri]String jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var dataJson = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var search = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaFiliaisAtendimento), dataJson);
				// The service receives both the parsed search and the raw decoded JSON for
				// ConferenciaFiliaisAtendimento.
				var info = Context.GetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations(search, dataJson);
				if (info != null) return info.AsQueryable();
			}
			return null;
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaFiliaisAtendimento> GetConferenciaFiliaisAtendimento()
		{
			var info = Context.GetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations((string)null, "");
			return info.AsQueryable();
		}
		#endregion
		
		#region Sub Fields OData ConferenciaFiliaisAtendimento
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaFiliais> GetConferenciaFiliaisAtendimento__ConferenciaFiliais(System.Guid key0, string navigation)
		{
			return null;
		}

		#endregion
		#region OData LjvCtrl
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<LjvCtrl> GetLjvCtrlById([FromODataUri]System.Int64 key0)
		{
			// LjvCtrl is looked up by an Int64 key; a miss returns null.
			var info = Context.GetLjvCtrlByKey(key0);
			if (info != null) return new[] { info }.AsQueryable();
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearch([FromODataUri]String jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var dataJson = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var search = EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), dataJson);
				// The result goes back untouched; no null check sits between service and caller
				// here.
				var info = Context.GetLjvCtrlByEntitySearchNoAssociations(search, dataJson);
				return info;
			}
			return null;
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<LjvCtrl> GetLjvCtrl()
		{
			var info = Context.GetLjvCtrlByEntitySearchNoAssociations((string)null, "");
			return info;
		}
		#endregion
		#region OData TotalPorPagamento
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<TotalPorPagamento> GetTotalPorPagamentoById([FromODataUri]System.Int32 key0, [FromODataUri]System.Byte key1)
		{
			// TotalPorPagamento shares the Int32 plus Byte composite key shape of
			// ConferenciaFiliais.
			var info = Context.GetTotalPorPagamentoByKey(key0, key1);
			if (info != null) return new[] { info }.AsQueryable();
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<TotalPorPagamento> GetTotalPorPagamentoByEntitySearch([FromODataUri]String jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var dataJson = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var search = EntitySearch.ParseFromJEntitySearch(typeof(TotalPorPagamento), dataJson);
				var info = Context.GetTotalPorPagamentoByEntitySearchNoAssociations(search, dataJson);
				if (info != null) return info.AsQueryable();
			}
			return null;
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<TotalPorPagamento> GetTotalPorPagamento()
		{
			var info = Context.GetTotalPorPagamentoByEntitySearchNoAssociations((string)null, "");
			return info.AsQueryable();
		}
		#endregion
		
		#region Sub Fields OData TotalPorPagamento
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<Filtros> GetTotalPorPagamento__Filtros(System.Int32 key0, System.Byte key1, string navigation)
		{
			// Same two-part key as the by-id action; the navigation name must then be exactly
			// "Filtros".
			var info = Context.GetTotalPorPagamentoByKey(key0, key1);
			if (info != null && navigation == "Filtros")
			{
				// LoadParent depends on the service created during the preceding
				// GetTotalPorPagamentoByKey call.
				info.LoadParent(_context);
				return new[] { info.Filtros }.AsQueryable();
			}
			return null;
		}

		#endregion
		#region OData ConferenciaCaixas
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaCaixas> GetConferenciaCaixasById([FromODataUri]System.Guid key0)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaCaixas> GetConferenciaCaixasByEntitySearch([FromODataUri]String jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var dataJson = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var search = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixas), dataJson);
				// ConferenciaCaixas searches decode, parse and query like the others; only a
				// non-null result is turned into a queryable.
				var info = Context.GetConferenciaCaixasByEntitySearchNoAssociations(search, dataJson);
				if (info != null) return info.AsQueryable();
			}
			return null;
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaCaixas> GetConferenciaCaixas()
		{
			var info = Context.GetConferenciaCaixasByEntitySearchNoAssociations((string)null, "");
			return info.AsQueryable();
		}
		#endregion
		
		#region Sub Fields OData ConferenciaCaixas
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<Filtros> GetConferenciaCaixas__Filtros(System.Guid key0, string navigation)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaCaixaLancamento> GetConferenciaCaixas__ConferenciaCaixaLancamento(System.Guid key0, string navigation)
		{
			return null;
		}

		#endregion
		#region OData ConferenciaCaixaLancamento
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaCaixaLancamento> GetConferenciaCaixaLancamentoById([FromODataUri]System.Guid key0)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaCaixaLancamento> GetConferenciaCaixaLancamentoByEntitySearch([FromODataUri]String jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var dataJson = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var search = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixaLancamento), dataJson);
				// Parsing against typeof(ConferenciaCaixaLancamento) ties the JSON fields to that
				// entity before the query runs.
				var info = Context.GetConferenciaCaixaLancamentoByEntitySearchNoAssociations(search, dataJson);
				if (info != null) return info.AsQueryable();
			}
			return null;
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaCaixaLancamento> GetConferenciaCaixaLancamento()
		{
			var info = Context.GetConferenciaCaixaLancamentoByEntitySearchNoAssociations((string)null, "");
			return info.AsQueryable();
		}
		#endregion
		
		#region Sub Fields OData ConferenciaCaixaLancamento
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<ConferenciaCaixas> GetConferenciaCaixaLancamento__ConferenciaCaixas(System.Guid key0, string navigation)
		{
			return null;
		}

		#endregion
		#region OData LjvCaixaLancamento
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoById([FromODataUri]System.Int64 key0)
		{
			// LjvCaixaLancamento uses an Int64 key, wrapped as one element when found.
			var info = Context.GetLjvCaixaLancamentoByKey(key0);
			if (info != null) return new[] { info }.AsQueryable();
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearch([FromODataUri]String jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var dataJson = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var search = EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamento), dataJson);
				var info = Context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(search, dataJson);
				// Returned directly, as the service result already has the action's IQueryable
				// type.
				return info;
			}
			return null;
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamento()
		{
			var info = Context.GetLjvCaixaLancamentoByEntitySearchNoAssociations((string)null, "");
			return info;
		}
		#endregion
		#region OData LjvCtrlConferencia
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaById([FromODataUri]System.Int32 key0)
		{
			// LjvCtrlConferencia is keyed by Int32, unlike the Int64 keys of the other Ljv
			// entities.
			var info = Context.GetLjvCtrlConferenciaByKey(key0);
			if (info != null) return new[] { info }.AsQueryable();
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaByEntitySearch([FromODataUri]String jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var dataJson = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var search = EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrlConferencia), dataJson);
				var info = Context.GetLjvCtrlConferenciaByEntitySearchNoAssociations(search, dataJson);
				// A null from the service passes straight through as the response.
				return info;
			}
			return null;
		}

		[BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
		public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferencia()
		{
			// Null search and empty JSON ask the service for the full LjvCtrlConferencia set,
			// returned without wrapping.
			var info = Context.GetLjvCtrlConferenciaByEntitySearchNoAssociations((string)null, "");
			return info;
		}
		#endregion
	}
}
