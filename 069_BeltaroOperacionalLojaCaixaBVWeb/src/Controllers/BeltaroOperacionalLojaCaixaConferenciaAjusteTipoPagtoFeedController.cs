/*
 * Exposes three entity sets of the payment-type conference and adjustment domain service as
 * read-only OData feeds: lookup by key, search, full listing, and navigation from one entity to
 * its related entities. Every action delegates to one lazily created domain service instance held
 * in _context and obtained through the Context property. Each action carries the authorization
 * attribute declared above, which builds a permission path ending in the action name, and the
 * class also carries the OData basic authentication filter. Single results are wrapped in
 * one-element arrays so that every action can return IQueryable, and lookups that find nothing
 * return null.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using System.Web.Http.ValueProviders;
using System.Data;
using Beltaro.Business;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Class that implements feed methods for operations in BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagto
	/// </summary>
	[Beltaro.Business.Tools.ODataBasicAuthenticationFilter()]
	public class BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoFeedController : ODataController
	{
		/// <summary>
		/// Backing field for Context; the navigation actions read it directly, so it must already
		/// be set by a call to Context earlier in the same method.
		/// </summary>
		private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.ConferenciaAjusteTipoPagtoDomainService _context;
		/// <summary>
		/// Class that implements the application context for operations
		/// </summary>
		public Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.ConferenciaAjusteTipoPagtoDomainService Context
		{
			// Creates the service on first access and reuses it for the rest of this controller
			// instance, so all reads in one request share one service.
			get
			{
				if (_context == null)
				{
					_context = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.ConferenciaAjusteTipoPagtoDomainService();
					// The flag is set once, right after creation, so every query made through this
					// property runs on a service with IsSecure set to true.
					_context.IsSecure = true;
				}
				return _context;
			}
		}
	
		#region Feeds

		#region LjvAtendimentoPgto

		/// <summary>
		/// Method that implements the operation BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoFeed/GetLjvAtendimentoPgtoById
		/// </summary>
		/// <param name="key0">Key</param>
		/// <returns>LjvAtendimentoPgto Entity</returns>
		[BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto> GetLjvAtendimentoPgtoById([FromODataUri] System.Int64 key0)
		{
			// The key is a 64-bit integer bound from the OData URI; for example a request for key
			// 42 calls GetLjvAtendimentoPgtoByKey(42).
			Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto _ljvAtendimentoPgto = Context.GetLjvAtendimentoPgtoByKey(key0);
			// A found entity becomes a one-element queryable; a missing one yields null rather
			// than an empty sequence.
			if (_ljvAtendimentoPgto != null)
				return new[] { _ljvAtendimentoPgto }.AsQueryable();
			else
				return null;
		}
	
		/// <summary>
		/// Method that implements the operation BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoFeed/GetLjvAtendimentoPgtoByEntitySearch 
		/// </summary>
		/// <param name="jEntitySearch">JEntitySearch</param>
		/// <returns>LjvAtendimentoPgto Collection</returns>
		[BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearch([FromODataUri] System.String jEntitySearch)
		{
			// Only a search string that passes the IsNullOrEmpty extension is decoded; otherwise
			// the action falls through to return null.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The URI carries the search as Base64 text holding UTF-8; for example "e30="
				// decodes to "{}". Text that is not valid Base64 makes Convert.FromBase64String
				// throw a FormatException.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The decoded text is passed twice: parsed into an EntitySearch for the
				// LjvAtendimentoPgto type with three false flags, and also as the raw string.
				IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto> result = Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			// Reached both for an empty search string and for a null result from the domain
			// service.
			return null;
		}
	
		/// <summary>
		/// Method that implements the operation BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoFeed/GetLjvAtendimentoPgto 
		/// </summary>
		/// <returns>LjvAtendimentoPgto Collection</returns>
		[BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto> GetLjvAtendimentoPgto()
		{
			// Same domain-service query as the search action, but given a null parsed search and
			// an empty search text instead of a decoded one.
			return Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(null, "").AsQueryable();
		}

		#region Navigations

		/// <summary>
		/// Method that implements the operation BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoFeed/GetLjvAtendimentoPgto/MovimentacoesCaixa 
		/// </summary>
		/// <param name="key0">Key</param>
		/// <param name="navigation">Navigation property</param>
		/// <returns>MovimentacoesCaixa Collection</returns>
		[BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.MovimentacoesCaixa> GetLjvAtendimentoPgto__MovimentacoesCaixa(System.Int64 key0, string navigation)
		{
			// Calling Context here also initializes _context, which FillDetails below receives.
			Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto ljvAtendimentoPgto = Context.GetLjvAtendimentoPgtoByKey(key0);
			// The navigation name is compared with == (ordinal and case-sensitive), so only the
			// exact text "MovimentacoesCaixaList" loads the related rows; any other value returns
			// null.
			if (ljvAtendimentoPgto != null && navigation == "MovimentacoesCaixaList")
			{
				// Fills only the MovimentacoesCaixa details of the loaded entity, with null
				// filters and depth 0, so the list read on the next line is populated before it is
				// returned.
				ljvAtendimentoPgto.FillDetails(_context, null, null, new[] { "MovimentacoesCaixa" }, 0);
				return ljvAtendimentoPgto.MovimentacoesCaixaList.AsQueryable();			
			}
			return null;
		}

		/// <summary>
		/// Method that implements the operation BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoFeed/GetLjvAtendimentoPgto/LjvAtendimentoPgtoAlteracao 
		/// </summary>
		/// <param name="key0">Key</param>
		/// <param name="navigation">Navigation property</param>
		/// <returns>LjvAtendimentoPgtoAlteracao Collection</returns>
		[BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgto__LjvAtendimentoPgtoAlteracao(System.Int64 key0, string navigation)
		{
			// As in the previous navigation, this call through Context guarantees _context is set
			// before FillDetails uses it.
			Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto ljvAtendimentoPgto = Context.GetLjvAtendimentoPgtoByKey(key0);
			// Only the exact navigation text "LjvAtendimentoPgtoAlteracaoList" is handled here.
			if (ljvAtendimentoPgto != null && navigation == "LjvAtendimentoPgtoAlteracaoList")
			{
				// Requests only the LjvAtendimentoPgtoAlteracao details, so other related lists of
				// the entity stay as they were loaded.
				ljvAtendimentoPgto.FillDetails(_context, null, null, new[] { "LjvAtendimentoPgtoAlteracao" }, 0);
				return ljvAtendimentoPgto.LjvAtendimentoPgtoAlteracaoList.AsQueryable();			
			}
			return null;
		}

		#endregion
		#endregion

		#region MovimentacoesCaixa

		/// <summary>
		/// Method that implements the operation BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoFeed/GetMovimentacoesCaixaById
		/// </summary>
		/// <param name="key0">Key</param>
		/// <returns>MovimentacoesCaixa Entity</returns>
		[BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.MovimentacoesCaixa> GetMovimentacoesCaixaById([FromODataUri] System.Guid key0)
		{
			//This entity does not have a unique identifier.
			return null;
		}
	
		/// <summary>
		/// Method that implements the operation BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoFeed/GetMovimentacoesCaixaByEntitySearch 
		/// </summary>
		/// <param name="jEntitySearch">JEntitySearch</param>
		/// <returns>MovimentacoesCaixa Collection</returns>
		[BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.MovimentacoesCaixa> GetMovimentacoesCaixaByEntitySearch([FromODataUri] System.String jEntitySearch)
		{
			// Same decode-and-search flow as the LjvAtendimentoPgto search, applied to
			// MovimentacoesCaixa.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// Here the domain service result is typed as IEnumerable, so AsQueryable below
				// wraps an in-memory sequence rather than passing through an existing query.
				IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.MovimentacoesCaixa> result = Context.GetMovimentacoesCaixaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.MovimentacoesCaixa), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}
	
		/// <summary>
		/// Method that implements the operation BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoFeed/GetMovimentacoesCaixa 
		/// </summary>
		/// <returns>MovimentacoesCaixa Collection</returns>
		[BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.MovimentacoesCaixa> GetMovimentacoesCaixa()
		{
			// Lists MovimentacoesCaixa through the search query with a null search object and
			// empty text.
			return Context.GetMovimentacoesCaixaByEntitySearchNoAssociations(null, "").AsQueryable();
		}

		#region Navigations

		/// <summary>
		/// Method that implements the operation BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoFeed/GetMovimentacoesCaixa/LjvAtendimentoPgto 
		/// </summary>
		/// <param name="key0">Key</param>
		/// <param name="navigation">Navigation property</param>
		/// <returns>LjvAtendimentoPgto Collection</returns>
		[BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto> GetMovimentacoesCaixa__LjvAtendimentoPgto(System.Guid key0, string navigation)
		{
			//This entity does not have a unique identifier.
			return null;
		}

		#endregion
		#endregion

		#region LjvAtendimentoPgtoAlteracao

		/// <summary>
		/// Method that implements the operation BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoFeed/GetLjvAtendimentoPgtoAlteracaoById
		/// </summary>
		/// <param name="key0">Key</param>
		/// <returns>LjvAtendimentoPgtoAlteracao Entity</returns>
		[BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoById([FromODataUri] System.Int32 key0)
		{
			// This entity set uses a 32-bit integer key, unlike the 64-bit key of
			// LjvAtendimentoPgto.
			Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao _ljvAtendimentoPgtoAlteracao = Context.GetLjvAtendimentoPgtoAlteracaoByKey(key0);
			// Returns a one-element queryable when found and null otherwise, matching the other
			// by-key action.
			if (_ljvAtendimentoPgtoAlteracao != null)
				return new[] { _ljvAtendimentoPgtoAlteracao }.AsQueryable();
			else
				return null;
		}
	
		/// <summary>
		/// Method that implements the operation BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoFeed/GetLjvAtendimentoPgtoAlteracaoByEntitySearch 
		/// </summary>
		/// <param name="jEntitySearch">JEntitySearch</param>
		/// <returns>LjvAtendimentoPgtoAlteracao Collection</returns>
		[BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearch([FromODataUri] System.String jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Base64 decoding to UTF-8 happens before parsing, so the parser and the domain
				// service both see the plain search text.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The EntitySearch is parsed against the LjvAtendimentoPgtoAlteracao type, so
				// field names in the search text are resolved against that entity.
				IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao> result = Context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}
	
		/// <summary>
		/// Method that implements the operation BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoFeed/GetLjvAtendimentoPgtoAlteracao 
		/// </summary>
		/// <returns>LjvAtendimentoPgtoAlteracao Collection</returns>
		[BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracao()
		{
			// Lists LjvAtendimentoPgtoAlteracao through the search query with a null search object
			// and empty text.
			return Context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(null, "").AsQueryable();
		}

		#region Navigations

		/// <summary>
		/// Method that implements the operation BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoFeed/GetLjvAtendimentoPgtoAlteracao/LjvAtendimentoPgto 
		/// </summary>
		/// <param name="key0">Key</param>
		/// <param name="navigation">Navigation property</param>
		/// <returns>LjvAtendimentoPgto Collection</returns>
		[BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto> GetLjvAtendimentoPgtoAlteracao__LjvAtendimentoPgto(System.Int32 key0, string navigation)
		{
			// Loads the child record by its 32-bit key; the Context access also initializes
			// _context for LoadParent below.
			Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgtoAlteracao ljvAtendimentoPgtoAlteracao = Context.GetLjvAtendimentoPgtoAlteracaoByKey(key0);
			// This navigation points to a single parent, so the expected name is
			// "LjvAtendimentoPgto" without the List suffix the collection navigations use.
			if (ljvAtendimentoPgtoAlteracao != null && navigation == "LjvAtendimentoPgto")
			{
				// Loads the parent entity onto the child through the shared service so the
				// LjvAtendimentoPgto property read next is filled.
				ljvAtendimentoPgtoAlteracao.LoadParent(_context);
				// The single parent is wrapped in a one-element array to fit the IQueryable return
				// type shared by all feed actions.
				return new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto.LjvAtendimentoPgto[]{ljvAtendimentoPgtoAlteracao.LjvAtendimentoPgto}.AsQueryable();
			}
			// Returned when the key finds no record or the navigation name does not match.
			return null;
		}

		#endregion
		#endregion

		#endregion
	}
}
