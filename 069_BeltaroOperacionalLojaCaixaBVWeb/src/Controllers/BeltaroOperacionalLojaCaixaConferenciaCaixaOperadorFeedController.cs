/*
 * Serves read-only OData endpoints for the entities Filtro, Pesquisa, ExtratoCheques,
 * ExtratoCaixas, Conferencias, Detalhes and Pagamentos_Detalhes, each action guarded by the
 * authorize attribute keyed on its action name. Actions that read data go through the Context
 * property, which builds the domain service on first use and marks it secure. Each ByEntitySearch
 * action takes a Base64 string and decodes it to UTF-8 text. It then parses the text into an
 * EntitySearch for its entity type and hands both the parsed search and the decoded text to the
 * matching service method. The parameterless getters call the service with no search, and every
 * result set is wrapped with AsQueryable for OData.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Linq.Expressions;
using System.Web.Http.Controllers;
using System.Web.Http.OData;

using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// The class-level filter applies to every action below, alongside the per-action authorize
	/// attribute.
	/// </summary>
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorFeedController : ODataController
	{
		/// <summary>
		/// Domain service for this controller instance. It stays null until Context is first read.
		/// </summary>
		private ConferenciaCaixaOperadorDomainService _context;
		
		public ConferenciaCaixaOperadorDomainService Context
		{
			get
			{
				// Built on first access, so actions that never read data don't create the service.
				// IsSecure is set before the instance is returned, so no caller gets it without
				// that flag.
				if (_context == null)
				{
					_context = new ConferenciaCaixaOperadorDomainService();
										
					_context.IsSecure = true;
				}
	
				return _context;
			}
		}
		
		#region CRUD
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Filtro> GetFiltroById([FromODataUri] Guid key0)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Filtro> GetFiltroByEntitySearch([FromODataUri] string jEntitySearch)
		{
			// A null or empty search skips decoding and the service call and falls through to
			// return null, so the caller gets no result set rather than an unfiltered one.
			if (! jEntitySearch.IsNullOrEmpty())
			{
				// The URI carries the search as Base64 of UTF-8 text, e.g. 'eyJhIjoxfQ==' becomes
				// '{"a":1}'. Text that isn't valid Base64 makes Convert.FromBase64String throw a
				// FormatException, which this action doesn't catch.
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			
				// The decoded text is parsed against typeof(Filtro) and also passed on unchanged,
				// so the service receives both the structured search and the text it came from.
				IEnumerable<Filtro> result = Context.GetFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Filtro), jEntitySearch), jEntitySearch);
	
				// A null from the service also ends in the null return below.
				if (result != null)
					return result.AsQueryable();
			}
		
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Filtro> GetFiltro()
		{
			// No search is passed, so the result is whatever the service's parameterless overload
			// yields, with no filter taken from the request.
			return Context.GetFiltroByEntitySearchNoAssociations().AsQueryable();
		}

		#endregion
		#region Relationships
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Pesquisa> GetFiltro__Pesquisa(System.Guid key0 , string navigation)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<ExtratoCheques> GetFiltro__ExtratoCheques(System.Guid key0 , string navigation)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<ExtratoCaixas> GetFiltro__ExtratoCaixas(System.Guid key0 , string navigation)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Conferencias> GetFiltro__Conferencias(System.Guid key0 , string navigation)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Detalhes> GetFiltro__Detalhes(System.Guid key0 , string navigation)
		{
			return null;
		}

		#endregion
		#region CRUD
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Pesquisa> GetPesquisaById([FromODataUri] Guid key0)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Pesquisa> GetPesquisaByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (! jEntitySearch.IsNullOrEmpty())
			{
				// Same Base64-to-UTF-8 decoding as the Filtro search. It must happen before
				// parsing, since ParseFromJEntitySearch receives the decoded text, not the Base64
				// form.
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			
				// The type handed to ParseFromJEntitySearch must match the entity this action
				// returns; here it is typeof(Pesquisa).
				IEnumerable<Pesquisa> result = Context.GetPesquisaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Pesquisa), jEntitySearch), jEntitySearch);
	
				if (result != null)
					return result.AsQueryable();
			}
		
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Pesquisa> GetPesquisa()
		{
			// Unfiltered read of Pesquisa, following the same pattern as GetFiltro.
			return Context.GetPesquisaByEntitySearchNoAssociations().AsQueryable();
		}

		#endregion
		#region Relationships
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Filtro> GetPesquisa__Filtro(System.Guid key0 , string navigation)
		{
			return null;
		}

		#endregion
		#region CRUD
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<ExtratoCheques> GetExtratoChequesById([FromODataUri] Guid key0)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<ExtratoCheques> GetExtratoChequesByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (! jEntitySearch.IsNullOrEmpty())
			{
				// The decoded text overwrites the parameter, so from here on jEntitySearch holds
				// plain text, not Base64.
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			
				// Parsed against typeof(ExtratoCheques), and the decoded text goes along as the
				// second argument.
				IEnumerable<ExtratoCheques> result = Context.GetExtratoChequesByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ExtratoCheques), jEntitySearch), jEntitySearch);
	
				if (result != null)
					return result.AsQueryable();
			}
		
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<ExtratoCheques> GetExtratoCheques()
		{
			// The service result is wrapped as IQueryable so the OData action can return it.
			return Context.GetExtratoChequesByEntitySearchNoAssociations().AsQueryable();
		}

		#endregion
		#region Relationships
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Filtro> GetExtratoCheques__Filtro(System.Guid key0 , string navigation)
		{
			return null;
		}

		#endregion
		#region CRUD
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<ExtratoCaixas> GetExtratoCaixasById([FromODataUri] Guid key0)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<ExtratoCaixas> GetExtratoCaixasByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (! jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			
				// The ExtratoCaixas search follows the same decode, parse and call order as the
				// other entities.
				IEnumerable<ExtratoCaixas> result = Context.GetExtratoCaixasByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ExtratoCaixas), jEntitySearch), jEntitySearch);
	
				if (result != null)
					return result.AsQueryable();
			}
		
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<ExtratoCaixas> GetExtratoCaixas()
		{
			// Unfiltered read of ExtratoCaixas through the shared Context.
			return Context.GetExtratoCaixasByEntitySearchNoAssociations().AsQueryable();
		}

		#endregion
		#region Relationships
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Filtro> GetExtratoCaixas__Filtro(System.Guid key0 , string navigation)
		{
			return null;
		}

		#endregion
		#region CRUD
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Conferencias> GetConferenciasById([FromODataUri] Guid key0)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Conferencias> GetConferenciasByEntitySearch([FromODataUri] string jEntitySearch)
		{
			// With a null or empty search, this returns null without touching Context, so the
			// service is not even created by this call.
			if (! jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			
				// The Conferencias search is parsed against typeof(Conferencias) before the
				// service is called.
				IEnumerable<Conferencias> result = Context.GetConferenciasByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Conferencias), jEntitySearch), jEntitySearch);
	
				if (result != null)
					return result.AsQueryable();
			}
		
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Conferencias> GetConferencias()
		{
			// Unfiltered read of Conferencias.
			return Context.GetConferenciasByEntitySearchNoAssociations().AsQueryable();
		}

		#endregion
		#region Relationships
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Filtro> GetConferencias__Filtro(System.Guid key0 , string navigation)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Pagamentos_Detalhes> GetConferencias__Pagamentos_Detalhes(System.Guid key0 , string navigation)
		{
			return null;
		}

		#endregion
		#region CRUD
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Detalhes> GetDetalhesById([FromODataUri] Guid key0)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Detalhes> GetDetalhesByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (! jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			
				// The Detalhes search is parsed against typeof(Detalhes), and the decoded text is
				// passed along with it.
				IEnumerable<Detalhes> result = Context.GetDetalhesByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Detalhes), jEntitySearch), jEntitySearch);
	
				if (result != null)
					return result.AsQueryable();
			}
		
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Detalhes> GetDetalhes()
		{
			// Unfiltered read of Detalhes through the shared Context.
			return Context.GetDetalhesByEntitySearchNoAssociations().AsQueryable();
		}

		#endregion
		#region Relationships
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Filtro> GetDetalhes__Filtro(System.Guid key0 , string navigation)
		{
			return null;
		}

		#endregion
		#region CRUD
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Pagamentos_Detalhes> GetPagamentos_DetalhesById([FromODataUri] Guid key0)
		{
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Pagamentos_Detalhes> GetPagamentos_DetalhesByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (! jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			
				// Pagamentos_Detalhes follows the same decode, parse and call sequence. A null
				// result falls through to the null return.
				IEnumerable<Pagamentos_Detalhes> result = Context.GetPagamentos_DetalhesByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Pagamentos_Detalhes), jEntitySearch), jEntitySearch);
	
				if (result != null)
					return result.AsQueryable();
			}
		
			return null;
		}
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Pagamentos_Detalhes> GetPagamentos_Detalhes()
		{
			// Unfiltered read of Pagamentos_Detalhes, wrapped with AsQueryable like the other
			// parameterless getters.
			return Context.GetPagamentos_DetalhesByEntitySearchNoAssociations().AsQueryable();
		}

		#endregion
		#region Relationships
		
		[BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
		public IQueryable<Conferencias> GetPagamentos_Detalhes__Conferencias(System.Guid key0 , string navigation)
		{
			return null;
		}


		#endregion
	}
}
