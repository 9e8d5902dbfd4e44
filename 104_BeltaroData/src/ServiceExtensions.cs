// Beltaro framework (Beltaro.Data), missing from the first commit: prepares a domain service that is used outside a
// service request (called by another service, a controller or a report): a context for it and the authorization
// context its authorization attributes read.
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Threading;
using System.Web;

namespace Beltaro.Data
{
    public static partial class ServiceExtensions
    {
        /// <summary>Initializes the service with a Submit context whose user is the current request's (or thread's) principal.</summary>
        public static void Initialize<T>(this T service) where T : global::System.ServiceModel.DomainServices.Server.DomainService
        {
            service.Initialize(new DomainServiceContext(new CallerServices(service), DomainOperationType.Submit));
        }

        /// <summary>An authorization context for the service itself, offering the service and the current principal.</summary>
        public static AuthorizationContext CreateAuthorizationContext<T>(this T service) where T : global::System.ServiceModel.DomainServices.Server.DomainService
        {
            return new AuthorizationContext(service, null, null, new CallerServices(service), null);
        }

        /// <summary>Services of a call made outside a request: the domain service and the current principal.</summary>
        private sealed class CallerServices : IServiceProvider
        {
            private readonly global::System.ServiceModel.DomainServices.Server.DomainService _service;

            public CallerServices(global::System.ServiceModel.DomainServices.Server.DomainService service)
            {
                _service = service;
            }

            public object GetService(System.Type serviceType)
            {
                if (serviceType.IsInstanceOfType(_service)) return _service;
                if (serviceType == typeof(IPrincipal))
                    return HttpContext.Current != null && HttpContext.Current.User != null ? HttpContext.Current.User : Thread.CurrentPrincipal;
                return null;
            }
        }
    }
}
