/*
 * Serves payment-condition records and their filter records as an OData feed, and every action
 * first passes an authorization check tied to its own action name. All actions share one domain
 * service per controller instance, created on first use. Key lookups wrap the single result in a
 * one-element queryable, or return null when nothing is found. Search actions take a
 * Base64-encoded UTF-8 entity-search text, decode it, parse it against the target type, and pass
 * both the parsed and the raw text to the service. Navigation actions load a record by key, then
 * fill its filter list or load its parent.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;

using System.Data;
using System.Data.SqlClient;

using System.Dynamic;

using Newtonsoft.Json;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
	public class BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
	{
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
		{
			// The permission string joins fixed module and controller segments with the action
			// name, so each action is checked on its own and renaming an action changes which
			// permission it needs.
			return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, $"Beltaro.Operacional.Loja.Apoio.BV#BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicao#BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicao/{actionContext.ActionDescriptor.ActionName}");
		}
	}

	[Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoFeedController : ODataController
	{
		/// <summary>
		/// Null until Context is first read; the navigation actions read this field directly and
		/// rely on Context having been called earlier in the same method.
		/// </summary>
		CondicaoPagtoCompraPorCondicaoDomainService _context;
		
		public CondicaoPagtoCompraPorCondicaoDomainService Context
		{
			get
			{
				// Built lazily and flagged IsSecure before it is first returned, so every service
				// call made through Context sees the flag already set.
				if (_context == null)
				{
					_context = new CondicaoPagtoCompraPorCondicaoDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		}

		[BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
		public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoById([FromODataUri] Int32 key0)
		{				
			LnfCondicaoPagamento lnfcondicaopagamento = Context.GetLnfCondicaoPagamentoByKey(key0);
			// A missing key yields null rather than an empty queryable.
			if (lnfcondicaopagamento != null)
				return (new LnfCondicaoPagamento[] { lnfcondicaopagamento }).AsQueryable();
			else	
				return null;
		}

		[BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
		public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			// Null or empty input skips decoding and returns null.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Convert.FromBase64String throws FormatException on text that is not valid
				// Base64, so malformed input fails here before any search runs.
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The decoded text is passed a second time next to its parsed form.
				var lnfcondicaopagamentos = Context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamento), jEntitySearch), jEntitySearch);
				if (lnfcondicaopagamentos != null)
					return lnfcondicaopagamentos.AsQueryable();
			}
			return null;
		}

		[BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
		public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamento()
		{
			// Passing null as the search asks the service for the unfiltered set.
			return Context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(null).AsQueryable();
		}

		[BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
		public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamento__LnfCondicaoPagamentoFiltro(Int32 key0, string navigation)
		{				
			LnfCondicaoPagamento lnfcondicaopagamento = Context.GetLnfCondicaoPagamentoByKey(key0);
			// The navigation name must match exactly, since == compares case-sensitively; any
			// other value, or an unknown key, returns null.
			if (lnfcondicaopagamento != null && navigation == "LnfCondicaoPagamentoFiltroList")
			{
				// Only the filter child collection is filled; _context is non-null here because
				// Context was read just above.
				lnfcondicaopagamento.FillDetails(_context, null, null, new [] { "LnfCondicaoPagamentoFiltro" });
				return lnfcondicaopagamento.LnfCondicaoPagamentoFiltroList.AsQueryable();
			}	
			return null;
		}		
		
		[BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
		public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroById([FromODataUri] Int32 key0)
		{				
			LnfCondicaoPagamentoFiltro lnfcondicaopagamentofiltro = Context.GetLnfCondicaoPagamentoFiltroByKey(key0);
			if (lnfcondicaopagamentofiltro != null)
				return (new LnfCondicaoPagamentoFiltro[] { lnfcondicaopagamentofiltro }).AsQueryable();
			else	
				return null;
		}

		[BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
		public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// Same decode-parse-search sequence as the payment-condition search, typed for
				// filter records.
				var lnfcondicaopagamentofiltros = Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltro), jEntitySearch), jEntitySearch);
				if (lnfcondicaopagamentofiltros != null)
					return lnfcondicaopagamentofiltros.AsQueryable();
			}
			return null;
		}

		[BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
		public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltro()
		{
			return Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(null).AsQueryable();
		}

		[BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
		public IQueryable<LnfCondicaoPagamentoFiltroParentComposition> GetLnfCondicaoPagamentoFiltroParentComposition()
		{
			return Context.GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations(null).AsQueryable();
		}

		[BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
		public IQueryable<LnfCondicaoPagamentoFiltroParentComposition> GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// Type prefixes are rewritten so a search written for a filter or a payment
				// condition parses against the composition type, e.g. "LnfCondicaoPagamento{"
				// becomes "LnfCondicaoPagamentoFiltroParentComposition{"; the two patterns do not
				// overlap, so their order does not change the result.
				jEntitySearch = jEntitySearch.Replace("LnfCondicaoPagamentoFiltro{", "LnfCondicaoPagamentoFiltroParentComposition{");
				jEntitySearch = jEntitySearch.Replace("LnfCondicaoPagamento{", "LnfCondicaoPagamentoFiltroParentComposition{");
				var lnfcondicaopagamentofiltroparentcompositions = Context.GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltroParentComposition), jEntitySearch), jEntitySearch);
				if (lnfcondicaopagamentofiltroparentcompositions != null)
					return lnfcondicaopagamentofiltroparentcompositions.AsQueryable();
			}
			return null;
		}

		[BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoControllerAuthorize]
		public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoFiltro__LnfCondicaoPagamento(Int32 key0, string navigation)
		{				
			LnfCondicaoPagamentoFiltro lnfcondicaopagamentofiltro = Context.GetLnfCondicaoPagamentoFiltroByKey(key0);
			// The navigation name must equal "LnfCondicaoPagamento" exactly; anything else returns
			// null.
			if (lnfcondicaopagamentofiltro != null && navigation == "LnfCondicaoPagamento")
			{
				// LoadParent fills the parent property through the service created by the Context
				// read just above.
				lnfcondicaopagamentofiltro.LoadParent(_context);
				return (new LnfCondicaoPagamento[] { lnfcondicaopagamentofiltro.LnfCondicaoPagamento }).AsQueryable();
			}	
			return null;
		}		
		
	}
}
