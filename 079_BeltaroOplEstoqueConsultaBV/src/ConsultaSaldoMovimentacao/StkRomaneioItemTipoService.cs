using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using System.Security.Principal;

using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
  /// <summary>
  /// Guards reads of packing-list item types. It reports the read to the central check as a method
  /// invocation, not as a query type.
  /// </summary>
  public class StkRomaneioItemTipoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    /// <summary>
    /// This field is cached on the attribute instance. Once set, it is reused by later calls to
    /// IsAuthorized on the same instance.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma consulta e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // The service is looked up only while nothing is cached. A null context leaves it null, and
      // the later steps must cope with that.
      if (_domainService == null)
        _domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      // Headers come from the domain service when there is one. Otherwise they come from the
      // current HTTP request through ServiceHelper.
      return !(_domainService == null || !_domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.MethodInvoke, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
    }

    /// <summary>
    /// This lets code outside the RIA pipeline run the same check. Passing null makes the check
    /// fall back to the HTTP request headers.
    /// </summary>
    public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
    {
      // The cache is overwritten even with null. This keeps a service from an earlier call from
      // deciding this one.
      _domainService = domainService;
      // Null principal and context are passed on purpose, because only the cached service and the
      // headers are used.
      return IsAuthorized(null, null);
    }
  }

  /// <summary>
  /// Guards updates of packing-list item type details. It reports the operation to the central
  /// check as an Update.
  /// </summary>
  public class StkRomaneioItemTipoDetalheUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    /// <summary>
    /// This field is cached on the attribute instance and reused across calls to IsAuthorized.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma atualização e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // The service is looked up only while the cache is empty. A null context yields null.
      if (_domainService == null)
        _domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      return !(_domainService == null || !_domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
    }

    /// <summary>
    /// This is the entry point for explicit checks. It replaces the cached service before running
    /// the check.
    /// </summary>
    public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
    {
      _domainService = domainService;
      return IsAuthorized(null, null);
    }
  }

  /// <summary>
  /// Guards inserts of packing-list item type details. It reports the operation as an Insert.
  /// </summary>
  public class StkRomaneioItemTipoDetalheInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    /// <summary>
    /// This field is cached on the attribute instance and reused across calls to IsAuthorized.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma inclusão e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // The service is looked up only while the cache is empty. A null context yields null.
      if (_domainService == null)
        _domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      return !(_domainService == null || !_domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
    }

    /// <summary>
    /// This is the entry point for explicit checks. It replaces the cached service before running
    /// the check.
    /// </summary>
    public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
    {
      _domainService = domainService;
      return IsAuthorized(null, null);
    }
  }

  /// <summary>
  /// Guards deletes of packing-list item type details. It reports the operation as a Delete.
  /// </summary>
  public class StkRomaneioItemTipoDetalheDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    /// <summary>
    /// This field is cached on the attribute instance and reused across calls to IsAuthorized.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma exclusão e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // The service is looked up only while the cache is empty. A null context yields null.
      if (_domainService == null)
        _domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      return !(_domainService == null || !_domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
    }

    /// <summary>
    /// This is the entry point for explicit checks. It replaces the cached service before running
    /// the check.
    /// </summary>
    public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
    {
      _domainService = domainService;
      return IsAuthorized(null, null);
    }
  }

  /// <summary>
  /// Guards reads of packing-list item type details. As with the other reads, it is reported as a
  /// method invocation.
  /// </summary>
  public class StkRomaneioItemTipoDetalheQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    /// <summary>
    /// This field is cached on the attribute instance and reused across calls to IsAuthorized.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma consulta e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // The service is looked up only while the cache is empty. A null context yields null.
      if (_domainService == null)
        _domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      return !(_domainService == null || !_domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.MethodInvoke, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
    }

    /// <summary>
    /// This is the entry point for explicit checks. It replaces the cached service before running
    /// the check.
    /// </summary>
    public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
    {
      _domainService = domainService;
      return IsAuthorized(null, null);
    }
  }

  /// <summary>
  /// Guards updates of stock balances per SKU. It reports the operation as an Update.
  /// </summary>
  public class StkSaldoSkuUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    /// <summary>
    /// This field is cached on the attribute instance and reused across calls to IsAuthorized.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma atualização e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // The service is looked up only while the cache is empty. A null context yields null.
      if (_domainService == null)
        _domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      return !(_domainService == null || !_domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
    }

    /// <summary>
    /// This is the entry point for explicit checks. It replaces the cached service before running
    /// the check.
    /// </summary>
    public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
    {
      _domainService = domainService;
      return IsAuthorized(null, null);
    }
  }

  /// <summary>
  /// Guards inserts of stock balances per SKU. It reports the operation as an Insert.
  /// </summary>
  public class StkSaldoSkuInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    /// <summary>
    /// This field is cached on the attribute instance and reused across calls to IsAuthorized.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma inclusão e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // The service is looked up only while the cache is empty. A null context yields null.
      if (_domainService == null)
        _domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      return !(_domainService == null || !_domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
    }

    /// <summary>
    /// This is the entry point for explicit checks. It replaces the cached service before running
    /// the check.
    /// </summary>
    public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
    {
      _domainService = domainService;
      return IsAuthorized(null, null);
    }
  }

  /// <summary>
  /// Guards deletes of stock balances per SKU. It reports the operation as a Delete.
  /// </summary>
  public class StkSaldoSkuDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    /// <summary>
    /// This field is cached on the attribute instance and reused across calls to IsAuthorized.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma exclusão e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // The service is looked up only while the cache is empty. A null context yields null.
      if (_domainService == null)
        _domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      return !(_domainService == null || !_domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
    }

    /// <summary>
    /// This is the entry point for explicit checks. It replaces the cached service before running
    /// the check.
    /// </summary>
    public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
    {
      _domainService = domainService;
      return IsAuthorized(null, null);
    }
  }

  /// <summary>
  /// Guards reads of stock balances per SKU. It reports the read as a method invocation.
  /// </summary>
  public class StkSaldoSkuQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    /// <summary>
    /// This field is cached on the attribute instance and reused across calls to IsAuthorized.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma consulta e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // The service is looked up only while the cache is empty. A null context yields null.
      if (_domainService == null)
        _domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      return !(_domainService == null || !_domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.MethodInvoke, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
    }

    /// <summary>
    /// This is the entry point for explicit checks. It replaces the cached service before running
    /// the check.
    /// </summary>
    public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
    {
      _domainService = domainService;
      return IsAuthorized(null, null);
    }
  }
} // End of namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
