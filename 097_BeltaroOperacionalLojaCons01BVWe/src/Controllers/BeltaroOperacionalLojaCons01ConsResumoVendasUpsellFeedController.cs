/*
 * Exposes a set of read-only sales summary views as OData feeds, one region per view, each with a
 * keyed lookup, a search, a full listing and a navigation to VResumoVendasFiltro. All data comes
 * from one ConsResumoVendasUpsellDomainService that the Context property creates on first use and
 * keeps for the rest of the controller instance's life. A search request carries Base64 text that
 * is decoded to UTF-8, parsed into an EntitySearch for the view's type and sent to the service
 * together with the decoded text, and the returned rows are wrapped with AsQueryable. Only
 * VResumoVendas_Venda has an Int64 key and answers keyed and navigation requests from the service;
 * the Guid-keyed lookups and navigations of the other views return null without calling it.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Operacional.Loja.Cons01.BV;

using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;
using Beltaro.Business.Tools;
using Beltaro.Tools;

/// <summary>
/// This class-level filter attribute covers every action below, and each action also carries its
/// own authorize attribute, so both are attached to every request this controller serves.
/// </summary>
[ODataBasicAuthenticationFilter]

public class BeltaroOperacionalLojaCons01ConsResumoVendasUpsellFeedController : ODataController
{
	/// <summary>
	/// Backing field for Context. It is null until Context is first read, and the Venda navigation
	/// action reads it directly, which works only because Context was touched earlier in that same
	/// action.
	/// </summary>
	private ConsResumoVendasUpsellDomainService _context;
	/// <summary>
	/// Lazily created domain service shared by every action on this controller instance. Actions
	/// that never read it, such as the Guid-keyed lookups, never cause a service to be built.
	/// </summary>
	public ConsResumoVendasUpsellDomainService Context
	{
		get { 
			// Creation happens at most once per instance on this path, so later reads get the same
			// object and its state, including the IsSecure setting.
			if (_context == null) {
				_context = new ConsResumoVendasUpsellDomainService();
				// The flag is set before the field is first returned, so no action ever receives a
				// service on which IsSecure has not been set to true.
				_context.IsSecure = true;
			}
			// Every read after the first returns the cached instance, not a new one.
			return _context; 
		}
	}
	

    #region Get VResumoVendas_Loja

	/// <summary>
	/// Keyed lookup for the Loja view: the Guid key is not used and the service is never called.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaById([FromODataUri] Guid key0)
	{
		// Null is returned for every key, so an existing and a missing key give the same answer.
		return null;
	}

	/// <summary>
	/// Search over the Loja view. The caller sends the search as Base64 text, and it is turned back
	/// into UTF-8 before parsing; for example the parameter "e30=" becomes the text "{}".
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaByEntitySearch([FromODataUri] string jEntitySearch)
	{
		// If this check fails, nothing is decoded or queried and the method falls through to the
		// final null.
		if (!jEntitySearch.IsNullOrEmpty()) {
			// The parameter is overwritten with its decoded form. Convert.FromBase64String throws
			// FormatException when the text is not valid Base64, so a malformed parameter ends in
			// an exception rather than a null result.
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			// The decoded text is used twice: it is parsed into an EntitySearch bound to
			// VResumoVendas_Loja with three false flags, and it is also passed on unparsed. The
			// decode above must come first, otherwise both would receive Base64 text.
			var r = this.Context.GetVResumoVendas_LojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Loja), jEntitySearch, false, false, false), jEntitySearch);
			// A non-null result is wrapped as IQueryable over the rows already returned;
			// AsQueryable issues no new query against the service.
			if (r != null) return r.AsQueryable<VResumoVendas_Loja>();
		}
		
		// Reached both for an empty parameter and for a null result from the service.
		return null;
	}

	/// <summary>
	/// Unfiltered Loja listing.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Loja> GetVResumoVendas_Loja()
	{
		// The null search is cast to string so the call binds to the string overload instead of
		// the EntitySearch overload used by the search action. The result is not null-checked
		// here, and Queryable.AsQueryable throws ArgumentNullException on a null source.
		return Context.GetVResumoVendas_LojaByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// Navigation from a Loja row to VResumoVendasFiltro; both the key and the navigation name are
	/// ignored.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_Loja__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		// Null for every key and navigation name, without creating the domain service.
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_Data

	/// <summary>
	/// Keyed lookup for the Data view; the Guid is not consulted.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataById([FromODataUri] Guid key0)
	{
		// Always null, with no service call.
		return null;
	}

	/// <summary>
	/// Search over the Data view, following the same decode, parse and query steps as the Loja
	/// search.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataByEntitySearch([FromODataUri] string jEntitySearch)
	{
		// An empty search parameter skips decoding and leads straight to the final null.
		if (!jEntitySearch.IsNullOrEmpty()) {
			// Base64 to bytes, then bytes to a UTF-8 string; invalid Base64 throws here before any
			// query runs.
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			// The EntitySearch is built for VResumoVendas_Data, so the parsed search is tied to
			// this view's type.
			var r = this.Context.GetVResumoVendas_DataByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Data), jEntitySearch, false, false, false), jEntitySearch);
			// Only a non-null result becomes a queryable; otherwise execution continues to the
			// null below.
			if (r != null) return r.AsQueryable<VResumoVendas_Data>();
		}
		
		// Fallback for an empty parameter or a null service result.
		return null;
	}

	/// <summary>
	/// Full Data listing with no search applied.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Data> GetVResumoVendas_Data()
	{
		// The string-typed null selects the text overload with empty search text; a null from the
		// service would make AsQueryable throw.
		return Context.GetVResumoVendas_DataByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// Navigation for Data rows ignores its arguments.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_Data__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		// Always null.
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_FaixaHoraria

	/// <summary>
	/// FaixaHoraria keyed lookup; the key is unused.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaById([FromODataUri] Guid key0)
	{
		// No service access, so no domain service is created for this request.
		return null;
	}

	/// <summary>
	/// FaixaHoraria search: Base64 parameter, decoded and parsed for VResumoVendas_FaixaHoraria.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByEntitySearch([FromODataUri] string jEntitySearch)
	{
		// Guards the decode; an empty parameter returns null.
		if (!jEntitySearch.IsNullOrEmpty()) {
			// Decoding must happen before parsing, because the parse and the service both receive
			// this reassigned text.
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			// Both the parsed EntitySearch and the raw decoded text reach the service.
			var r = this.Context.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_FaixaHoraria), jEntitySearch, false, false, false), jEntitySearch);
			// A non-null list is returned as an in-memory queryable.
			if (r != null) return r.AsQueryable<VResumoVendas_FaixaHoraria>();
		}
		
		// Empty input or a null service result ends here.
		return null;
	}

	/// <summary>
	/// Lists every FaixaHoraria row.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHoraria()
	{
		// Calls the string overload with null and empty text; the result is passed to AsQueryable
		// without a null check.
		return Context.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// FaixaHoraria navigation; the arguments are not read.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_FaixaHoraria__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		// Returns null for any input.
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_Atributo01

	/// <summary>
	/// Atributo01 keyed lookup; the Guid key is ignored.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ById([FromODataUri] Guid key0)
	{
		return null;
	}

	/// <summary>
	/// Atributo01 search, decoded from Base64 as UTF-8 and parsed for VResumoVendas_Atributo01.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByEntitySearch([FromODataUri] string jEntitySearch)
	{
		// Skips all work when the parameter fails the emptiness check.
		if (!jEntitySearch.IsNullOrEmpty()) {
			// Throws FormatException on invalid Base64.
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			// The same decoded string feeds both the parser and the service's second argument.
			var r = this.Context.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Atributo01), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_Atributo01>();
		}
		
		return null;
	}

	/// <summary>
	/// Unfiltered Atributo01 rows via the string overload with null search text.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01()
	{
		return Context.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// Atributo01 navigation returns null regardless of key or name.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_Atributo01__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_Vendedor

	/// <summary>
	/// Vendedor keyed lookup; the Guid key is not used and the result is null.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorById([FromODataUri] Guid key0)
	{
		return null;
	}

	/// <summary>
	/// Vendedor search through the shared decode, parse and query sequence.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByEntitySearch([FromODataUri] string jEntitySearch)
	{
		if (!jEntitySearch.IsNullOrEmpty()) {
			// Converts the Base64 parameter to text before it is parsed or passed on.
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			// Parsed against VResumoVendas_Vendedor with all three flags false.
			var r = this.Context.GetVResumoVendas_VendedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Vendedor), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_Vendedor>();
		}
		
		return null;
	}

	/// <summary>
	/// Full Vendedor listing; a null service result would make AsQueryable throw.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_Vendedor()
	{
		return Context.GetVResumoVendas_VendedorByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// Vendedor navigation; null for any arguments.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_Vendedor__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_Sku

	/// <summary>
	/// Sku keyed lookup; returns null without reading the key.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuById([FromODataUri] Guid key0)
	{
		return null;
	}

	/// <summary>
	/// Sku search: decode, parse for VResumoVendas_Sku, query, wrap.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuByEntitySearch([FromODataUri] string jEntitySearch)
	{
		if (!jEntitySearch.IsNullOrEmpty()) {
			// Decoding must precede the parse because the reassigned text is what both consumers
			// see.
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			// The service receives the structured search and the original decoded text together.
			var r = this.Context.GetVResumoVendas_SkuByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Sku), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_Sku>();
		}
		
		return null;
	}

	/// <summary>
	/// Lists every Sku row through the string overload.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Sku> GetVResumoVendas_Sku()
	{
		return Context.GetVResumoVendas_SkuByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// Sku navigation; null for any input.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_Sku__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_Operador

	/// <summary>
	/// Operador keyed lookup; the key is unused and null is returned.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorById([FromODataUri] Guid key0)
	{
		return null;
	}

	/// <summary>
	/// Operador search, built for VResumoVendas_Operador from the decoded Base64 text.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByEntitySearch([FromODataUri] string jEntitySearch)
	{
		if (!jEntitySearch.IsNullOrEmpty()) {
			// Invalid Base64 throws here rather than yielding null.
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			var r = this.Context.GetVResumoVendas_OperadorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Operador), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_Operador>();
		}
		
		return null;
	}

	/// <summary>
	/// Full Operador listing without a null check on the service result.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Operador> GetVResumoVendas_Operador()
	{
		return Context.GetVResumoVendas_OperadorByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// Operador navigation; both arguments are ignored.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_Operador__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_Venda

	/// <summary>
	/// The only view here keyed by Int64, and the only keyed lookup that queries the service.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaById([FromODataUri] Int64 key0)
	{
		// Reading Context here creates the service if this is its first use in the request.
		var res = Context.GetVResumoVendas_VendaByKey(key0); 
		// A found row is wrapped in a one-element array to fit the IQueryable return type; for
		// example an existing key 42 yields a sequence holding exactly that row.
		if (res != null) return new[] { res }.AsQueryable();
		// A key with no row gives null rather than an empty sequence.
		return null;
	}

	/// <summary>
	/// Venda search; same decode, parse and query steps, typed for VResumoVendas_Venda.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByEntitySearch([FromODataUri] string jEntitySearch)
	{
		if (!jEntitySearch.IsNullOrEmpty()) {
			// Converts the Base64 parameter to UTF-8 text; malformed input throws FormatException.
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			// The EntitySearch is parsed for VResumoVendas_Venda and passed with the decoded text.
			var r = this.Context.GetVResumoVendas_VendaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Venda), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_Venda>();
		}
		
		return null;
	}

	/// <summary>
	/// Full Venda listing via the string overload with null search and empty text.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Venda> GetVResumoVendas_Venda()
	{
		return Context.GetVResumoVendas_VendaByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// The one navigation action that returns data: it loads the VResumoVendasFiltro parent of a
	/// Venda row found by its Int64 key.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_Venda__VResumoVendasFiltro(System.Int64 key0, string navigation)
	{
		// Going through Context here also ensures the backing field is set before it is read
		// directly two lines below.
		var entity = Context.GetVResumoVendas_VendaByKey(key0); 
		// The navigation name is compared with ==, which is exact and case-sensitive, so
		// "vresumovendasfiltro" returns null, as does a key with no row.
		if (entity != null && (navigation == "VResumoVendasFiltro")) {
			// LoadParent receives the same service instance that fetched the entity, and it runs
			// before the VResumoVendasFiltro property is read.
			entity.LoadParent(_context);
			// Always a one-element sequence; if the parent is still null after loading, the
			// sequence holds a single null rather than being empty.
			return new[] {entity.VResumoVendasFiltro}.AsQueryable();
		} else
			return null;
	}
	#endregion
	

    #region Get VResumoVendas_Cancelamento

	/// <summary>
	/// Cancelamento keyed lookup; the Guid key is ignored.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoById([FromODataUri] Guid key0)
	{
		return null;
	}

	/// <summary>
	/// Cancelamento search through the shared decode, parse and query sequence.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByEntitySearch([FromODataUri] string jEntitySearch)
	{
		if (!jEntitySearch.IsNullOrEmpty()) {
			// Decodes before parsing so both consumers receive plain text.
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			// Parsed for VResumoVendas_Cancelamento; a null result falls through to null.
			var r = this.Context.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Cancelamento), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_Cancelamento>();
		}
		
		return null;
	}

	/// <summary>
	/// Full Cancelamento listing; the service result is not null-checked.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_Cancelamento()
	{
		return Context.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// Cancelamento navigation; always null.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_Cancelamento__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_Devolucao

	/// <summary>
	/// Devolucao keyed lookup; no query and a null result.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoById([FromODataUri] Guid key0)
	{
		return null;
	}

	/// <summary>
	/// Devolucao search, decoded from Base64 and parsed for VResumoVendas_Devolucao.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByEntitySearch([FromODataUri] string jEntitySearch)
	{
		if (!jEntitySearch.IsNullOrEmpty()) {
			// Malformed Base64 throws here.
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			var r = this.Context.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Devolucao), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_Devolucao>();
		}
		
		return null;
	}

	/// <summary>
	/// Full Devolucao listing through the string overload.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_Devolucao()
	{
		return Context.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// Devolucao navigation ignores its arguments.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_Devolucao__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_OperacaoVenda

	/// <summary>
	/// OperacaoVenda keyed lookup; returns null for any key.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaById([FromODataUri] Guid key0)
	{
		return null;
	}

	/// <summary>
	/// OperacaoVenda search, with the same steps as the other views.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByEntitySearch([FromODataUri] string jEntitySearch)
	{
		if (!jEntitySearch.IsNullOrEmpty()) {
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			// The parsed search and the decoded text both go to the service.
			var r = this.Context.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_OperacaoVenda), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_OperacaoVenda>();
		}
		
		return null;
	}

	/// <summary>
	/// Unfiltered OperacaoVenda rows.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVenda()
	{
		return Context.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// OperacaoVenda navigation; always null.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_OperacaoVenda__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_TipoPagamento

	/// <summary>
	/// TipoPagamento keyed lookup; the key is unused.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoById([FromODataUri] Guid key0)
	{
		return null;
	}

	/// <summary>
	/// TipoPagamento search over Base64-encoded search text.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoByEntitySearch([FromODataUri] string jEntitySearch)
	{
		if (!jEntitySearch.IsNullOrEmpty()) {
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			// Parsed for VResumoVendas_TipoPagamento before the query.
			var r = this.Context.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamento), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_TipoPagamento>();
		}
		
		return null;
	}

	/// <summary>
	/// Full TipoPagamento listing; a null service result would throw in AsQueryable.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamento()
	{
		return Context.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// TipoPagamento navigation returns null.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_TipoPagamento__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_TipoPagamentoPorTerminal

	/// <summary>
	/// Keyed lookup for the per-terminal payment view; the key is ignored.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalById([FromODataUri] Guid key0)
	{
		return null;
	}

	/// <summary>
	/// Search for VResumoVendas_TipoPagamentoPorTerminal, decoded then parsed.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearch([FromODataUri] string jEntitySearch)
	{
		if (!jEntitySearch.IsNullOrEmpty()) {
			// The parameter is replaced by its UTF-8 decoding; invalid Base64 throws.
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			var r = this.Context.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamentoPorTerminal), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_TipoPagamentoPorTerminal>();
		}
		
		return null;
	}

	/// <summary>
	/// Full per-terminal payment listing via the string overload.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminal()
	{
		return Context.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// Navigation for this view; both arguments are unused.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_TipoPagamentoPorTerminal__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_TipoPagamentoDetalhado

	/// <summary>
	/// Keyed lookup for the detailed payment view; null without a query.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoById([FromODataUri] Guid key0)
	{
		return null;
	}

	/// <summary>
	/// Search for VResumoVendas_TipoPagamentoDetalhado through the shared sequence.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearch([FromODataUri] string jEntitySearch)
	{
		if (!jEntitySearch.IsNullOrEmpty()) {
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			// Only a non-null service result is wrapped on the next line.
			var r = this.Context.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamentoDetalhado), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_TipoPagamentoDetalhado>();
		}
		
		return null;
	}

	/// <summary>
	/// Full detailed payment listing.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhado()
	{
		return Context.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// Navigation for detailed payment rows; always null.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_TipoPagamentoDetalhado__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_DevolucaoPorDia

	/// <summary>
	/// DevolucaoPorDia keyed lookup; the Guid key is not read.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaById([FromODataUri] Guid key0)
	{
		return null;
	}

	/// <summary>
	/// DevolucaoPorDia search, parsed for its own type after decoding.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByEntitySearch([FromODataUri] string jEntitySearch)
	{
		if (!jEntitySearch.IsNullOrEmpty()) {
			// Decoding must come before the parse and the service call.
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			var r = this.Context.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorDia), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_DevolucaoPorDia>();
		}
		
		return null;
	}

	/// <summary>
	/// Unfiltered DevolucaoPorDia rows.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDia()
	{
		return Context.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// DevolucaoPorDia navigation; null for every input.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_DevolucaoPorDia__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_DevolucaoPorTerminal

	/// <summary>
	/// DevolucaoPorTerminal keyed lookup; returns null.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalById([FromODataUri] Guid key0)
	{
		return null;
	}

	/// <summary>
	/// DevolucaoPorTerminal search with the same decode, parse and query steps.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByEntitySearch([FromODataUri] string jEntitySearch)
	{
		if (!jEntitySearch.IsNullOrEmpty()) {
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			// The structured search and the raw decoded text are passed together.
			var r = this.Context.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorTerminal), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_DevolucaoPorTerminal>();
		}
		
		return null;
	}

	/// <summary>
	/// Full DevolucaoPorTerminal listing; the result is not null-checked.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminal()
	{
		return Context.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// DevolucaoPorTerminal navigation ignores its arguments.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_DevolucaoPorTerminal__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_DevolucaoPorOperador

	/// <summary>
	/// DevolucaoPorOperador keyed lookup; no service call.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorById([FromODataUri] Guid key0)
	{
		return null;
	}

	/// <summary>
	/// DevolucaoPorOperador search over Base64-encoded search text.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByEntitySearch([FromODataUri] string jEntitySearch)
	{
		if (!jEntitySearch.IsNullOrEmpty()) {
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			// Parsed for VResumoVendas_DevolucaoPorOperador with all flags false.
			var r = this.Context.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorOperador), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_DevolucaoPorOperador>();
		}
		
		return null;
	}

	/// <summary>
	/// Full DevolucaoPorOperador listing.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperador()
	{
		return Context.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// DevolucaoPorOperador navigation; always null.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_DevolucaoPorOperador__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_MesAno

	/// <summary>
	/// MesAno keyed lookup; the key is ignored.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoById([FromODataUri] Guid key0)
	{
		return null;
	}

	/// <summary>
	/// MesAno search, decoded and parsed for VResumoVendas_MesAno.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByEntitySearch([FromODataUri] string jEntitySearch)
	{
		if (!jEntitySearch.IsNullOrEmpty()) {
			// Invalid Base64 throws here before any query.
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			var r = this.Context.GetVResumoVendas_MesAnoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_MesAno), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_MesAno>();
		}
		
		return null;
	}

	/// <summary>
	/// Unfiltered MesAno rows via the string overload.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAno()
	{
		return Context.GetVResumoVendas_MesAnoByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// MesAno navigation returns null.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_MesAno__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_Kit

	/// <summary>
	/// Kit keyed lookup; null for any Guid.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitById([FromODataUri] Guid key0)
	{
		return null;
	}

	/// <summary>
	/// Kit search through the shared sequence.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByEntitySearch([FromODataUri] string jEntitySearch)
	{
		if (!jEntitySearch.IsNullOrEmpty()) {
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			// Parsed for VResumoVendas_Kit; a null result leads to the final null.
			var r = this.Context.GetVResumoVendas_KitByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Kit), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_Kit>();
		}
		
		return null;
	}

	/// <summary>
	/// Full Kit listing; a null service result would throw in AsQueryable.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_Kit> GetVResumoVendas_Kit()
	{
		return Context.GetVResumoVendas_KitByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// Kit navigation; both arguments are unused.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_Kit__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		return null;
	}
	#endregion
	

    #region Get VResumoVendas_KitSku

	/// <summary>
	/// KitSku keyed lookup; returns null without a query.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuById([FromODataUri] Guid key0)
	{
		return null;
	}

	/// <summary>
	/// KitSku search: Base64 decode, parse for VResumoVendas_KitSku, query, wrap.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByEntitySearch([FromODataUri] string jEntitySearch)
	{
		if (!jEntitySearch.IsNullOrEmpty()) {
			// The decoded text replaces the parameter before both of its uses.
			jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
			// The service gets the parsed search and the decoded text together.
			var r = this.Context.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_KitSku), jEntitySearch, false, false, false), jEntitySearch);
			if (r != null) return r.AsQueryable<VResumoVendas_KitSku>();
		}
		
		return null;
	}

	/// <summary>
	/// Full KitSku listing with null search text and empty text.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSku()
	{
		return Context.GetVResumoVendas_KitSkuByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}

	/// <summary>
	/// KitSku navigation; null for every key and name.
	/// </summary>
	[BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
	public IQueryable<VResumoVendasFiltro> GetVResumoVendas_KitSku__VResumoVendasFiltro(System.Guid key0, string navigation)
	{
		return null;
	}
	#endregion
	
}

}
