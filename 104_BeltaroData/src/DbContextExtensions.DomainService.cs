// Beltaro framework (Beltaro.Data), members the Adm.Apoio.Federado module's domain services call: the where clause of
// entity searches asked of the service itself or with the parameter list passed by reference, and initialization on behalf of
// a calling service.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Data
{
    public static partial class DbContextExtensions
    {
        /// <summary>The where clause of the searches, as GetEntityQueryExpression of the list, asked of a domain service.</summary>
        public static void GetEntityQueryExpression(this IDataServiceContext service, List<EntitySearch> entitySearches, ref string whereClause, List<ObjectParameter> parameters, string prefix = "", string alias = "it", int startIndex = 0)
        {
            entitySearches.GetEntityQueryExpression(ref whereClause, parameters, prefix, alias, startIndex);
        }

        /// <summary>GetEntityQueryExpression of the list with the parameter list passed by reference (created when null).</summary>
        public static void GetEntityQueryExpression(this List<EntitySearch> entitySearches, ref string whereClause, ref List<ObjectParameter> parameters, string prefix, string alias, int startIndex)
        {
            if (parameters == null) parameters = new List<ObjectParameter>();
            entitySearches.GetEntityQueryExpression(ref whereClause, parameters, prefix, alias, startIndex);
        }
    }

    public static partial class ServiceExtensions
    {
        /// <summary>
        /// Initializes the service with a Submit context whose services are those of the calling domain service (the
        /// caller itself and the current principal); a service passes itself when it saves outside a request.
        /// </summary>
        public static void Initialize<T>(this T service, DomainService caller) where T : DomainService
        {
            service.Initialize(new DomainServiceContext(new CallerServices(caller ?? service), DomainOperationType.Submit));
        }
    }
}
