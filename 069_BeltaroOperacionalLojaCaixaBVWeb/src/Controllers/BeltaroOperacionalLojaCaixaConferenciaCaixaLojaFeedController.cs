/*
 * Serves read-only OData query actions for a set of store cash-check entities, handing every
 * lookup to one domain service that is created lazily on first use. Most entities get a lookup by
 * key, a search whose criteria arrive as base64 text, a full list, and navigation actions that
 * return a child list or a parent. The key and search actions wrap whatever the service returns in
 * an IQueryable, and return null when nothing is found or no search text is given. The navigation
 * actions first load the entity through the Context property and only then read the backing field,
 * so that field is already set when it is passed on.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Data.Entity;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;

using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// The class-level filter runs in addition to the per-action authorize attribute that every
	/// action below carries, so a request has to satisfy both before any service call is made.
	/// </summary>
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalLojaCaixaConferenciaCaixaLojaFeedController : ODataController
	{

		/// <summary>
		/// Backing field for Context and the single shared service of this controller instance; it
		/// stays null until Context is first read, so it must not be used directly before that.
		/// </summary>
		private ConferenciaCaixaLojaDomainService _context;
		/// <summary>
		/// Every data action goes through this property, so all queries issued by one controller
		/// instance share the same service object.
		/// </summary>
		public ConferenciaCaixaLojaDomainService Context
		{
			get
			{
				// Lazy creation: the first read builds the service and every later read in the
				// same instance reuses it.
				if (_context == null)
				{
					_context = new ConferenciaCaixaLojaDomainService();
					// IsSecure is set before the instance is stored and returned, so no caller
					// ever sees a service with the default value of that flag.
					_context.IsSecure = true;
				}
				return _context;
			}
		}

    /// <summary>
    /// Lookup by integer key; the matching entity comes back as a one-element sequence so it can be
    /// served through the same IQueryable shape as the list actions.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<Filtro> GetFiltroById([FromODataUri] int key0)
		{
			var item = Context.GetFiltroByKey(key0);
			// A key with no match gives null rather than an empty sequence, so callers must treat
			// null as not found.
			if (item != null)
				return (new[]{item}).AsQueryable();
			else
				return null;
		}
		
    /// <summary>
    /// Search action: the client sends its search criteria as base64 so the text survives being
    /// placed in the URI, for example the text abc arrives as YWJj.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<Filtro> GetFiltroByEntitySearch([FromODataUri] string jEntitySearch)
		{
			// Null or empty search text skips decoding and parsing entirely and falls through to
			// the null result below.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The parameter is overwritten with the decoded UTF-8 text;
				// Convert.FromBase64String throws FormatException on text that is not valid
				// base64, so malformed input ends the request with an exception rather than a null
				// result.
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The decoded text is parsed against the Filtro type, and both the parsed search
				// and the raw text are handed to the service, which receives the criteria in two
				// forms.
				var itens = Context.GetFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Filtro), jEntitySearch), jEntitySearch);
				// A null result from the service becomes a null response, the same as an empty
				// search string.
				if (itens != null)
					return itens.AsQueryable();
			}
			return null;
		}
		
    /// <summary>
    /// List action: asks the service for the Filtro set with a null search, so no client text is
    /// decoded or parsed here.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<Filtro> GetFiltro()
		{
			return Context.GetFiltroByEntitySearchNoAssociations(null).AsQueryable();
		}

    /// <summary>
    /// Navigation from one Filtro to its LojasSelecionar children; both the key and the navigation
    /// name must match, otherwise null is returned.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojasSelecionar> GetFiltro__LojasSelecionar(int key0, System.String navigation)
		{
			// Reading Context here is what creates the service if needed, which the FillDetails
			// call below relies on because it reads the field instead of the property.
			var item = Context.GetFiltroByKey(key0);
			// The navigation name is compared with ==, which is ordinal and case-sensitive, so a
			// different spelling or casing of LojasSelecionarList returns null.
			if (item != null && navigation == "LojasSelecionarList")
			{
				// FillDetails is asked for only the LojasSelecionar detail set, so the list
				// returned on the next line is populated while other detail lists of the item are
				// not requested.
				item.FillDetails(_context, null, null, new[]{"LojasSelecionar"}, 0);
				return item.LojasSelecionarList.AsQueryable();
			}
			else
				return null;
		}
	
    /// <summary>
    /// Same pattern as the previous navigation, but for the ConferenciaTotais children, selected by
    /// the navigation name ConferenciaTotaisList.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaTotais> GetFiltro__ConferenciaTotais(int key0, System.String navigation)
		{
			var item = Context.GetFiltroByKey(key0);
			if (item != null && navigation == "ConferenciaTotaisList")
			{
				// _context is non-null here because Context was read two lines above; moving this
				// call before that read would pass null to FillDetails.
				item.FillDetails(_context, null, null, new[]{"ConferenciaTotais"}, 0);
				return item.ConferenciaTotaisList.AsQueryable();
			}
			else
				return null;
		}

    /// <summary>
    /// Integer-key lookup for LojasSelecionar, returned as a one-element sequence, or null when the
    /// key matches nothing.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojasSelecionar> GetLojasSelecionarById([FromODataUri] int key0)
		{
			var item = Context.GetLojasSelecionarByKey(key0);
			if (item != null)
				return (new[]{item}).AsQueryable();
			else
				return null;
		}
		
    /// <summary>
    /// Same decode, parse and query sequence as the Filtro search, with LojasSelecionar as the type
    /// the search text is parsed against.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojasSelecionar> GetLojasSelecionarByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var itens = Context.GetLojasSelecionarByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LojasSelecionar), jEntitySearch), jEntitySearch);
				if (itens != null)
					return itens.AsQueryable();
			}
			return null;
		}
		
    /// <summary>
    /// Lists LojasSelecionar through the service with a null search object.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojasSelecionar> GetLojasSelecionar()
		{
			return Context.GetLojasSelecionarByEntitySearchNoAssociations(null).AsQueryable();
		}

    /// <summary>
    /// Parent navigation: instead of filling a detail list, the item loads its parent and that
    /// single Filtro is wrapped as a one-element sequence.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<Filtro> GetLojasSelecionar__Filtro(int key0, System.String navigation)
		{
			var item = Context.GetLojasSelecionarByKey(key0);
			// Only the exact navigation name Filtro, without a List suffix, is accepted here,
			// matching that the target is a single parent rather than a collection.
			if (item != null && navigation == "Filtro")
			{
				// LoadParent receives the field, which was set when Context was read on the line
				// that loaded the item.
				item.LoadParent(_context);
				return (new[]{item.Filtro}).AsQueryable();
			}
			else
				return null;
		}
	
    /// <summary>
    /// Child navigation to LojasDataSelecionar; the accepted name is LojasDataSelecionarList, and
    /// the detail set passed to FillDetails is the same name without List.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojasDataSelecionar> GetLojasSelecionar__LojasDataSelecionar(int key0, System.String navigation)
		{
			var item = Context.GetLojasSelecionarByKey(key0);
			if (item != null && navigation == "LojasDataSelecionarList")
			{
				item.FillDetails(_context, null, null, new[]{"LojasDataSelecionar"}, 0);
				return item.LojasDataSelecionarList.AsQueryable();
			}
			else
				return null;
		}
	
    /// <summary>
    /// Child navigation to LojaTipoPgtoSelecionar, following the same key, name check and single
    /// detail set pattern.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojaTipoPgtoSelecionar> GetLojasSelecionar__LojaTipoPgtoSelecionar(int key0, System.String navigation)
		{
			var item = Context.GetLojasSelecionarByKey(key0);
			if (item != null && navigation == "LojaTipoPgtoSelecionarList")
			{
				item.FillDetails(_context, null, null, new[]{"LojaTipoPgtoSelecionar"}, 0);
				return item.LojaTipoPgtoSelecionarList.AsQueryable();
			}
			else
				return null;
		}
	
    /// <summary>
    /// Child navigation to LojaPeriodoSelecionar; a null item or any name other than
    /// LojaPeriodoSelecionarList returns null.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojaPeriodoSelecionar> GetLojasSelecionar__LojaPeriodoSelecionar(int key0, System.String navigation)
		{
			var item = Context.GetLojasSelecionarByKey(key0);
			if (item != null && navigation == "LojaPeriodoSelecionarList")
			{
				item.FillDetails(_context, null, null, new[]{"LojaPeriodoSelecionar"}, 0);
				return item.LojaPeriodoSelecionarList.AsQueryable();
			}
			else
				return null;
		}
	
    /// <summary>
    /// Child navigation to LojaTerminalSelecionar; only that one detail set is filled before its
    /// list is returned.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojaTerminalSelecionar> GetLojasSelecionar__LojaTerminalSelecionar(int key0, System.String navigation)
		{
			var item = Context.GetLojasSelecionarByKey(key0);
			if (item != null && navigation == "LojaTerminalSelecionarList")
			{
				item.FillDetails(_context, null, null, new[]{"LojaTerminalSelecionar"}, 0);
				return item.LojaTerminalSelecionarList.AsQueryable();
			}
			else
				return null;
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojasDataSelecionar> GetLojasDataSelecionarById([FromODataUri] System.Guid key0)
		{
			return null;	
		}
		
    /// <summary>
    /// Search over LojasDataSelecionar; invalid base64 throws, and empty text or a null service
    /// result both return null.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojasDataSelecionar> GetLojasDataSelecionarByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var itens = Context.GetLojasDataSelecionarByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LojasDataSelecionar), jEntitySearch), jEntitySearch);
				if (itens != null)
					return itens.AsQueryable();
			}
			return null;
		}
		
    /// <summary>
    /// Lists LojasDataSelecionar with a null search object.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojasDataSelecionar> GetLojasDataSelecionar()
		{
			return Context.GetLojasDataSelecionarByEntitySearchNoAssociations(null).AsQueryable();
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojasSelecionar> GetLojasDataSelecionar__LojasSelecionar(System.Guid key0, System.String navigation)
		{
			return null;	
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojaTipoPgtoSelecionar> GetLojaTipoPgtoSelecionarById([FromODataUri] System.Guid key0)
		{
			return null;	
		}
		
    /// <summary>
    /// Search over LojaTipoPgtoSelecionar, parsed against that type after base64 decoding.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojaTipoPgtoSelecionar> GetLojaTipoPgtoSelecionarByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var itens = Context.GetLojaTipoPgtoSelecionarByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LojaTipoPgtoSelecionar), jEntitySearch), jEntitySearch);
				if (itens != null)
					return itens.AsQueryable();
			}
			return null;
		}
		
    /// <summary>
    /// Lists LojaTipoPgtoSelecionar with a null search object.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojaTipoPgtoSelecionar> GetLojaTipoPgtoSelecionar()
		{
			return Context.GetLojaTipoPgtoSelecionarByEntitySearchNoAssociations(null).AsQueryable();
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojasSelecionar> GetLojaTipoPgtoSelecionar__LojasSelecionar(System.Guid key0, System.String navigation)
		{
			return null;	
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaTotais> GetConferenciaTotaisById([FromODataUri] System.Guid key0)
		{
			return null;	
		}
		
    /// <summary>
    /// Search over ConferenciaTotais, following the same decode and parse steps as the other search
    /// actions.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaTotais> GetConferenciaTotaisByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var itens = Context.GetConferenciaTotaisByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaTotais), jEntitySearch), jEntitySearch);
				if (itens != null)
					return itens.AsQueryable();
			}
			return null;
		}
		
    /// <summary>
    /// Lists ConferenciaTotais with a null search object.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaTotais> GetConferenciaTotais()
		{
			return Context.GetConferenciaTotaisByEntitySearchNoAssociations(null).AsQueryable();
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<Filtro> GetConferenciaTotais__Filtro(System.Guid key0, System.String navigation)
		{
			return null;	
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaCaixasLoja> GetConferenciaTotais__ConferenciaCaixasLoja(System.Guid key0, System.String navigation)
		{
			return null;	
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaVendasLoja> GetConferenciaTotais__ConferenciaVendasLoja(System.Guid key0, System.String navigation)
		{
			return null;	
		}

    /// <summary>
    /// Lookup by a long key, unlike the int keys used for Filtro and LojasSelecionar; the key type
    /// of the parameter must match what the service lookup expects.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaById([FromODataUri] long key0)
		{
			var item = Context.GetLjvAtendimentoPgtoLojaByKey(key0);
			if (item != null)
				return (new[]{item}).AsQueryable();
			else
				return null;
		}
		
    /// <summary>
    /// Search over LjvAtendimentoPgtoLoja, parsed against that type after decoding.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var itens = Context.GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoLoja), jEntitySearch), jEntitySearch);
				if (itens != null)
					return itens.AsQueryable();
			}
			return null;
		}
		
    /// <summary>
    /// Lists LjvAtendimentoPgtoLoja with a null search object.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLoja()
		{
			return Context.GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(null).AsQueryable();
		}

    /// <summary>
    /// Child navigation keyed by long; the name must be LjvAtendimentoPgtoLojaAlteracaoList exactly
    /// for the detail list to be filled and returned.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgtoLojaAlteracao> GetLjvAtendimentoPgtoLoja__LjvAtendimentoPgtoLojaAlteracao(long key0, System.String navigation)
		{
			var item = Context.GetLjvAtendimentoPgtoLojaByKey(key0);
			if (item != null && navigation == "LjvAtendimentoPgtoLojaAlteracaoList")
			{
				// Requests only the LjvAtendimentoPgtoLojaAlteracao detail set; the field is set
				// because Context was read when the item was loaded.
				item.FillDetails(_context, null, null, new[]{"LjvAtendimentoPgtoLojaAlteracao"}, 0);
				return item.LjvAtendimentoPgtoLojaAlteracaoList.AsQueryable();
			}
			else
				return null;
		}

    /// <summary>
    /// Long-key lookup for LjvCaixaLancamentoLoja, giving a one-element sequence or null.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaById([FromODataUri] long key0)
		{
			var item = Context.GetLjvCaixaLancamentoLojaByKey(key0);
			if (item != null)
				return (new[]{item}).AsQueryable();
			else
				return null;
		}
		
    /// <summary>
    /// Search over LjvCaixaLancamentoLoja, parsed against that type after base64 decoding.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var itens = Context.GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamentoLoja), jEntitySearch), jEntitySearch);
				if (itens != null)
					return itens.AsQueryable();
			}
			return null;
		}
		
    /// <summary>
    /// Lists LjvCaixaLancamentoLoja with a null search object.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLoja()
		{
			return Context.GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations(null).AsQueryable();
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaById([FromODataUri] System.Guid key0)
		{
			return null;	
		}
		
    /// <summary>
    /// Search over ConferenciaCaixasLoja, parsed against that type after decoding.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var itens = Context.GetConferenciaCaixasLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixasLoja), jEntitySearch), jEntitySearch);
				if (itens != null)
					return itens.AsQueryable();
			}
			return null;
		}
		
    /// <summary>
    /// Lists ConferenciaCaixasLoja with a null search object.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaCaixasLoja> GetConferenciaCaixasLoja()
		{
			return Context.GetConferenciaCaixasLojaByEntitySearchNoAssociations(null).AsQueryable();
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaTotais> GetConferenciaCaixasLoja__ConferenciaTotais(System.Guid key0, System.String navigation)
		{
			return null;	
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixasLoja__ConferenciaCaixaLancamentoLoja(System.Guid key0, System.String navigation)
		{
			return null;	
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaById([FromODataUri] System.Guid key0)
		{
			return null;	
		}
		
    /// <summary>
    /// Search over ConferenciaCaixaLancamentoLoja, parsed against that type after decoding.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var itens = Context.GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixaLancamentoLoja), jEntitySearch), jEntitySearch);
				if (itens != null)
					return itens.AsQueryable();
			}
			return null;
		}
		
    /// <summary>
    /// Lists ConferenciaCaixaLancamentoLoja with a null search object.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLoja()
		{
			return Context.GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(null).AsQueryable();
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaCaixasLoja> GetConferenciaCaixaLancamentoLoja__ConferenciaCaixasLoja(System.Guid key0, System.String navigation)
		{
			return null;	
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaVendasLoja> GetConferenciaVendasLojaById([FromODataUri] System.Guid key0)
		{
			return null;	
		}
		
    /// <summary>
    /// Search over ConferenciaVendasLoja; empty or null search text returns null without calling
    /// the service.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaVendasLoja> GetConferenciaVendasLojaByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var itens = Context.GetConferenciaVendasLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaVendasLoja), jEntitySearch), jEntitySearch);
				if (itens != null)
					return itens.AsQueryable();
			}
			return null;
		}
		
    /// <summary>
    /// Lists ConferenciaVendasLoja with a null search object.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaVendasLoja> GetConferenciaVendasLoja()
		{
			return Context.GetConferenciaVendasLojaByEntitySearchNoAssociations(null).AsQueryable();
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaTotais> GetConferenciaVendasLoja__ConferenciaTotais(System.Guid key0, System.String navigation)
		{
			return null;	
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendasLoja__ConferenciaVendaAtendimentoLoja(System.Guid key0, System.String navigation)
		{
			return null;	
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaById([FromODataUri] System.Guid key0)
		{
			return null;	
		}
		
    /// <summary>
    /// Search over ConferenciaVendaAtendimentoLoja, parsed against that type after decoding.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var itens = Context.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaVendaAtendimentoLoja), jEntitySearch), jEntitySearch);
				if (itens != null)
					return itens.AsQueryable();
			}
			return null;
		}
		
    /// <summary>
    /// Lists ConferenciaVendaAtendimentoLoja with a null search object.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLoja()
		{
			return Context.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(null).AsQueryable();
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaVendasLoja> GetConferenciaVendaAtendimentoLoja__ConferenciaVendasLoja(System.Guid key0, System.String navigation)
		{
			return null;	
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgtoAlteracao> GetConferenciaVendaAtendimentoLoja__LjvAtendimentoPgtoAlteracao(System.Guid key0, System.String navigation)
		{
			return null;	
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojaPeriodoSelecionar> GetLojaPeriodoSelecionarById([FromODataUri] System.Guid key0)
		{
			return null;	
		}

    /// <summary>
    /// Search over LojaPeriodoSelecionar, parsed against that type after decoding.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojaPeriodoSelecionar> GetLojaPeriodoSelecionarByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var itens = Context.GetLojaPeriodoSelecionarByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LojaPeriodoSelecionar), jEntitySearch), jEntitySearch);
				if (itens != null)
					return itens.AsQueryable();
			}
			return null;
		}
		
    /// <summary>
    /// Lists LojaPeriodoSelecionar with a null search object.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojaPeriodoSelecionar> GetLojaPeriodoSelecionar()
		{
			return Context.GetLojaPeriodoSelecionarByEntitySearchNoAssociations(null).AsQueryable();
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojasSelecionar> GetLojaPeriodoSelecionar__LojasSelecionar(System.Guid key0, System.String navigation)
		{
			return null;	
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojaTerminalSelecionar> GetLojaTerminalSelecionarById([FromODataUri] System.Guid key0)
		{
			return null;	
		}
		
    /// <summary>
    /// Search over LojaTerminalSelecionar, parsed against that type after decoding.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojaTerminalSelecionar> GetLojaTerminalSelecionarByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var itens = Context.GetLojaTerminalSelecionarByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LojaTerminalSelecionar), jEntitySearch), jEntitySearch);
				if (itens != null)
					return itens.AsQueryable();
			}
			return null;
		}
		
    /// <summary>
    /// Lists LojaTerminalSelecionar with a null search object.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojaTerminalSelecionar> GetLojaTerminalSelecionar()
		{
			return Context.GetLojaTerminalSelecionarByEntitySearchNoAssociations(null).AsQueryable();
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LojasSelecionar> GetLojaTerminalSelecionar__LojasSelecionar(System.Guid key0, System.String navigation)
		{
			return null;	
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoById([FromODataUri] System.Guid key0)
		{
			return null;	
		}
		
    /// <summary>
    /// Search over LjvAtendimentoPgtoAlteracao, parsed against that type after decoding.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var itens = Context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoAlteracao), jEntitySearch), jEntitySearch);
				if (itens != null)
					return itens.AsQueryable();
			}
			return null;
		}
		
    /// <summary>
    /// Lists LjvAtendimentoPgtoAlteracao with a null search object.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracao()
		{
			return Context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(null).AsQueryable();
		}

    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<ConferenciaVendaAtendimentoLoja> GetLjvAtendimentoPgtoAlteracao__ConferenciaVendaAtendimentoLoja(System.Guid key0, System.String navigation)
		{
			return null;	
		}

    /// <summary>
    /// Lookup by int key for LjvAtendimentoPgtoLojaAlteracao, returned as a one-element sequence or
    /// null when nothing matches.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgtoLojaAlteracao> GetLjvAtendimentoPgtoLojaAlteracaoById([FromODataUri] int key0)
		{
			var item = Context.GetLjvAtendimentoPgtoLojaAlteracaoByKey(key0);
			if (item != null)
				return (new[]{item}).AsQueryable();
			else
				return null;
		}
		
    /// <summary>
    /// Search over LjvAtendimentoPgtoLojaAlteracao itself, with no renaming of type names, unlike
    /// the composition search further down.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgtoLojaAlteracao> GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var itens = Context.GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoLojaAlteracao), jEntitySearch), jEntitySearch);
				if (itens != null)
					return itens.AsQueryable();
			}
			return null;
		}
		
    /// <summary>
    /// Lists LjvAtendimentoPgtoLojaAlteracao with a null search object.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgtoLojaAlteracao> GetLjvAtendimentoPgtoLojaAlteracao()
		{
			return Context.GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearchNoAssociations(null).AsQueryable();
		}

    /// <summary>
    /// Lists the parent-composition view with a null search object; this type has list and search
    /// actions here but no lookup by key.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgtoLojaAlteracaoParentComposition> GetLjvAtendimentoPgtoLojaAlteracaoParentComposition()
		{
			return Context.GetLjvAtendimentoPgtoLojaAlteracaoParentCompositionByEntitySearchNoAssociations(null).AsQueryable();
		}
		
    /// <summary>
    /// Search over the parent-composition view, which accepts criteria written for either the child
    /// or the parent type.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgtoLojaAlteracaoParentComposition> GetLjvAtendimentoPgtoLojaAlteracaoParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// After decoding, type prefixes in the text are renamed so the parser sees only
				// the composition type; for example LjvAtendimentoPgtoLojaAlteracao{ becomes
				// LjvAtendimentoPgtoLojaAlteracaoParentComposition{.
				jEntitySearch = jEntitySearch.Replace("LjvAtendimentoPgtoLojaAlteracao{", "LjvAtendimentoPgtoLojaAlteracaoParentComposition{");
				// The parent prefix LjvAtendimentoPgtoLoja{ is renamed the same way; the two
				// replacements cannot collide, because neither search string occurs in the other
				// or in the replacement text, and Replace is ordinal and case-sensitive.
				jEntitySearch = jEntitySearch.Replace("LjvAtendimentoPgtoLoja{", "LjvAtendimentoPgtoLojaAlteracaoParentComposition{");
				// The rewritten text is parsed against the composition type and is also passed raw
				// to the service, so the service sees the renamed prefixes too.
				var itens = Context.GetLjvAtendimentoPgtoLojaAlteracaoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoLojaAlteracaoParentComposition), jEntitySearch), jEntitySearch);
				if (itens != null)
					return itens.AsQueryable();
			}
			return null;
		}
		

    /// <summary>
    /// Parent navigation from an alteration record, found by int key, to its LjvAtendimentoPgtoLoja
    /// parent; the name must be exactly LjvAtendimentoPgtoLoja.
    /// </summary>
    [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaAlteracao__LjvAtendimentoPgtoLoja(int key0, System.String navigation)
		{
			var item = Context.GetLjvAtendimentoPgtoLojaAlteracaoByKey(key0);
			if (item != null && navigation == "LjvAtendimentoPgtoLoja")
			{
				// LoadParent fills the parent reference read on the next line, using the field
				// that Context set when the item was fetched.
				item.LoadParent(_context);
				return (new[]{item.LjvAtendimentoPgtoLoja}).AsQueryable();
			}
			else
				return null;
		}
	}

}
