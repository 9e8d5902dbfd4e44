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
    /// Set by Authorize; read only when the check runs without an authorization context.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma consulta e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // The service comes from this check's own context; without a context (as from Authorize)
      // the one Authorize stored is used.
      var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      // Headers come from the domain service when there is one. Otherwise they come from the
      // current HTTP request through ServiceHelper.
      return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.MethodInvoke, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    /// <summary>
    /// This lets code outside the RIA pipeline run the same check. Passing null makes the check
    /// fall back to the HTTP request headers.
    /// </summary>
    public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
    {
      _domainService = domainService;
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
    /// Set by Authorize; read only when the check runs without an authorization context.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma atualização e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // A null context yields null. The service comes from this check's own context;
      // without a context (as from Authorize) the one Authorize stored is used.
      var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    /// <summary>
    /// This is the entry point for explicit checks.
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
    /// Set by Authorize; read only when the check runs without an authorization context.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma inclusão e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // A null context yields null. The service comes from this check's own context;
      // without a context (as from Authorize) the one Authorize stored is used.
      var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    /// <summary>
    /// This is the entry point for explicit checks.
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
    /// Set by Authorize; read only when the check runs without an authorization context.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma exclusão e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // A null context yields null. The service comes from this check's own context;
      // without a context (as from Authorize) the one Authorize stored is used.
      var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    /// <summary>
    /// This is the entry point for explicit checks.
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
    /// Set by Authorize; read only when the check runs without an authorization context.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma consulta e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // A null context yields null. The service comes from this check's own context;
      // without a context (as from Authorize) the one Authorize stored is used.
      var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.MethodInvoke, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    /// <summary>
    /// This is the entry point for explicit checks.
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
    /// Set by Authorize; read only when the check runs without an authorization context.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma atualização e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // A null context yields null. The service comes from this check's own context;
      // without a context (as from Authorize) the one Authorize stored is used.
      var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    /// <summary>
    /// This is the entry point for explicit checks.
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
    /// Set by Authorize; read only when the check runs without an authorization context.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma inclusão e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // A null context yields null. The service comes from this check's own context;
      // without a context (as from Authorize) the one Authorize stored is used.
      var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    /// <summary>
    /// This is the entry point for explicit checks.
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
    /// Set by Authorize; read only when the check runs without an authorization context.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma exclusão e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // A null context yields null. The service comes from this check's own context;
      // without a context (as from Authorize) the one Authorize stored is used.
      var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    /// <summary>
    /// This is the entry point for explicit checks.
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
    /// Set by Authorize; read only when the check runs without an authorization context.
    /// </summary>
    private ConsultaSaldoMovimentacaoDomainService _domainService = null;

    /// <summary>
    /// Identifica se é uma consulta e verifica as restrições de autorização.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)      {
      // A null context yields null. The service comes from this check's own context;
      // without a context (as from Authorize) the one Authorize stored is used.
      var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoMovimentacaoDomainService)) as ConsultaSaldoMovimentacaoDomainService;
      return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.MethodInvoke, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    /// <summary>
    /// This is the entry point for explicit checks.
    /// </summary>
    public AuthorizationResult Authorize(ConsultaSaldoMovimentacaoDomainService domainService = null)
    {
      _domainService = domainService;
      return IsAuthorized(null, null);
    }
  }
} // End of namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
