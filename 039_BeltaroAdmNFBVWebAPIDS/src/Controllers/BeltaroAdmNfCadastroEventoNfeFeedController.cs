/*
 * Serves read-only OData GET endpoints for three related entity types: LnfNotaFiscalEvento and its
 * two child types, LnfNotaFiscalItemEvento and LnfNotaFiscalItemSaida. Each type has a by-key
 * lookup, a Base64 JSON search, a listing with no criteria, and navigation between parent and
 * children. Every action gets its data through the lazily created Context, so all calls made on
 * one controller instance share one domain service. Authentication is a class-level filter, and
 * each action also carries the authorize attribute defined at the end, which builds the permission
 * it checks from the action name. Lookups, searches and navigations that find nothing return null.
 */
namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	using Breeze.WebApi2;
	using Beltaro.Adm.NF.BV.CadastroEventoNfe;
	using Beltaro.Business.Tools;
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Net.Http;
	using System.Text;
	using System.Web.Http;
	using System.Web.Http.Controllers;
	using System.Web.Http.Filters;
	using System.Web.Http.OData; 

	/// <summary>
	/// Placed on the class, so it covers every action below; the per-action authorize attribute is
	/// a separate check.
	/// </summary>
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmNfCadastroEventoNfeFeedController : ODataController
	{
		/// <summary>
		/// Backing field for Context; the navigation actions read this field directly, which only
		/// works because they touch Context first.
		/// </summary>
		private CadastroEventoNfeDomainService _context;
		
		public CadastroEventoNfeDomainService Context 
		{
			get 
			{
				// Created on first access and reused for the rest of this controller instance's
				// lifetime.
				if (_context == null)
				{
					_context = new CadastroEventoNfeDomainService();
					// Set before the instance is returned, so no caller ever gets a service with
					// IsSecure unset.
					_context.IsSecure = true;
				}

				return _context;
			}
		}

		#region Odata Actions

		#region LnfNotaFiscalEvento

		// Http://localhost:63465/OData/BeltaroAdmNfCadastroEventoNfeFeed.svc/LnfNotaFiscalEvento(20)
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize]
		public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalEventoById([FromODataUri] long key0)
		{
			// Wrapping the single match in a one-element list gives it the same IQueryable return
			// type as the collection actions; a missing key gives null, not an empty list.
			var lnfNotaFiscalEvento = Context.GetLnfNotaFiscalEventoByKey(key0);

			if (lnfNotaFiscalEvento != null)
				return new List<LnfNotaFiscalEvento>() { lnfNotaFiscalEvento }.AsQueryable();

			return null;
		}

		// Http://localhost:63465/OData/BeltaroAdmNfCadastroEventoNfeFeed.svc/GetLnfNotaFiscalEventoByEntitySearch?jEntitySearch='JSonBase64'   
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize]
		public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalEventoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			// Null or empty input skips decoding and returns null.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The parameter is replaced by its decoded UTF-8 JSON, so the parsed EntitySearch
				// and the raw text passed next both come from the same string. Input that is not
				// valid Base64 makes Convert.FromBase64String throw FormatException, which is not
				// caught here.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// por hora, não considerando paginação
				var lnfNotaFiscalEvento = Context.GetLnfNotaFiscalEventoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEvento), jEntitySearch), jEntitySearch);
				if (lnfNotaFiscalEvento != null)
					return lnfNotaFiscalEvento.AsQueryable();
			}

			return null;
		}
		
		// Http://localhost:63465/OData/BeltaroAdmNfCadastroEventoNfeFeed.svc/LnfNotaFiscalEvento
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize]
		public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalEvento()
		{
			// Uses the parameterless search overload, so nothing from the request narrows the
			// result.
			return Context.GetLnfNotaFiscalEventoByEntitySearchNoAssociations().AsQueryable();
		}

		// Http://localhost:63465/OData/BeltaroAdmNfCadastroEventoNfeFeed.svc/LnfNotaFiscalEvento(20)/LnfNotaFiscalItemEventoList  
 		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize]
		public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalEvento__LnfNotaFiscalItemEvento(long key0, string navigation)
		{
			// This call through Context also creates the service, which the later FillDetails call
			// reads through the _context field; if that field were read first, it would be null on
			// a fresh controller.
			var lnfNotaFiscalEvento = Context.GetLnfNotaFiscalEventoByKey(key0);

			// The navigation segment must match the property name exactly, since string == is
			// ordinal and case-sensitive. For LnfNotaFiscalEvento(20)/LnfNotaFiscalItemEventoList,
			// key0 is 20 and navigation is "LnfNotaFiscalItemEventoList"; any other segment
			// returns null.
			if (lnfNotaFiscalEvento != null && navigation == "LnfNotaFiscalItemEventoList")
			{
				// Only the detail named in the array is requested before the list property is
				// read.
				lnfNotaFiscalEvento.FillDetails(_context, null, null, new string[] { "LnfNotaFiscalItemEvento" });
				return lnfNotaFiscalEvento.LnfNotaFiscalItemEventoList.AsQueryable();
			}

			return null;
		}
  
 		// Http://localhost:63465/OData/BeltaroAdmNfCadastroEventoNfeFeed.svc/LnfNotaFiscalEvento(20)/LnfNotaFiscalItemSaidaList  
 		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize]
		public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalEvento__LnfNotaFiscalItemSaida(long key0, string navigation)
		{
			var lnfNotaFiscalEvento = Context.GetLnfNotaFiscalEventoByKey(key0);

			if (lnfNotaFiscalEvento != null && navigation == "LnfNotaFiscalItemSaidaList")
			{
				// Same pattern as the item-event navigation, this time naming only
				// "LnfNotaFiscalItemSaida".
				lnfNotaFiscalEvento.FillDetails(_context, null, null, new string[] { "LnfNotaFiscalItemSaida" });
				return lnfNotaFiscalEvento.LnfNotaFiscalItemSaidaList.AsQueryable();
			}

			return null;
		}
  
 		#endregion LnfNotaFiscalEvento

		#region LnfNotaFiscalItemEvento

		// Http://localhost:63465/OData/BeltaroAdmNfCadastroEventoNfeFeed.svc/LnfNotaFiscalItemEvento(20)
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize]
		public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalItemEventoById([FromODataUri] long key0)
		{
			var lnfNotaFiscalItemEvento = Context.GetLnfNotaFiscalItemEventoByKey(key0);

			if (lnfNotaFiscalItemEvento != null)
				return new List<LnfNotaFiscalItemEvento>() { lnfNotaFiscalItemEvento }.AsQueryable();

			return null;
		}

		// Http://localhost:63465/OData/BeltaroAdmNfCadastroEventoNfeFeed.svc/GetLnfNotaFiscalItemEventoByEntitySearch?jEntitySearch='JSonBase64'   
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize]
		public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalItemEventoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Same decoding as in the LnfNotaFiscalEvento search, but parsed against the
				// LnfNotaFiscalItemEvento type.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// por hora, não considerando paginação
				var lnfNotaFiscalItemEvento = Context.GetLnfNotaFiscalItemEventoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEvento), jEntitySearch), jEntitySearch);
				if (lnfNotaFiscalItemEvento != null)
					return lnfNotaFiscalItemEvento.AsQueryable();
			}

			return null;
		}
		
		// Http://localhost:63465/OData/BeltaroAdmNfCadastroEventoNfeFeed.svc/LnfNotaFiscalItemEvento
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize]
		public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalItemEvento()
		{
			return Context.GetLnfNotaFiscalItemEventoByEntitySearchNoAssociations().AsQueryable();
		}

 		// Http://localhost://BeltaroAdmNfCadastroEventoNfeFeed.svc/LnfNotaFiscalItemEvento(20)/LnfNotaFiscalEvento   
 		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize]
		public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalItemEvento__LnfNotaFiscalEvento(long key0, string navigation)
		{
			var lnfNotaFiscalItemEvento = Context.GetLnfNotaFiscalItemEventoByKey(key0);
			// Navigation from a child uses the singular segment "LnfNotaFiscalEvento", unlike the
			// parent's segments, which end in "List".
			if (lnfNotaFiscalItemEvento != null && navigation == "LnfNotaFiscalEvento")
			{
				// LoadParent gets the service through the _context field, which the Context call
				// above has already created; the parent property is read only after this call.
				lnfNotaFiscalItemEvento.LoadParent(_context);
				return new List<LnfNotaFiscalEvento>() { lnfNotaFiscalItemEvento.LnfNotaFiscalEvento }.AsQueryable();
			}

			return null;
		}
 		
 		#endregion LnfNotaFiscalItemEvento

		#region LnfNotaFiscalItemSaida

		// Http://localhost:63465/OData/BeltaroAdmNfCadastroEventoNfeFeed.svc/LnfNotaFiscalItemSaida(20)
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize]
		public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaById([FromODataUri] long key0)
		{
			var lnfNotaFiscalItemSaida = Context.GetLnfNotaFiscalItemSaidaByKey(key0);

			if (lnfNotaFiscalItemSaida != null)
				return new List<LnfNotaFiscalItemSaida>() { lnfNotaFiscalItemSaida }.AsQueryable();

			return null;
		}

		// Http://localhost:63465/OData/BeltaroAdmNfCadastroEventoNfeFeed.svc/GetLnfNotaFiscalItemSaidaByEntitySearch?jEntitySearch='JSonBase64'   
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize]
		public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// por hora, não considerando paginação
				var lnfNotaFiscalItemSaida = Context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaida), jEntitySearch), jEntitySearch);
				if (lnfNotaFiscalItemSaida != null)
					return lnfNotaFiscalItemSaida.AsQueryable();
			}

			return null;
		}
		
		// Http://localhost:63465/OData/BeltaroAdmNfCadastroEventoNfeFeed.svc/LnfNotaFiscalItemSaida
		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize]
		public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaida()
		{
			return Context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations().AsQueryable();
		}

 		// Http://localhost://BeltaroAdmNfCadastroEventoNfeFeed.svc/LnfNotaFiscalItemSaida(20)/LnfNotaFiscalEvento   
 		[BeltaroAdmNfCadastroEventoNfeControllerAuthorize]
		public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalItemSaida__LnfNotaFiscalEvento(long key0, string navigation)
		{
			var lnfNotaFiscalItemSaida = Context.GetLnfNotaFiscalItemSaidaByKey(key0);
			// Same child-to-parent navigation as for LnfNotaFiscalItemEvento, and it likewise
			// needs Context to be touched before _context is used.
			if (lnfNotaFiscalItemSaida != null && navigation == "LnfNotaFiscalEvento")
			{
				lnfNotaFiscalItemSaida.LoadParent(_context);
				return new List<LnfNotaFiscalEvento>() { lnfNotaFiscalItemSaida.LnfNotaFiscalEvento }.AsQueryable();
			}

			return null;
		}
 		
 		#endregion LnfNotaFiscalItemSaida
 		
 		#endregion Odata Actions
	}

	/// <summary>
	/// Applied to each action as [BeltaroAdmNfCadastroEventoNfeControllerAuthorize], with the
	/// Attribute suffix dropped in use.
	/// </summary>
	public class BeltaroAdmNfCadastroEventoNfeControllerAuthorizeAttribute : AuthorizeAttribute
	{
		/// <summary>
		/// When CheckAuthorization returns false, the base AuthorizeAttribute treats the request as
		/// unauthorized and the action does not run.
		/// </summary>
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			// The permission key is
			// "Beltaro.Adm.NF.BV#BeltaroAdmNfCadastroEventoNfe#BeltaroAdmNfCadastroEventoNfe/"
			// plus the action name; for example, GetLnfNotaFiscalEvento checks
			// "...#BeltaroAdmNfCadastroEventoNfe/GetLnfNotaFiscalEvento". Renaming an action
			// changes the permission it needs.
			return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfCadastroEventoNfe", actionContext.ActionDescriptor.ActionName));
		}
	}
}
