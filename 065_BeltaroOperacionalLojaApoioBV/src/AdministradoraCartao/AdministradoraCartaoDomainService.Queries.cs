// AdministradoraCartaoDomainService: the plain queries of its entities (all rows, with and without associations) that its controllers call, in the
// generated shape of the module's services (authorization by the entity's query attribute, then the EntitySearch query).
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao
{
    public partial class AdministradoraCartaoDomainService
    {
        /// <summary>Every LjvAdmCartao row.</summary>
        [LjvAdmCartaoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LjvAdmCartao> GetLjvAdmCartao()
        {
            // Authorization runs here unless IsSecure is already true, or there is an
            // AuthorizationContext whose current operation is GetLjvAdmCartao itself. A call
            // reached any other way, such as from another service method, checks the query
            // attribute explicitly.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvAdmCartao")))
            {
                AuthorizationResult result = new LjvAdmCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException carrying
                // that result's message.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // IsSecure belongs to the service instance. After one successful check, later
                // query methods on that instance skip their own check, for either entity.
                IsSecure = true;
            }
            // Passing no search and no extra expression makes the EntitySearch query fall back to
            // the predicate true, so every row is returned as a deferred query.
            return GetLjvAdmCartaoByEntitySearch(null, "");
        }

        /// <summary>Every LjvAdmCartao row without its associations.</summary>
        [LjvAdmCartaoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvAdmCartao> GetLjvAdmCartaoNoAssociations()
        {
            // Same check as GetLjvAdmCartao, matched against this method's own operation name.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvAdmCartaoNoAssociations")))
            {
                AuthorizationResult result = new LjvAdmCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetLjvAdmCartaoByEntitySearchNoAssociations(null, "");
        }

        /// <summary>Every LjvAdmCartaoTarifa row.</summary>
        [LjvAdmCartaoTarifaQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifa()
        {
            // Same pattern with the tariff authorization attribute; the operation name compared is
            // GetLjvAdmCartaoTarifa.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvAdmCartaoTarifa")))
            {
                AuthorizationResult result = new LjvAdmCartaoTarifaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetLjvAdmCartaoTarifaByEntitySearch(null, "");
        }

        /// <summary>Every LjvAdmCartaoTarifa row without its associations.</summary>
        [LjvAdmCartaoTarifaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaNoAssociations()
        {
            // The tariff attribute again, with this method's own operation name; a true IsSecure
            // from any earlier query skips it.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvAdmCartaoTarifaNoAssociations")))
            {
                AuthorizationResult result = new LjvAdmCartaoTarifaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Goes through the NoAssociations tariff search, which projects the same columns as
            // the associated one.
            return GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(null, "");
        }
    }
}
