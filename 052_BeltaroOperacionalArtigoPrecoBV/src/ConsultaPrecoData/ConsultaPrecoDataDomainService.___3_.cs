/*
 * Exposes price history and price data entities through a domain service: a filtered query, a
 * count, and insert, update and delete operations, plus a lazily created price data use case.
 * Every operation except the count opens with the same authorization guard. That guard shares the
 * IsSecure flag across the instance, so once one call passes authorization, later guarded calls on
 * the same instance skip it. The history query turns serialized filters and an optional J
 * expression into one Entity SQL where clause. It then hands that clause, with its parameters, to
 * PrdSkuPrecoHistorico.OnSearchingReplacement.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.ArtigoPreco.BV.UseCase.Interfaces;
using Beltaro.Operacional.ArtigoPreco.BV.UseCase;
using Beltaro.Operacional.BM;


namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData
{
    public partial class ConsultaPrecoDataDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Properties

    [PrdSkuPrecoHistoricoQueryCustomAuthorizationAuto()]
    [IgnoreAttribute()]
    public IQueryable<PrdSkuPrecoHistorico> GetPagedPrdSkuPrecoHistorico(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
    {
        // The explicit check runs only while IsSecure is false. It also needs either no
        // AuthorizationContext or a current operation whose name differs from this method's. So a
        // call made from another operation, such as Insert calling this query, is authorized here,
        // while the service's own call to this operation with a context is not rechecked.
        if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedPrdSkuPrecoHistorico")))
        {
            // The attribute is evaluated against this service instance. Any result other than
            // Allowed throws a DomainException carrying its ErrorMessage, so nothing below runs.
            var Authorization = new PrdSkuPrecoHistoricoQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (Authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                throw new DomainException(Authorization.ErrorMessage);

            // Marks the instance as authorized, so any later guarded method on this instance,
            // whatever its entity or operation, skips its own check.
            IsSecure = true;
        }

        // A null or empty string yields an empty filter list, which leads to the "true" clause
        // below; otherwise the string is deserialized into EntitySearch items.
        var allEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        string esqlWhereClause = string.Empty;
        var parameters = new List<ObjectParameter>();
            // Adjusts allEntitySearch in place with GetExcludedFilters before the field mapping
            // below reads it. The adjusted, unmapped list is also what OnSearchingReplacement
            // receives.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(allEntitySearch, GetExcludedFilters());
        // Maps the filters' field names to data keys of PrdSkuPrecoHistorico, producing the list
        // used to build the where clause.
        List<Beltaro.Tools.EntitySearch> newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(allEntitySearch, typeof(PrdSkuPrecoHistorico));
        // Writes the clause into esqlWhereClause by ref and appends its values to parameters, with
        // an empty string passed as the final argument.
        DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref esqlWhereClause, parameters,"");

        if (!jEntitySearch.IsNullOrEmpty())
        {
            // Receives the same parameters list, so the J expression's parameters sit beside those
            // added by the filter step, and both parts of the clause resolve against one
            // collection.
            var jWhereClause = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
            if (!jWhereClause.IsNullOrEmpty())
                esqlWhereClause += (esqlWhereClause.IsNullOrEmpty() ? "" : " And ") + jWhereClause;
        }

        // With no filters at all, "true" keeps the where clause valid Entity SQL that matches
        // every row.
        if (esqlWhereClause.IsNullOrEmpty())
            esqlWhereClause = "true";

        // The identity Select only retypes the result as IQueryable, and the query stays
        // unexecuted when returned.
        IQueryable<PrdSkuPrecoHistorico> query = PrdSkuPrecoHistorico.OnSearchingReplacement(this.DbContext, esqlWhereClause, parameters, allEntitySearch).Select(entity0 => entity0);

        return query;
    }

    [PrdSkuPrecoDataQueryCustomAuthorizationAuto()]
    [IgnoreAttribute()]
    public IEnumerable<PrdSkuPrecoData> GetPagedPrdSkuPrecoData(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
    {
        // Same guard as the history query, keyed on this method's operation name.
        if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedPrdSkuPrecoData")))
        {
            var Authorization = new PrdSkuPrecoDataQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (Authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                throw new DomainException(Authorization.ErrorMessage);

            IsSecure = true;
        }
        
        var allEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        IEnumerable<PrdSkuPrecoData> enumerable = new List<PrdSkuPrecoData>();
        return enumerable;
    }

    [IgnoreAttribute()]
    public int GetPrdSkuPrecoDataCounting(string serializedEntitySearch)
    {
        return 1;
    }

    [PrdSkuPrecoHistoricoUpdateCustomAuthorizationAuto()]
    [UpdateAttribute()]
    public void UpdatePrdSkuPrecoHistorico(PrdSkuPrecoHistorico entity)
    {
        // Same guard, keyed on "UpdatePrdSkuPrecoHistorico", so a direct call from another
        // operation is authorized for update here.
        if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdatePrdSkuPrecoHistorico")))
        {
            var Authorization = new PrdSkuPrecoHistoricoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
            if (Authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                throw new DomainException(Authorization.ErrorMessage);

            IsSecure = true;
        }
        
        // Registers the entity in DbContext as an update through ApplyChanges, with the other
        // arguments null.
        entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
    }

        [PrdSkuPrecoHistoricoInsertCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertPrdSkuPrecoHistorico(PrdSkuPrecoHistorico entity)
        {
            // Same guard, keyed on the insert operation name.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertPrdSkuPrecoHistorico")))
            {
                var Authorization = new PrdSkuPrecoHistoricoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (Authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(Authorization.ErrorMessage);

                IsSecure = true;
            }

            // Registers the entity in DbContext as an insert through ApplyChanges.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        [PrdSkuPrecoHistoricoDeleteCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeletePrdSkuPrecoHistorico(PrdSkuPrecoHistorico entity)
        {
            // Same guard, keyed on the delete operation name.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeletePrdSkuPrecoHistorico")))
            {
                var Authorization = new PrdSkuPrecoHistoricoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (Authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(Authorization.ErrorMessage);

                IsSecure = true;
            }

            // Registers the entity in DbContext as a delete through ApplyChanges.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }

        [PrdSkuPrecoDataUpdateCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdatePrdSkuPrecoData(PrdSkuPrecoData entity)
        {
            // Same guard pattern, keyed on "UpdatePrdSkuPrecoData" and using the data update
            // attribute.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdatePrdSkuPrecoData")))
            {
                var Authorization = new PrdSkuPrecoDataUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (Authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(Authorization.ErrorMessage);

                IsSecure = true;
            }

        }
    
        [PrdSkuPrecoDataInsertCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertPrdSkuPrecoData(PrdSkuPrecoData entity)
        {
            // Same guard pattern, keyed on "InsertPrdSkuPrecoData".
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertPrdSkuPrecoData")))
            {
                var Authorization = new PrdSkuPrecoDataInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (Authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(Authorization.ErrorMessage);

                IsSecure = true;
            }

        }

        [PrdSkuPrecoDataDeleteCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeletePrdSkuPrecoData(PrdSkuPrecoData entity)
        {
            // Same guard pattern, keyed on "DeletePrdSkuPrecoData".
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeletePrdSkuPrecoData")))
            {
                var Authorization = new PrdSkuPrecoDataDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (Authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(Authorization.ErrorMessage);

                IsSecure = true;
            }
        }


        #endregion
        #region Casos de uso
        public IPrecoDataUseCase PrecoDataUseCase
        {
            get
            {
                // Created on first read and reused by every later read on this service instance.
                if (_IPrecoDataUseCase == null)
                    _IPrecoDataUseCase = new Beltaro.Operacional.ArtigoPreco.BV.UseCase.PrecoDataUseCase();

                return _IPrecoDataUseCase;
            }
        }

        #endregion

    }
}
