/*
 * Nineteen authorization attributes control each action on the items of an incoming invoice
 * (romaneio items, vehicles, item fiscal notes, apportionment, related notes) and on the invoice's
 * own fiscal notes, and they all follow one pattern. Each one resolves a
 * NotaFiscalEntradaDomainService, either from the AuthorizationContext the framework passes or
 * from the service handed to its Authorize overload, which stores it in a private field and then
 * calls IsAuthorized with nulls. A service whose IsSecure is true is allowed at once. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides from an action type, a fixed resource key and
 * a set of headers. The key is the same in every class, so the classes differ only in the action
 * type they request.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    /// <summary>
    /// Atributo de autorização para leitura dos itens de romaneio de entrada para nota de entrada
    /// </summary>
    public class LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Overrides the AuthorizationAttribute hook. The principal argument is never read, so the
        /// decision rests only on the resolved domain service and on the headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            // A service flagged IsSecure skips the header check entirely. A null service, or one
            // whose IsSecure is false, falls through to ValidateAuthorization.
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Requests Read on a resource key whose three '#'-separated parts name the module, the
            // namespace and the LnfNotaFiscalEntrada type. Headers come from the service when one
            // was resolved, and otherwise from ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Lets code outside the attribute pipeline run the same check by hand. It passes the
        /// domain service directly because there is no AuthorizationContext to supply it.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            // The service goes into an instance field, not a local, because IsAuthorized has no
            // parameter for it. The value stays until the next Authorize call, and a call with no
            // argument resets it to null.
            _domainService = domainService;
            // Null principal and context are accepted.
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para atualiza de veículo
    /// </summary>
    public class LnfNotaFiscalItemEntradaVeiculoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Resolves the service the same way as the romaneio read check, but guards vehicle
        /// updates. Only the action type passed to ValidateAuthorization differs.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // Example: when the framework calls with a context, the stored field is ignored even
            // if Authorize set it earlier. The service then comes only from GetService, and any
            // object of another type becomes null through the as cast.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Requests Update on the parent invoice key rather than a vehicle-specific one, so
            // vehicle edits are allowed exactly when updates on LnfNotaFiscalEntrada are.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            // Setting the field before the call below is required: IsAuthorized reads it only on
            // this null-context path.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para inserção de veículo
    /// </summary>
    public class LnfNotaFiscalItemEntradaVeiculoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards vehicle inserts. The flow matches the other attributes: resolve the service,
        /// short-circuit on IsSecure, else validate.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            // The parentheses only group the null test and IsSecure. The null test comes first, so
            // IsSecure is never read on a null service.
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Insert maps to AuthorizationType.Create. When no service was resolved, the headers
            // come from ServiceHelper.GetHttpHeaders instead of domainService.Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            // Passing null for both the principal and the context forces the branch that uses the
            // stored _domainService.
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para exclusão de veículo
    /// </summary>
    public class LnfNotaFiscalItemEntradaVeiculoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards vehicle deletes with the same resolution and short-circuit as the sibling
        /// attributes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Delete maps to AuthorizationType.Delete on the shared invoice key. Whatever
            // ValidateAuthorization returns is passed back unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            // Calling Authorize() with no argument stores null. The check then relies on
            // ServiceHelper.GetHttpHeaders and can never take the IsSecure shortcut.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para leitura de veículo
    /// </summary>
    public class LnfNotaFiscalItemEntradaVeiculoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards reads of vehicle items. It requests the same Read permission on the same key as
        /// the romaneio read check, so the two always agree.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            // Example: a service with IsSecure true returns Allowed without consulting
            // BeltaroAutorization, whatever headers the request carries.
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            // Each attribute instance keeps its own field, so a service stored here does not
            // affect the other attribute classes in this file.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para atualiza de observação do fisco
    /// </summary>
    public class LnfNotaFiscalItemObsFiscoContUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards updates of the per-item fiscal observation entries, not the invoice-level ones
        /// handled by LnfNotaFiscalObsFiscoCont further down.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // With a context present, the lookup always goes through GetService with the
            // NotaFiscalEntradaDomainService type, even if the context was built for another
            // service.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Requests Update. The headers travel with the resolved service, so a service built
            // outside a request still carries its own headers into the check.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            // Stored before the call so that IsAuthorized sees it when the context is null.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para inserção de observação do fisco
    /// </summary>
    public class LnfNotaFiscalItemObsFiscoContInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards inserts of per-item fiscal observation entries. The Create action below is the
        /// only line that differs from the update variant.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            // Returning early here means ValidateAuthorization is never called, so it has no
            // chance to deny a secure service.
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Insert asks for Create on the invoice key. The header source is chosen by whether a
            // service was resolved, not by where it came from.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            // A later framework call that passes a context does not clear this field. The field
            // just goes unused on that path.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para exclusão de observação do fisco
    /// </summary>
    public class LnfNotaFiscalItemObsFiscoContDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards deletes of per-item fiscal observation entries.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Requests Delete. Denial and the shape of the result are decided entirely inside
            // BeltaroAutorization.ValidateAuthorization.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            // The returned AuthorizationResult is the same value the framework would get through
            // the override.
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para leitura de observação do fisco
    /// </summary>
    public class LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards reads of per-item fiscal observation entries, with Read on the shared invoice
        /// key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            // With no context and no stored service, domainService is null. The shortcut is
            // skipped, and the check below uses ServiceHelper.GetHttpHeaders.
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            // Allows a manual read check before querying these entries outside the attribute
            // pipeline.
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para atualiza de rateio
    /// </summary>
    public class LnfNotaFiscalItemRateioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards updates of apportionment (rateio) item rows with the same three-step flow.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            // Example: a resolved service with IsSecure false goes to validation using its own
            // Headers, not those from ServiceHelper.
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Requests Update on the invoice key, so rateio edits share the invoice's update
            // permission.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            // Overwrites any service stored by an earlier Authorize call on this same instance.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para inserção de rateio
    /// </summary>
    public class LnfNotaFiscalItemRateioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards inserts of rateio rows. The action passed below is Create.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Insert maps to Create. Changing the resource key here would detach rateio inserts
            // from the invoice's permissions, unlike the other attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            // Null principal and null context are passed together, so the stored service is the
            // only input besides the headers.
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para exclusão de rateio
    /// </summary>
    public class LnfNotaFiscalItemRateioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards deletes of rateio rows.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Requests Delete on the shared key. Headers fall back to ServiceHelper.GetHttpHeaders
            // when no service is available.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            // Returns the result of IsAuthorized directly, so a secure stored service yields
            // Allowed without any header check.
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para leitura de rateio
    /// </summary>
    public class LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards reads of rateio rows.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            // A null service short-circuits the && before IsSecure is touched, so no null
            // dereference can occur here.
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Requests Read, the same permission every query attribute in this file asks for.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            // Storing null here is valid and simply sends the check to the ServiceHelper headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para atualiza de nota relacionada
    /// </summary>
    public class LnfNotaFiscalItemRelacionadaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards updates of related-invoice (nota relacionada) rows.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // The as cast means a registered service of another type behaves exactly like no
            // service at all.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Requests Update on the parent invoice key, so related-invoice edits need the invoice
            // update right.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            // Must run before IsAuthorized, because that method reads the field only when its
            // context argument is null.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para inserção de nota relacionada
    /// </summary>
    public class LnfNotaFiscalItemRelacionadaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards inserts of related-invoice rows.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Insert maps to AuthorizationType.Create. The key stays the invoice key shared by
            // every attribute here.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            // Gives the same result the framework path would give, provided the same service and
            // headers are in play.
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para exclusão de nota relacionada
    /// </summary>
    public class LnfNotaFiscalItemRelacionadaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards deletes of related-invoice rows.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Requests Delete. The result from BeltaroAutorization is returned unchanged to the
            // caller or the framework.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            // The stored service persists on this instance after the call returns.
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para leitura de nota relacionada
    /// </summary>
    public class LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards reads of related-invoice rows.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Requests Read. The header source follows whether a service was resolved.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            // Manual read check for related-invoice rows, for use where no AuthorizationContext
            // exists.
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para atualiza de observação do fisco
    /// </summary>
    public class LnfNotaFiscalObsFiscoContUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards updates of the invoice-level fiscal observation entries, as opposed to the
        /// per-item LnfNotaFiscalItemObsFiscoCont checks above.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            // Example: for a secure service obtained from the context, the result is Allowed and
            // the headers are never read.
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Requests Update on the same invoice key used throughout, so invoice-level and
            // item-level observation edits share one permission.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            // Replaces any earlier stored service. Passing none makes the check depend on
            // ServiceHelper.GetHttpHeaders.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }

    /// <summary>
    /// Atributo de autorização para inserção de observação do fisco
    /// </summary>
    public class LnfNotaFiscalObsFiscoContInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards inserts of invoice-level fiscal observation entries. Unlike most other groups,
        /// this one has only update and insert attributes here.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService)) as Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService;
            // The same IsSecure shortcut applies as in every other attribute, ahead of any header
            // validation.
            if ((domainService != null && domainService.IsSecure)) return AuthorizationResult.Allowed;
            // Insert maps to AuthorizationType.Create on the invoice key. Headers come from the
            // service or from ServiceHelper.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntrada#Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService domainService = null) {
            _domainService = domainService;
            // Runs the override with null principal and context, so the field set just above
            // drives the service lookup.
            return this.IsAuthorized(null, null);
        } private Beltaro.Adm.NF.BV.NotaFiscalEntrada.NotaFiscalEntradaDomainService _domainService = null;
    }
}
