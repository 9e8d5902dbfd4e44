/*
 * Counts FIN_RECEBER_ANALITICO rows that match a serialized filter list, and inserts, updates or
 * deletes FinReceberAnalitico entities after an authorization check. Each write method runs its
 * own check unless the service's IsSecure flag is already set, or the current operation has the
 * method's own name and an authorization context is present. A failed check throws
 * DomainException; a passing one sets IsSecure, so later writes on the same service instance skip
 * the check. The four attribute classes share one pattern: allow when the resolved service is
 * already secure, otherwise ask BeltaroAutorization with an operation type, a resource path and
 * request headers.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Financeiro.View.BM;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using ADM = Beltaro.Adm.Fin.Consulta.BV;


namespace Beltaro.Adm.Fin.Consulta.BV.Dashboard
{
    // Implements application logic using the BeltaroFinanceiro context.
    public partial class DashboardDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns how many rows pass the filters. An empty serialized string gives an empty filter
        /// list, so no condition is built and every row is counted. The filters go through three
        /// steps in order: excluded filters are adjusted, field names are mapped, and then the
        /// query text is built.
        /// </summary>
        [IgnoreAttribute()]
        public int GetFinReceberAnaliticoCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strQuery = string.Empty;
            var parameterList = new List<ObjectParameter>();

            // The return value is not used, so this is called only for its effect on entitySearch.
            // It must run before the mapping below so that the mapping sees the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Maps each filter's field to a filter key looked up on the FinReceberAnalitico type,
            // giving a new list.
            var newSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof (FinReceberAnalitico));
                
            // strQuery is filled through ref, and the values are added to parameterList. "it" is
            // the alias that the expression uses for the current row.
            DbContextExtensions.GetEntityQueryExpression(newSearchList, ref strQuery, parameterList, String.Empty, "it");

            // With no conditions, "true" makes the Where below keep every row rather than receive
            // empty text.
            if (strQuery.IsNullOrEmpty())
                strQuery = "true";

            // Each matching row is projected to the constant 1 before counting. Only the number of
            // rows is returned, not any entity data.
            return DbContext.FIN_RECEBER_ANALITICO.Where(strQuery, parameterList.ToArray()).Select(entity => 1).Count();
        }

        [FinReceberAnaliticoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateFinReceberAnalitico(FinReceberAnalitico entity)
        {
            // The explicit check is skipped in two cases: IsSecure is already true, or an
            // authorization context exists and the running operation is named
            // "UpdateFinReceberAnalitico". In the second case the attribute on this method governs
            // the call. Every other route, such as a call from other server code, is checked here.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateFinReceberAnalitico"))
            {
                // A new attribute instance is given this service, so its check reads this
                // service's IsSecure and Headers rather than the HTTP headers.
                var resultAuthorize = new FinReceberAnaliticoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultAuthorize != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorize.ErrorMessage);

                // Setting the flag makes later write calls and attribute checks on this instance
                // return Allowed at once.
                IsSecure = true;
            }

            // Hands the entity to ApplyChanges on DbContext with the Update operation; the second
            // argument is null.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }
        [FinReceberAnaliticoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertFinReceberAnalitico(FinReceberAnalitico entity)
        {
            // Same guard as the update path, keyed to the operation name
            // "InsertFinReceberAnalitico".
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertFinReceberAnalitico"))
            {
                var resultAuthorize = new FinReceberAnaliticoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultAuthorize != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorize.ErrorMessage);

                IsSecure = true;
            }

            // ApplyChanges receives ChangeOperation.Insert here.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }
        [FinReceberAnaliticoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteFinReceberAnalitico(FinReceberAnalitico entity)
        {
            // Same guard again, keyed to "DeleteFinReceberAnalitico".
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteFinReceberAnalitico"))
            {
                var resultAuthorize = new FinReceberAnaliticoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultAuthorize != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorize.ErrorMessage);

                IsSecure = true;
            }

            // ApplyChanges receives ChangeOperation.Delete here.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
    }
    
    // Helpers
    public class FinReceberAnaliticoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service handed to Authorize. It is read only when IsAuthorized gets a null
        /// authorization context.
        /// </summary>
        private DashboardDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the service comes from that context. A failed cast yields null, and
            // the headers then come from ServiceHelper.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DashboardDomainService)) as DashboardDomainService;

            // A service that already passed a check in this instance is allowed without asking
            // again.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The resource string joins the assembly namespace, the dashboard namespace and the
            // entity's full name with '#'. Only the AuthorizationType differs between the four
            // attribute classes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.Dashboard#Beltaro.Adm.Fin.Consulta.BV.Dashboard.FinReceberAnalitico",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service and then calls IsAuthorized with null principal and context, which
        /// forces the stored-service branch. A null argument means the headers are read through
        /// ServiceHelper.
        /// </summary>
        public AuthorizationResult Authorize(DashboardDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class FinReceberAnaliticoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DashboardDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same resolution as the update attribute: context first, stored service otherwise.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DashboardDomainService)) as DashboardDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Checks with AuthorizationType.Insert against the same resource string.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.Dashboard#Beltaro.Adm.Fin.Consulta.BV.Dashboard.FinReceberAnalitico",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DashboardDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class FinReceberAnaliticoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DashboardDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same resolution step, for the delete check.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DashboardDomainService)) as DashboardDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Checks with AuthorizationType.Delete against the same resource string.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.Dashboard#Beltaro.Adm.Fin.Consulta.BV.Dashboard.FinReceberAnalitico",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DashboardDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
        
    public class FinReceberAnaliticoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DashboardDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same resolution step, for the query check.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DashboardDomainService)) as DashboardDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Checks with AuthorizationType.Query against the same resource string.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.Dashboard#Beltaro.Adm.Fin.Consulta.BV.Dashboard.FinReceberAnalitico",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DashboardDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
