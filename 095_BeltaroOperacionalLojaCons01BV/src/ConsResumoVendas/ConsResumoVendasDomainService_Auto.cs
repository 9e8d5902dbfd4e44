/*
 * Guards operations on the sales-summary data with custom authorization attributes and declares a
 * row type extending V_RESUMO_VENDAS with counts and totals. Each attribute keeps its own
 * ConsResumoVendasDomainService field and differs from the others only in the AuthorizationType it
 * passes. A check either comes from the framework with an AuthorizationContext, which supplies the
 * service, or from a direct Authorize call, which stores the service in the field and then runs
 * the same check with a null context. The decision is Allowed when the resolved service reports
 * IsSecure; otherwise BeltaroAutorization.ValidateAuthorization decides from the service's
 * headers, or from the current HTTP headers when no service was resolved.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    #region Authorization Attributes

    /// <summary>
    /// Query check for the kit entity; it is the pattern every attribute below follows, so a change
    /// to the decision logic here must be repeated in each of them to keep them consistent.
    /// </summary>
    public class VResumoVendas_KitQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	/// <summary>
    	/// Holds the domain service used for the secure-mode check and as the header source.
    	/// Authorize overwrites it on every call, including with null.
    	/// </summary>
    	private ConsResumoVendasDomainService _domainService = null;

    	/// <summary>
    	/// The principal argument is never read. The decision rests only on the service's secure
    	/// flag and on the rights that BeltaroAutorization resolves from the request headers.
    	/// </summary>
    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            // The "as" cast also yields null when the context returns some other type, so that
            // case takes the header fallback path as well. The service comes from this check's
            // own context; without a context (as from Authorize) the one Authorize stored is
            // used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		// The && binds tighter than ?:, so the whole null-and-secure test picks between
    		// Allowed and the rights lookup, and the null test keeps IsSecure from being read on
    		// null. Example: Authorize(svc) with svc.IsSecure true returns Allowed without
    		// consulting BeltaroAutorization; with IsSecure false it validates Query rights
    		// against svc.Headers; Authorize() with no argument validates against
    		// ServiceHelper.GetHttpHeaders().
    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	/// <summary>
    	/// Lets code outside the framework's attribute pipeline run the same check directly;
    	/// leaving out the argument makes the decision depend only on the current HTTP headers.
    	/// </summary>
    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			// This assignment must come before IsAuthorized, because IsAuthorized looks up a
			// service only while the field is null.
			this._domainService = domainService;
			// The null context is what makes IsAuthorized read the stored field instead of asking
			// a context for the service.
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Same decision as the query check above, but asks BeltaroAutorization for Update rights on
    /// the shared filter key.
    /// </summary>
    public class VResumoVendas_KitSkuUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	/// <summary>
    	/// Set only by Authorize and read only when IsAuthorized gets a null context; a framework
    	/// call with a context ignores whatever value is stored here.
    	/// </summary>
    	private ConsResumoVendasDomainService _domainService = null;

    	/// <summary>
    	/// A context that yields no ConsResumoVendasDomainService leaves domainService null, and
    	/// the check then falls back to the HTTP headers.
    	/// </summary>
    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		// Every attribute here passes the same key naming VResumoVendasFiltro, so rights
    		// differ between them only by AuthorizationType; Update here.
    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	/// <summary>
    	/// Result matches what the framework path would give for a context that supplies this same
    	/// service.
    	/// </summary>
    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			// The value stays in the field after the call, until the next Authorize on this
			// instance replaces it.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Insert variant of the same check; the decision rule and the key are unchanged.
    /// </summary>
    public class VResumoVendas_KitSkuInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private ConsResumoVendasDomainService _domainService = null;

    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            // When a context is present, the service it supplies wins over the stored field.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		// A secure service skips the rights lookup entirely, so Insert rights are only checked
    		// for non-secure or absent services.
    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	/// <summary>
    	/// Passing null clears any service stored by an earlier call, so headers then come from
    	/// ServiceHelper.GetHttpHeaders().
    	/// </summary>
    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Delete variant of the same check on the shared filter key.
    /// </summary>
    public class VResumoVendas_KitSkuDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private ConsResumoVendasDomainService _domainService = null;

    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		// Example: a context-less call with no stored service validates Delete rights against
    		// ServiceHelper.GetHttpHeaders().
    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Query check for the kit SKU entity; it uses the same AuthorizationType and key as the kit
    /// query check, so for the same service and headers both give the same result.
    /// </summary>
    public class VResumoVendas_KitSkuQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private ConsResumoVendasDomainService _domainService = null;

    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		// The header source follows the resolved service: its Headers when present, the
    		// current HTTP headers when null.
    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Update check for the store entity; same rule, same key.
    /// </summary>
    public class VResumoVendas_LojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private ConsResumoVendasDomainService _domainService = null;

    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		// Only AuthorizationType.Update sets this apart from the store insert, delete and
    		// query checks below.
    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Insert check for the store entity.
    /// </summary>
    public class VResumoVendas_LojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private ConsResumoVendasDomainService _domainService = null;

    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		// A secure service returns Allowed here without any Insert rights being looked up.
    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Delete check for the store entity.
    /// </summary>
    public class VResumoVendas_LojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private ConsResumoVendasDomainService _domainService = null;

    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            // Framework calls take the service from their context; direct calls through Authorize
            // take it from the field.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Query check for the store entity.
    /// </summary>
    public class VResumoVendas_LojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private ConsResumoVendasDomainService _domainService = null;

    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	/// <summary>
    	/// Example: Authorize(svc) with IsSecure false validates Query rights using svc.Headers
    	/// rather than the HTTP request headers.
    	/// </summary>
    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Row type that adds counts and totals to V_RESUMO_VENDAS; it holds no logic, and its nullable
    /// members let a missing value stay distinct from zero.
    /// </summary>
    public class V_RESUMO_VENDAS_ATENDIMENTO : Beltaro.Operacional.BM.V_RESUMO_VENDAS
    {
        public int? QTDE_CUPOM_VENDA { get; set; }
        public int? QTDE_CUPOM_DEVOLUCAO { get; set; }
        public int? QTDE_TICKETS { get; set; }
        public int? QTDE_UPSELLS { get; set; }
        public decimal? VALOR_BRUTO_VENDA_TOTAL { get; set; }
        public decimal? QTDE_ITEM_VENDA_MENOS_DEVOLUCAO_TOTAL { get; set; }
        public decimal? VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL { get; set; }
        public decimal? VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO_TOTAL { get; set; }
        public decimal? QTDE_TICKET_MEDIO_TOTAL { get; set; }
        public decimal? PA_TOTAL { get; set; }
        public decimal? VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO { get; set; }
        public decimal? QTDE_ITEM_VENDA_PDT_COM_CUSTO { get; set; }
        public decimal? QTDE_ITEM_VENDA_VOLUME_PDT_COM_CUSTO { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as 0 rather than null.
        /// </summary>
        public byte LX_TIPO_ITEM { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as false.
        /// </summary>
        public bool INDICA_UP_SELL { get; set; }
        /// <summary>
        /// Nullable like the totals above, so an unset value reads as null rather than zero.
        /// </summary>
        public decimal? VALOR_FRETE { get; set; }
        public decimal? OUTROS_VALORES { get; set; }
    }

    /// <summary>
    /// Update check for the month-and-year entity; same rule and key as the others.
    /// </summary>
    public class VResumoVendas_MesAnoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private ConsResumoVendasDomainService _domainService = null;

    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		// Update rights are only asked for when the service is null or not secure.
    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Insert check for the month-and-year entity.
    /// </summary>
    public class VResumoVendas_MesAnoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private ConsResumoVendasDomainService _domainService = null;

    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		// With no service resolved, the rights lookup reads the headers of the current HTTP
    		// request.
    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Delete check for the month-and-year entity.
    /// </summary>
    public class VResumoVendas_MesAnoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private ConsResumoVendasDomainService _domainService = null;

    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		// Example: a context-less call after Authorize(svc) with IsSecure true returns Allowed
    		// with no Delete rights lookup.
    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Query check for the month-and-year entity.
    /// </summary>
    public class VResumoVendas_MesAnoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private ConsResumoVendasDomainService _domainService = null;

    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		// Rights come from BeltaroAutorization for AuthorizationType.Query against the shared
    		// filter key.
    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Update check for the sale-operation entity.
    /// </summary>
    public class VResumoVendas_OperacaoVendaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private ConsResumoVendasDomainService _domainService = null;

    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		// A non-secure service sends its own Headers to the Update rights lookup.
    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Insert check for the sale-operation entity.
    /// </summary>
    public class VResumoVendas_OperacaoVendaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private ConsResumoVendasDomainService _domainService = null;

    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		// The shared key means Insert rights granted for the filter also cover this entity.
    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Delete check for the sale-operation entity.
    /// </summary>
    public class VResumoVendas_OperacaoVendaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private ConsResumoVendasDomainService _domainService = null;

    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		// A context that supplies the service overrides anything stored by Authorize.
    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Query check for the sale-operation entity.
    /// </summary>
    public class VResumoVendas_OperacaoVendaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private ConsResumoVendasDomainService _domainService = null;

    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		// Example: with no service resolved, Query rights are checked against
    		// ServiceHelper.GetHttpHeaders().
    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
    	}
    }

    /// <summary>
    /// Update check for the operator entity; same rule and key as every other attribute here.
    /// </summary>
    public class VResumoVendas_OperadorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private ConsResumoVendasDomainService _domainService = null;

    	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

    		// Allowed when the service is secure; otherwise Update rights decide from the
    		// service's headers or, with no service, the HTTP headers.
    		return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}

    	/// <summary>
    	/// Calling with no argument clears the stored service, so the check falls back to the HTTP
    	/// headers.
    	/// </summary>
    	public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
    	{
			this._domainService = domainService;
			// The null context routes the check through the stored field set just above.
			return this.IsAuthorized(null, null);
    	}
    }

    #endregion

}
