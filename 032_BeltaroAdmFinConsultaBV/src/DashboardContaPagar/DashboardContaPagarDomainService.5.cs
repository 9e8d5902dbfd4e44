/*
 * Counts FIN_PAGAR_ANALITICO rows that match a serialized list of search filters, and writes
 * FinPagarAnalitico changes through the DbContext. The count turns the filters into a string
 * where-expression plus an ObjectParameter list and runs them as one Count. Before it applies
 * changes, each write method checks authorization, unless the service is already marked IsSecure
 * or the call is the framework's own operation of that name. A passed check sets IsSecure, which
 * lets later checks on the same service instance pass at once.
 */
using Beltaro.LinqExtensions;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using Beltaro.Financeiro.View.BM;
    
    /// <summary>
    /// DashboardContaPagar domain.
    /// </summary>
    public partial class DashboardContaPagarDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Get FinPagarAnaliticoCounting.
        /// </summary>
        /// <param name="serializedEntitySearch">List of search parameters.</param>
        [Ignore()]
        public int GetFinPagarAnaliticoCounting(string serializedEntitySearch)
        {
            // A string that counts as empty skips deserialization, so no filters apply and the
            // count covers every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters are adjusted before field names become filter data keys, so the
            // mapping works on the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FinPagarAnalitico));
            // Fills whereExpression by reference and appends to objectParameters; both must reach
            // the Where call below together.
            DbContextExtensions.GetEntityQueryExpression(entitySearches, ref whereExpression, objectParameters);
            // With no usable filter the expression stays empty, and the literal "true" keeps Where
            // valid while matching every row.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";
            // Projecting to the constant 1 means only the number of rows is needed, not entity
            // columns.
            return DbContext.FIN_PAGAR_ANALITICO.Where(whereExpression, objectParameters.ToArray()).Select(entity => 1).Count();
        }
        #region CRUD Methods
        /// <summary>
        /// Update FinPagarAnalitico into database.
        /// </summary>
        /// <param name="entity">FinPagarAnalitico entity.</param>
        [Update]
        [FinPagarAnaliticoUpdateCustomAuthorizationAuto]
        public void UpdateFinPagarAnalitico(FinPagarAnalitico entity)
        {
            // The framework evaluates the method's attribute only for its own dispatched
            // operation. When this method is reached with no authorization or service context, no
            // operation, or another operation name, the same attribute is applied here by hand,
            // unless IsSecure already holds.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateFinPagarAnalitico"))
            {
                var authorizationContext = new FinPagarAnaliticoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationContext != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationContext.ErrorMessage);
                // IsSecure stays set on this service instance, so later Insert, Update or Delete
                // calls on it skip this block and the attributes return Allowed.
                this.IsSecure = true;
            }
            entity.ApplyChanges(DbContext, changeOperation: ChangeOperation.Update);
        }
        /// <summary>
        /// Insert FinPagarAnalitico into database.
        /// </summary>
        /// <param name="entity">FinPagarAnalitico entity.</param>
        [Insert]
        [FinPagarAnaliticoInsertCustomAuthorizationAuto]
        public void InsertFinPagarAnalitico(FinPagarAnalitico entity)
        {
            // Same guard as in UpdateFinPagarAnalitico, keyed to InsertFinPagarAnalitico; a denied
            // check throws before ApplyChanges runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertFinPagarAnalitico"))
            {
                var authorizationContext = new FinPagarAnaliticoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationContext != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationContext.ErrorMessage);
                this.IsSecure = true;
            }
            entity.ApplyChanges(DbContext, changeOperation: ChangeOperation.Insert);
        }
        /// <summary>
        /// Delete FinPagarAnalitico into database.
        /// </summary>
        /// <param name="entity">FinPagarAnalitico entity.</param>
        [Delete]
        [FinPagarAnaliticoDeleteCustomAuthorizationAuto]
        public void DeleteFinPagarAnalitico(FinPagarAnalitico entity)
        {
            // Same guard again, keyed to DeleteFinPagarAnalitico; nothing is applied to the
            // DbContext when the check fails.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteFinPagarAnalitico"))
            {
                var authorizationContext = new FinPagarAnaliticoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationContext != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationContext.ErrorMessage);
                this.IsSecure = true;
            }
            entity.ApplyChanges(DbContext, changeOperation: ChangeOperation.Delete);
        }
        #endregion
    }
}
