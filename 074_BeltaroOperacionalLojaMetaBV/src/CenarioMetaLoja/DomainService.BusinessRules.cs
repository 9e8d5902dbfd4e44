using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {
    ///<summary>
    /// Authorization attribute for update operations on the 'LJV_META_CENARIO' entity.
    /// </summary>
    public class LjvMetaCenarioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service Method that explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="principal">Represents the security context under which code is running.</param>
        /// <param name="authorizationContext">Authorization Context reference containing required and optional authorization information.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CenarioMetaLojaDomainService)) as CenarioMetaLojaDomainService;
            // This is the only bypass. It needs a resolved service whose IsSecure is true, so a
            // missing service never skips the check.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // The resource key joins module, service and entity names with '#'. When no service
            // was resolved, the request headers come from ServiceHelper instead of the service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="domainService">Beltaro DomainService maintained as part of .NET Enterprise Modularization.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        public AuthorizationResult Authorize(CenarioMetaLojaDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null because the decision here rests only on the stored service
            // and its headers, not on the principal.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private CenarioMetaLojaDomainService _domainService = null;
    }
}

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {

    ///<summary>
    /// Authorization attribute for insert operations on the 'LJV_META_CENARIO' entity.
    /// </summary>
    public class LjvMetaCenarioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service Method that explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="principal">Represents the security context under which code is running.</param>
        /// <param name="authorizationContext">Authorization Context reference containing required and optional authorization information.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CenarioMetaLojaDomainService)) as CenarioMetaLojaDomainService;
            // Insert checks are skipped only for a resolved service marked secure.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // The check is for the Insert action on the scenario resource key, with headers from
            // the service or, lacking one, from ServiceHelper.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="domainService">Beltaro DomainService maintained as part of .NET Enterprise Modularization.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        public AuthorizationResult Authorize(CenarioMetaLojaDomainService domainService = null)
        {
            // Replaces any stored service, including with null, before evaluating.
            _domainService = domainService;
            // Passing a null context means only the service given here can enable the secure
            // bypass.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private CenarioMetaLojaDomainService _domainService = null;
    }
}

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {

    ///<summary>
    /// Authorization attribute for delete operations on the 'LJV_META_CENARIO' entity.
    /// </summary>
    public class LjvMetaCenarioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service Method that explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="principal">Represents the security context under which code is running.</param>
        /// <param name="authorizationContext">Authorization Context reference containing required and optional authorization information.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CenarioMetaLojaDomainService)) as CenarioMetaLojaDomainService;
            // Delete is allowed without the check only when the service exists and IsSecure is
            // true.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // The check is for the Delete action on the scenario resource key. Header source
            // follows whether a service was resolved.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="domainService">Beltaro DomainService maintained as part of .NET Enterprise Modularization.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        public AuthorizationResult Authorize(CenarioMetaLojaDomainService domainService = null)
        {
            // Overwriting here means a call with no argument discards a previously stored service.
            _domainService = domainService;
            // The principal is unused by this override, so null is passed.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// This stored service decides both the bypass and the header source.
        /// </summary>
        private CenarioMetaLojaDomainService _domainService = null;
    }
}

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {

    ///<summary>
    /// Authorization attribute for query operations on the 'LJV_META_CENARIO' entity.
    /// </summary>
    public class LjvMetaCenarioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service Method that explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="principal">Represents the security context under which code is running.</param>
        /// <param name="authorizationContext">Authorization Context reference containing required and optional authorization information.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CenarioMetaLojaDomainService)) as CenarioMetaLojaDomainService;
            // Queries skip the check only for a secure, resolved service.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // The check is for the Query action on the scenario resource key, using service
            // headers or ServiceHelper headers when there is no service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="domainService">Beltaro DomainService maintained as part of .NET Enterprise Modularization.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        public AuthorizationResult Authorize(CenarioMetaLojaDomainService domainService = null)
        {
            // Resets the stored service to the argument, even when it is null.
            _domainService = domainService;
            // Null arguments leave the stored service as the only input.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private CenarioMetaLojaDomainService _domainService = null;
    }
}

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {

    ///<summary>
    /// Authorization attribute for update operations on the 'LJV_META_PERIODO' entity.
    /// </summary>
    public class LjvMetaPeriodoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service Method that explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="principal">Represents the security context under which code is running.</param>
        /// <param name="authorizationContext">Authorization Context reference containing required and optional authorization information.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CenarioMetaLojaDomainService)) as CenarioMetaLojaDomainService;
            // Period updates bypass the check only for a secure, resolved service.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Period updates are checked against the same resource key as the scenario attributes,
            // with the Update action.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="domainService">Beltaro DomainService maintained as part of .NET Enterprise Modularization.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        public AuthorizationResult Authorize(CenarioMetaLojaDomainService domainService = null)
        {
            // The argument replaces any stored service before the check.
            _domainService = domainService;
            // Only the stored service and headers drive the result.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// This field holds the service used for the bypass and for headers.
        /// </summary>
        private CenarioMetaLojaDomainService _domainService = null;
    }
}

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {

    ///<summary>
    /// Authorization attribute for insert operations on the 'LJV_META_PERIODO' entity.
    /// </summary>
    public class LjvMetaPeriodoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service Method that explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="principal">Represents the security context under which code is running.</param>
        /// <param name="authorizationContext">Authorization Context reference containing required and optional authorization information.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CenarioMetaLojaDomainService)) as CenarioMetaLojaDomainService;
            // Period inserts skip the check only when the resolved service is secure.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Period inserts use the scenario resource key with the Insert action.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="domainService">Beltaro DomainService maintained as part of .NET Enterprise Modularization.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        public AuthorizationResult Authorize(CenarioMetaLojaDomainService domainService = null)
        {
            // Replaces the stored service, and null clears it.
            _domainService = domainService;
            // Null context: no lookup can replace a null service here.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private CenarioMetaLojaDomainService _domainService = null;
    }
}

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {

    ///<summary>
    /// Authorization attribute for delete operations on the 'LJV_META_PERIODO' entity.
    /// </summary>
    public class LjvMetaPeriodoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service Method that explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="principal">Represents the security context under which code is running.</param>
        /// <param name="authorizationContext">Authorization Context reference containing required and optional authorization information.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context
            // (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CenarioMetaLojaDomainService)) as CenarioMetaLojaDomainService;
            // Period deletes skip the check only for a secure service.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Period deletes use the scenario resource key with the Delete action.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="domainService">Beltaro DomainService maintained as part of .NET Enterprise Modularization.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        public AuthorizationResult Authorize(CenarioMetaLojaDomainService domainService = null)
        {
            // Overwrites the stored service with the argument.
            _domainService = domainService;
            // Evaluation uses only stored state, since both parameters are null.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// The service consulted for the bypass and for headers.
        /// </summary>
        private CenarioMetaLojaDomainService _domainService = null;
    }
}

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {

    ///<summary>
    /// Authorization attribute for query operations on the 'LJV_META_PERIODO' entity.
    /// </summary>
    public class LjvMetaPeriodoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service Method that explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="principal">Represents the security context under which code is running.</param>
        /// <param name="authorizationContext">Authorization Context reference containing required and optional authorization information.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CenarioMetaLojaDomainService)) as CenarioMetaLojaDomainService;
            // Period queries skip the check only for a secure service.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Period queries use the scenario resource key with the Query action.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="domainService">Beltaro DomainService maintained as part of .NET Enterprise Modularization.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        public AuthorizationResult Authorize(CenarioMetaLojaDomainService domainService = null)
        {
            // A null argument clears the stored service.
            _domainService = domainService;
            // No principal or context is involved in this path.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private CenarioMetaLojaDomainService _domainService = null;
    }
}

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {

    ///<summary>
    /// Authorization attribute for update operations on the 'LJV_META_VALOR' entity.
    /// </summary>
    public class LjvMetaValorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service Method that explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="principal">Represents the security context under which code is running.</param>
        /// <param name="authorizationContext">Authorization Context reference containing required and optional authorization information.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context
            // (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CenarioMetaLojaDomainService)) as CenarioMetaLojaDomainService;
            // Value updates skip the check only for a secure service.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Value updates use the scenario resource key with the Update action.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="domainService">Beltaro DomainService maintained as part of .NET Enterprise Modularization.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        public AuthorizationResult Authorize(CenarioMetaLojaDomainService domainService = null)
        {
            // Replaces the stored service before the check.
            _domainService = domainService;
            // The result depends only on the stored service and the headers.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// The service used for the bypass and header choice.
        /// </summary>
        private CenarioMetaLojaDomainService _domainService = null;
    }
}

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {

    ///<summary>
    /// Authorization attribute for insert operations on the 'LJV_META_VALOR' entity.
    /// </summary>
    public class LjvMetaValorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service Method that explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="principal">Represents the security context under which code is running.</param>
        /// <param name="authorizationContext">Authorization Context reference containing required and optional authorization information.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CenarioMetaLojaDomainService)) as CenarioMetaLojaDomainService;
            // Value inserts skip the check only for a secure service.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Value inserts use the scenario resource key with the Insert action.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="domainService">Beltaro DomainService maintained as part of .NET Enterprise Modularization.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        public AuthorizationResult Authorize(CenarioMetaLojaDomainService domainService = null)
        {
            // A null argument resets the stored service.
            _domainService = domainService;
            // Both parameters are unused by this override, so nulls are passed.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private CenarioMetaLojaDomainService _domainService = null;
    }
}

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {

    ///<summary>
    /// Authorization attribute for delete operations on the 'LJV_META_VALOR' entity.
    /// </summary>
    public class LjvMetaValorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service Method that explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="principal">Represents the security context under which code is running.</param>
        /// <param name="authorizationContext">Authorization Context reference containing required and optional authorization information.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CenarioMetaLojaDomainService)) as CenarioMetaLojaDomainService;
            // Value deletes skip the check only for a secure service.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Value deletes use the scenario resource key with the Delete action.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="domainService">Beltaro DomainService maintained as part of .NET Enterprise Modularization.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        public AuthorizationResult Authorize(CenarioMetaLojaDomainService domainService = null)
        {
            // Overwrites the stored service with the argument.
            _domainService = domainService;
            // Evaluation relies on stored state only.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// The service consulted for the bypass and headers.
        /// </summary>
        private CenarioMetaLojaDomainService _domainService = null;
    }
}

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {

    ///<summary>
    /// Authorization attribute for query operations on the 'LJV_META_VALOR' entity.
    /// </summary>
    public class LjvMetaValorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service Method that explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="principal">Represents the security context under which code is running.</param>
        /// <param name="authorizationContext">Authorization Context reference containing required and optional authorization information.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CenarioMetaLojaDomainService)) as CenarioMetaLojaDomainService;
            // Value queries skip the check only for a secure service.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Value queries use the scenario resource key with the Query action.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="domainService">Beltaro DomainService maintained as part of .NET Enterprise Modularization.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        public AuthorizationResult Authorize(CenarioMetaLojaDomainService domainService = null)
        {
            // Replaces the stored service, and null clears it.
            _domainService = domainService;
            // No principal or context is involved here.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private CenarioMetaLojaDomainService _domainService = null;
    }
}

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {

    ///<summary>
    /// Authorization attribute for update operations on the 'LJV_META_VENDEDOR' entity.
    /// </summary>
    public class LjvMetaVendedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service Method that explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="principal">Represents the security context under which code is running.</param>
        /// <param name="authorizationContext">Authorization Context reference containing required and optional authorization information.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CenarioMetaLojaDomainService)) as CenarioMetaLojaDomainService;
            // Salesperson-goal updates skip the check only for a secure service.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Salesperson-goal updates use the scenario resource key with the Update action.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="domainService">Beltaro DomainService maintained as part of .NET Enterprise Modularization.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        public AuthorizationResult Authorize(CenarioMetaLojaDomainService domainService = null)
        {
            // Overwrites the stored service before evaluating.
            _domainService = domainService;
            // Only the stored state drives the result.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// The service used for the bypass and headers.
        /// </summary>
        private CenarioMetaLojaDomainService _domainService = null;
    }
}

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {

    ///<summary>
    /// Authorization attribute for insert operations on the 'LJV_META_VENDEDOR' entity.
    /// </summary>
    public class LjvMetaVendedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service Method that explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="principal">Represents the security context under which code is running.</param>
        /// <param name="authorizationContext">Authorization Context reference containing required and optional authorization information.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CenarioMetaLojaDomainService)) as CenarioMetaLojaDomainService;
            // Salesperson-goal inserts skip the check only for a secure service.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Salesperson-goal inserts use the scenario resource key with the Insert action.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="domainService">Beltaro DomainService maintained as part of .NET Enterprise Modularization.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        public AuthorizationResult Authorize(CenarioMetaLojaDomainService domainService = null)
        {
            // A null argument resets the stored service.
            _domainService = domainService;
            // Parameters are unused, so nulls are passed.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private CenarioMetaLojaDomainService _domainService = null;
    }
}

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {

    ///<summary>
    /// Authorization attribute for delete operations on the 'LJV_META_VENDEDOR' entity.
    /// </summary>
    public class LjvMetaVendedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service Method that explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="principal">Represents the security context under which code is running.</param>
        /// <param name="authorizationContext">Authorization Context reference containing required and optional authorization information.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CenarioMetaLojaDomainService)) as CenarioMetaLojaDomainService;
            // Salesperson-goal deletes skip the check only for a secure service.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Salesperson-goal deletes use the scenario resource key with the Delete action.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="domainService">Beltaro DomainService maintained as part of .NET Enterprise Modularization.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        public AuthorizationResult Authorize(CenarioMetaLojaDomainService domainService = null)
        {
            // Overwrites the stored service with the argument.
            _domainService = domainService;
            // Evaluation uses stored state only.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// The service consulted for the bypass and headers.
        /// </summary>
        private CenarioMetaLojaDomainService _domainService = null;
    }
}

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja {

    ///<summary>
    /// Authorization attribute for query operations on the 'LJV_META_VENDEDOR' entity.
    /// </summary>
    public class LjvMetaVendedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service Method that explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="principal">Represents the security context under which code is running.</param>
        /// <param name="authorizationContext">Authorization Context reference containing required and optional authorization information.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CenarioMetaLojaDomainService)) as CenarioMetaLojaDomainService;
            // Salesperson-goal queries skip the check only for a secure service.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Salesperson-goal queries use the scenario resource key with the Query action.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja#Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja.LjvMetaCenario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicitly validates the Authorization for the Current User.
        /// </summary>
        /// <param name="domainService">Beltaro DomainService maintained as part of .NET Enterprise Modularization.</param>
        /// <returns>Indicates whether the Method is successfully validated.</returns>
        public AuthorizationResult Authorize(CenarioMetaLojaDomainService domainService = null)
        {
            // Replaces the stored service, and null clears it.
            _domainService = domainService;
            // The result depends only on the stored service and headers.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private CenarioMetaLojaDomainService _domainService = null;
    }
}
