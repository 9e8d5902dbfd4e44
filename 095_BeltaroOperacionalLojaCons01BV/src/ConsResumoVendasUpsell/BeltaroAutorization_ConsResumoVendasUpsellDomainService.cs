/*
 * Declares 17 authorization attributes for ConsResumoVendasUpsellDomainService and one row type
 * that extends V_RESUMO_VENDAS. Each attribute runs the same path: find the domain service, allow
 * it at once if it reports IsSecure, and otherwise pass BeltaroAutorization.ValidateAuthorization
 * an AuthorizationType, one fixed resource key and a header set. The framework calls IsAuthorized
 * with a real context, and code calls Authorize, which stores the service in a field and then
 * calls IsAuthorized(null, null). Query attributes request Read, Update attributes Write, Insert
 * attributes Insert and Delete attributes Delete. The resource key string is identical in every
 * attribute.
 */
using System.ComponentModel.DataAnnotations;

using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Attribute that asks for AuthorizationType.Read. It can be used declaratively by the framework or
/// invoked directly through Authorize.
/// </summary>
public class VResumoVendas_KitQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    /// <summary>
    /// Filled only by Authorize and read only when IsAuthorized gets a null context. It stays on
    /// this instance until the next Authorize call overwrites it.
    /// </summary>
    private ConsResumoVendasUpsellDomainService _domainService = null;

    /// <summary>
    /// A secure domain service is allowed at once. Otherwise the decision is left to
    /// BeltaroAutorization for this attribute's AuthorizationType.
    /// </summary>
    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // The service comes from this check's own context; without a context (as from Authorize)
      // the one Authorize stored is used.
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      // The null test comes first, so a missing service falls through to ValidateAuthorization
      // instead of throwing when IsSecure is read.
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        // The key joins three dotted names with '#'. When the service is null, the headers come
        // from ServiceHelper.GetHttpHeaders(). For example, if GetService returns an object of
        // another type, the 'as' cast gives null and these ambient headers are used.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    /// <summary>
    /// Runs the check by hand, outside the framework pipeline. Calling it with no argument stores
    /// null, which clears any earlier service, so the IsSecure shortcut can't apply.
    /// </summary>
    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      // Must happen before the call below, because IsAuthorized(null, null) can reach the service
      // only through this field.
      this._domainService = domainService;
      // The null context is what sends IsAuthorized to the stored field instead of GetService.
      return this.IsAuthorized(null, null);
    }
}
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Asks for AuthorizationType.Write on the shared filter key. The Update attributes for Loja,
/// MesAno and OperacaoVenda below do the same.
/// </summary>
public class VResumoVendas_KitSkuUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    /// <summary>
    /// Null until Authorize runs, and ignored whenever the framework supplies a context.
    /// </summary>
    private ConsResumoVendasUpsellDomainService _domainService = null;

    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // When a context is present, the service is looked up by type. A result of any other type
      // becomes null through 'as' rather than causing a cast exception.
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        // Reached when the service is null or IsSecure is false. For example, Authorize() with no
        // argument arrives here and uses ServiceHelper.GetHttpHeaders().
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Write,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    /// <summary>
    /// Same manual entry point as the other attributes; what it returns depends on the service
    /// passed in.
    /// </summary>
    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      // Overwrites any service left by a previous call on this instance.
      this._domainService = domainService;
      return this.IsAuthorized(null, null);
    }
}
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Asks for AuthorizationType.Insert, the only difference from the Update attribute just above.
/// </summary>
public class VResumoVendas_KitSkuInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private ConsResumoVendasUpsellDomainService _domainService = null;

    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // Prefers the context's service over the stored field, so a stale field never affects
      // framework-driven checks.
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      // A secure service returns Allowed before any header lookup, so insert checks for it never
      // reach BeltaroAutorization.
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        // Insert is checked against the same filter key used for reads, writes and deletes.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      // Stored first so the context-less IsAuthorized call below can see it.
      this._domainService = domainService;
      return this.IsAuthorized(null, null);
    }
}
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Asks for AuthorizationType.Delete on the shared key, following the same resolution order as its
/// siblings.
/// </summary>
public class VResumoVendas_KitSkuDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private ConsResumoVendasUpsellDomainService _domainService = null;

    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // If there is no context, the field is used. If there is a context, GetService is used and
      // the field is bypassed entirely.
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        // The header source follows the service: it is the service's Headers when one was found,
        // and the ambient HTTP headers otherwise.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      // Passing null here makes the next check depend only on ambient headers.
      this._domainService = domainService;
      return this.IsAuthorized(null, null);
    }
}
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Read check for the KitSku query. It is identical to the Kit query attribute at the top apart
/// from its name.
/// </summary>
public class VResumoVendas_KitSkuQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private ConsResumoVendasUpsellDomainService _domainService = null;

    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // A context is non-null whenever the framework calls this, so the field matters only on the
      // Authorize path.
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        // Read here matches the Read used by every other Query attribute in this file.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      // Assigned before the check, so the check uses this service.
      this._domainService = domainService;
      return this.IsAuthorized(null, null);
    }
}
}


namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Asks for AuthorizationType.Write for the Loja update path.
/// </summary>
public class VResumoVendas_LojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private ConsResumoVendasUpsellDomainService _domainService = null;

    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // Same two-way lookup: from the context by type, or from the field set by Authorize.
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        // Write permission is evaluated against the same filter key as the read checks.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Write,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      // The field is not reset after the call, so its value carries over to any later context-less
      // check.
      this._domainService = domainService;
      return this.IsAuthorized(null, null);
    }
}
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Insert check for the Loja path on the shared key.
/// </summary>
public class VResumoVendas_LojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private ConsResumoVendasUpsellDomainService _domainService = null;

    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      // Nothing is validated for a secure service, so the Insert type below applies only to
      // non-secure or absent services.
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        // The Insert type decides which permission BeltaroAutorization looks up for this key.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      this._domainService = domainService;
      return this.IsAuthorized(null, null);
    }
}
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Delete check for the Loja path on the shared key.
/// </summary>
public class VResumoVendas_LojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private ConsResumoVendasUpsellDomainService _domainService = null;

    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // With no context and no earlier Authorize call, the field is null and so is the service.
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        // That null service makes this call use ServiceHelper.GetHttpHeaders().
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      this._domainService = domainService;
      return this.IsAuthorized(null, null);
    }
}
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Read check for the Loja query path.
/// </summary>
public class VResumoVendas_LojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private ConsResumoVendasUpsellDomainService _domainService = null;

    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // The service found here decides both the IsSecure shortcut and which headers are sent.
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        // Query operations require only Read.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      // Any ConsResumoVendasUpsellDomainService instance can be passed; its IsSecure value decides
      // whether validation runs at all.
      this._domainService = domainService;
      return this.IsAuthorized(null, null);
    }
}
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Row type that inherits every member of V_RESUMO_VENDAS and adds nullable counts and totals plus
/// two non-nullable fields.
/// </summary>
public class V_RESUMO_VENDAS_ATENDIMENTO : Beltaro.Operacional.BM.V_RESUMO_VENDAS
  {
    /// <summary>
    /// As an int?, this count can hold null as well as zero. In C#, 3 + null evaluates to null, so
    /// sums over these need explicit null handling.
    /// </summary>
    public int? QTDE_CUPOM_VENDA
    {
      get;
      set;
    }
    public int? QTDE_CUPOM_DEVOLUCAO
    {
      get;
      set;
    }
    /// <summary>
    /// Nullable like the other counts, so a missing value is not the same as 0.
    /// </summary>
    public int? QTDE_TICKETS
    {
      get;
      set;
    }
    public int? QTDE_UPSELLS
    {
      get;
      set;
    }
    /// <summary>
    /// Totals use decimal? for exact base-10 values. A null here also carries through any lifted
    /// addition or division.
    /// </summary>
    public decimal? VALOR_BRUTO_VENDA_TOTAL
    {
      get;
      set;
    }
    /// <summary>
    /// A quantity held as decimal? rather than int?, so a value such as 1.5 fits here where the
    /// int? counts above could not hold it.
    /// </summary>
    public decimal? QTDE_ITEM_VENDA_MENOS_DEVOLUCAO_TOTAL
    {
      get;
      set;
    }
    public decimal? VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL
    {
      get;
      set;
    }
    public decimal? VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO_TOTAL
    {
      get;
      set;
    }
    public decimal? QTDE_TICKET_MEDIO_TOTAL
    {
      get;
      set;
    }
    /// <summary>
    /// Stored as given; nothing in this class computes it from the other totals.
    /// </summary>
    public decimal? PA_TOTAL
    {
      get;
      set;
    }
    /// <summary>
    /// The three _PDT_COM_CUSTO members are independent properties, and none is derived from
    /// another here.
    /// </summary>
    public decimal? VALOR_LIQUIDO_VENDA_PDT_COM_CUSTO
    {
      get;
      set;
    }
    public decimal? QTDE_ITEM_VENDA_PDT_COM_CUSTO
    {
      get;
      set;
    }
    public decimal? QTDE_ITEM_VENDA_VOLUME_PDT_COM_CUSTO
    {
      get;
      set;
    }
    /// <summary>
    /// Non-nullable byte, so an unset row holds 0 rather than null, and the value is limited to 0
    /// through 255.
    /// </summary>
    public byte LX_TIPO_ITEM
    {
      get;
      set;
    }
    /// <summary>
    /// Non-nullable bool that defaults to false, so an unset value can't be told apart from an
    /// explicit false.
    /// </summary>
    public bool INDICA_UP_SELL
    {
      get;
      set;
    }
    /// <summary>
    /// Nullable like the totals above; unlike LX_TIPO_ITEM and INDICA_UP_SELL, an unset value stays
    /// null.
    /// </summary>
    public decimal? VALOR_FRETE
    {
      get;
      set;
    }
    public decimal? OUTROS_VALORES
    {
      get;
      set;
    }
}
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Write check for the MesAno update path on the shared key.
/// </summary>
public class VResumoVendas_MesAnoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private ConsResumoVendasUpsellDomainService _domainService = null;

    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // The context lookup wins whenever a context exists.
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        // Update permission maps to AuthorizationType.Write, not to a separate Update type.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Write,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      this._domainService = domainService;
      return this.IsAuthorized(null, null);
    }
}
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Insert check for the MesAno path.
/// </summary>
public class VResumoVendas_MesAnoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private ConsResumoVendasUpsellDomainService _domainService = null;

    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      // The IsSecure shortcut applies equally to inserts, updates, deletes and queries.
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      this._domainService = domainService;
      return this.IsAuthorized(null, null);
    }
}
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Delete check for the MesAno path.
/// </summary>
public class VResumoVendas_MesAnoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private ConsResumoVendasUpsellDomainService _domainService = null;

    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        // Delete is checked with headers taken from whichever source the service lookup produced.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      this._domainService = domainService;
      return this.IsAuthorized(null, null);
    }
}
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Read check for the MesAno query path.
/// </summary>
public class VResumoVendas_MesAnoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private ConsResumoVendasUpsellDomainService _domainService = null;

    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      // After this assignment, the stored service is used for this call and for any later
      // null-context call.
      this._domainService = domainService;
      return this.IsAuthorized(null, null);
    }
}
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Write check for the OperacaoVenda update path.
/// </summary>
public class VResumoVendas_OperacaoVendaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private ConsResumoVendasUpsellDomainService _domainService = null;

    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        // Same key as every other attribute; only the Write type separates this check from the
        // read check.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Write,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      this._domainService = domainService;
      return this.IsAuthorized(null, null);
    }
}
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Insert check for the OperacaoVenda path.
/// </summary>
public class VResumoVendas_OperacaoVendaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private ConsResumoVendasUpsellDomainService _domainService = null;

    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // GetService is asked only for ConsResumoVendasUpsellDomainService, and no other service
      // type is accepted.
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      this._domainService = domainService;
      return this.IsAuthorized(null, null);
    }
}
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Delete check for the OperacaoVenda path.
/// </summary>
public class VResumoVendas_OperacaoVendaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private ConsResumoVendasUpsellDomainService _domainService = null;

    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        // A null service sends ServiceHelper headers with the Delete request.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      this._domainService = domainService;
      return this.IsAuthorized(null, null);
    }
}
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
/// <summary>
/// Read check for the OperacaoVenda query path, the last of the five Query attributes.
/// </summary>
public class VResumoVendas_OperacaoVendaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private ConsResumoVendasUpsellDomainService _domainService = null;

    protected override AuthorizationResult
    IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;
      if (domainService != null && domainService.IsSecure)
        return AuthorizationResult.Allowed;
        // Read on the shared key, as in every Query attribute above.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read,
      "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro",
      (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }

    public AuthorizationResult
    Authorize(ConsResumoVendasUpsellDomainService domainService = null)
    {
      // Stored before the check; calling with no argument resets the field to null.
      this._domainService = domainService;
      return this.IsAuthorized(null, null);
    }
}
}
