/*
 * Part of a domain service that offers paged reads, a count, and insert, update and delete
 * operations for StkLojaSortimentoSku and for SkuFiltro, a projection of STK_LOJA_SORTIMENTO_SKU
 * rows and their PRD_SKU_PRODUTO. Every method starts with the same authorization gate, and a gate
 * that passes sets IsSecure so later gates on this service instance are skipped. The read methods
 * deserialize a list of EntitySearch filters, turn them into an Entity SQL where clause with
 * ObjectParameters, optionally append a clause built from jEntitySearch, then order, skip and
 * take. The write methods pass the entity to ApplyChanges with the matching ChangeOperation, and
 * SkuFiltro writes are skipped when their parent StkLojaSortimentoSku is being deleted in the same
 * change set.
 */
namespace Beltaro.Operacional.Compra.BV.SugestaoCompras
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;    
    using Beltaro.Tools;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Operacional.ArtigoPreco.BV;
    using Beltaro.Administrativo.BM;

    public partial class SugestaoComprasDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Gets

        /// <summary>
        /// Returns one page of StkLojaSortimentoSku without running it. The final filtering is done
        /// by StkLojaSortimentoSku.OnSearchingReplacement, which gets the built where clause and
        /// its parameters, and also the filter list as it was before field mapping.
        /// </summary>
        [StkLojaSortimentoSkuQueryCustomAuthorizationAuto, System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<StkLojaSortimentoSku> GetPagedStkLojaSortimentoSku(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The attribute is evaluated by hand only while IsSecure is false and there is either
            // no AuthorizationContext or a current operation with another name, as when this
            // method is called from inside a different operation. If ServiceContext or its
            // Operation is null but an AuthorizationContext exists, this block is skipped.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedStkLojaSortimentoSku")))
            {
                // A result other than Allowed throws a DomainException carrying the result's
                // message, so nothing below runs.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                // From here on every gate in this service instance is skipped, including gates
                // that use other authorization attributes.
                this.IsSecure = true;
            }
            // A null or empty string gives an empty filter list, which later leads to the "true"
            // clause and so to an unfiltered page.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String eSqlWhere = string.Empty;
            List<ObjectParameter> eSqlWhereParameters = new List<ObjectParameter>();

            // Must run before the mapping below so that the mapped list and the list later passed
            // to OnSearchingReplacement both reflect the excluded filters.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            
            // Mapping is done against the StkLojaSortimentoSku type; the result is a separate list
            // used only to build the where clause.
            var customEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkLojaSortimentoSku), true);

            // Fills eSqlWhere through ref and adds the clause's parameters to eSqlWhereParameters.
            this.DbContext.GetEntityQueryExpression(customEntitySearch, ref eSqlWhere, eSqlWhereParameters);

            // Importante para construir filtro definido pela biblioteca Beltaro.Data (EntityFilterHelper e JQuerySearch)
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same parameter list is passed in, so parameters of this second clause sit
                // beside those of the first in the one array given to the query.
                string jSqlWhere = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, eSqlWhereParameters);
                // With a first clause X and a generated clause Y the result is "X And Y"; with no
                // first clause it is just Y; an empty Y leaves eSqlWhere unchanged.
                if (!jSqlWhere.IsNullOrEmpty())
                    eSqlWhere += (eSqlWhere.IsNullOrEmpty() ? "" : " And ") + jSqlWhere;
            }

            // An empty clause becomes the predicate true, which matches every row, so the query
            // always receives a valid expression.
            if (eSqlWhere.IsNullOrEmpty())
                eSqlWhere = "true";

            // Ordering by IdLojaSortimentoSku before Skip gives stable pages; with skip 40 and
            // take 20 the result is the 41st to 60th rows in that order. The Select returns each
            // entity unchanged.
            var customQuery = StkLojaSortimentoSku.OnSearchingReplacement(this.DbContext, eSqlWhere, eSqlWhereParameters, entitySearch)
                .Select(entity0 => 
                    entity0                )
                .OrderBy(entity0 => entity0.IdLojaSortimentoSku)
                .Skip(skip)
                .Take(take);
            // The query runs only when the caller enumerates it.
            return customQuery;
        }

        /// <summary>
        /// Same filter pipeline as GetPagedStkLojaSortimentoSku, but field names are mapped against
        /// SkuFiltro and the clause is applied directly to STK_LOJA_SORTIMENTO_SKU instead of going
        /// through OnSearchingReplacement.
        /// </summary>
        [SkuFiltroQueryCustomAuthorizationAuto, System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Linq.IQueryable<SkuFiltro> GetPagedSkuFiltro(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedSkuFiltro")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new SkuFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String eSqlWhere = string.Empty;
            List<ObjectParameter> eSqlWhereParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            
            var customEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(SkuFiltro), true);

            this.DbContext.GetEntityQueryExpression(customEntitySearch, ref eSqlWhere, eSqlWhereParameters);

            // Importante para construir filtro definido pela biblioteca Beltaro.Data (EntityFilterHelper e JQuerySearch)
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jSqlWhere = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, eSqlWhereParameters);
                if (!jSqlWhere.IsNullOrEmpty())
                    eSqlWhere += (eSqlWhere.IsNullOrEmpty() ? "" : " And ") + jSqlWhere;
            }

            if (eSqlWhere.IsNullOrEmpty())
                eSqlWhere = "true";
            // Rows are ordered by ID_LOJA_SORTIMENTO_SKU before projection, so paging follows that
            // key; CodSku, DescSku and IdSku come through the PRD_SKU_PRODUTO navigation.
            var customQuery = this.DbContext.STK_LOJA_SORTIMENTO_SKU
                .Where(eSqlWhere, eSqlWhereParameters.ToArray())
                .OrderBy(entity0 => entity0.ID_LOJA_SORTIMENTO_SKU)
                .Select(entity0 => 
                    new SkuFiltro
                    {
                        CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                        DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                        IdLojaSortimentoSku = entity0.ID_LOJA_SORTIMENTO_SKU,
                        IdSku = entity0.PRD_SKU_PRODUTO.ID_SKU
                    }
)
                .Skip(skip)
                .Take(take);
            // Returned as an unexecuted query, like the other paged read.
            return customQuery;
        }

        /// <summary>
        /// Counts the rows GetPagedSkuFiltro filters, using the same query authorization attribute.
        /// It takes no jEntitySearch, so only the serialized filters narrow the count.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public int GetSkuFiltroCounting(string serializedEntitySearch)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetSkuFiltroCounting")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new SkuFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String eSqlWhere = string.Empty;
            List<ObjectParameter> eSqlWhereParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            
            // Mapped against SkuFiltro, as in GetPagedSkuFiltro, so both methods build the clause
            // from the same field names.
            var customEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(SkuFiltro), true);
            
            this.DbContext.GetEntityQueryExpression(customEntitySearch, ref eSqlWhere, eSqlWhereParameters);
            // With no filters the clause is true and the count covers the whole
            // STK_LOJA_SORTIMENTO_SKU set.
            if (eSqlWhere.IsNullOrEmpty())
                eSqlWhere = "true";
            var query = this.DbContext.STK_LOJA_SORTIMENTO_SKU
                .Where(eSqlWhere, eSqlWhereParameters.ToArray())
                .Select(entity =>
                    new SkuFiltro
                    {
                        CodSku = entity.PRD_SKU_PRODUTO.COD_SKU,
                        DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                        IdLojaSortimentoSku = entity.ID_LOJA_SORTIMENTO_SKU,
                        IdSku = entity.PRD_SKU_PRODUTO.ID_SKU
                    }
);
            // Count runs the query at once; the projection keeps one SkuFiltro per filtered row,
            // so it does not change the number.
            return query.Count();
        }

        #endregion
    	
    	#region Updates

        /// <summary>
        /// Hands the entity to ApplyChanges with ChangeOperation.Update; the Insert and Delete
        /// methods below differ only in attribute, operation name and ChangeOperation.
        /// </summary>
        [StkLojaSortimentoSkuUpdateCustomAuthorizationAuto, System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateStkLojaSortimentoSku(StkLojaSortimentoSku entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateStkLojaSortimentoSku")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkLojaSortimentoSkuUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
        }
        
        /// <summary>
        /// Insert counterpart of UpdateStkLojaSortimentoSku, gated by its own insert authorization
        /// attribute.
        /// </summary>
        [StkLojaSortimentoSkuInsertCustomAuthorizationAuto, System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertStkLojaSortimentoSku(StkLojaSortimentoSku entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertStkLojaSortimentoSku")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkLojaSortimentoSkuInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
        }
        
        /// <summary>
        /// Delete counterpart of UpdateStkLojaSortimentoSku, gated by its own delete authorization
        /// attribute.
        /// </summary>
        [StkLojaSortimentoSkuDeleteCustomAuthorizationAuto, System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteStkLojaSortimentoSku(StkLojaSortimentoSku entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteStkLojaSortimentoSku")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkLojaSortimentoSkuDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);
        }
        
        /// <summary>
        /// Applies an update to a SkuFiltro, passing its StkLojaSortimentoSku to ApplyChanges as
        /// parent.
        /// </summary>
        [SkuFiltroUpdateCustomAuthorizationAuto, System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateSkuFiltro(SkuFiltro entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateSkuFiltro")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new SkuFiltroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // The change is applied when the entity has no parent, when there is no ChangeSet such
            // as on a direct call, or when the parent's operation in the ChangeSet is anything but
            // Delete. If the same submit deletes the parent, this SkuFiltro change is silently
            // dropped.
            if (entity.StkLojaSortimentoSku.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkLojaSortimentoSku) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
            {
                // The parent argument comes from the entity itself, so it may be null when the
                // first condition above let the call through.
                entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, parent: entity.StkLojaSortimentoSku);
            }
        }
        
        /// <summary>
        /// Insert counterpart of UpdateSkuFiltro with the same parent guard and its own insert
        /// authorization attribute.
        /// </summary>
        [SkuFiltroInsertCustomAuthorizationAuto, System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertSkuFiltro(SkuFiltro entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertSkuFiltro")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new SkuFiltroInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // As in UpdateSkuFiltro, an insert whose parent is being deleted in the same ChangeSet
            // is not applied.
            if (entity.StkLojaSortimentoSku.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkLojaSortimentoSku) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, parent: entity.StkLojaSortimentoSku);
            }
        }
        
        /// <summary>
        /// Delete counterpart of UpdateSkuFiltro with its own delete authorization attribute.
        /// </summary>
        [SkuFiltroDeleteCustomAuthorizationAuto, System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteSkuFiltro(SkuFiltro entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteSkuFiltro")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new SkuFiltroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // The same guard holds for deletes: when the parent is also deleted in this ChangeSet,
            // only the parent's own delete runs.
            if (entity.StkLojaSortimentoSku.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.StkLojaSortimentoSku) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, parent: entity.StkLojaSortimentoSku);
            }
        }
        #endregion
    }
}
