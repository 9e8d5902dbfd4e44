/*
 * Serves paged, filtered reads of two entity sets and insert, update and delete of tax rules
 * through a domain service. Each paged query deserializes its search criteria, removes excluded
 * filters, maps field names to data keys and turns them into an Entity SQL predicate with
 * parameters. It then orders, projects to the client type and pages the result. The counting
 * methods build the same predicate without paging. Guarded methods share the instance's IsSecure
 * flag, so the first authorization that passes lets later guarded calls on the same instance skip
 * their checks.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;


    public partial class RegraImpostoLocalDomainService : DomainService, IDataServiceContext {

        [LcfImpostoRegraAutorizaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoRegraAutoriza> GetPagedLcfImpostoRegraAutoriza(String serializedEntitySearch, int skip, int take, String jEntitySearch = "") {
            // The check runs only when IsSecure is false and either there is no authorization
            // context or the current service operation is not this method by name. When it fails,
            // the attribute's message is thrown as a DomainException. When it passes, IsSecure
            // becomes true for the rest of this instance's calls.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedLcfImpostoRegraAutoriza"))) {
                AuthorizationResult authResult = new LcfImpostoRegraAutorizaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) { throw new DomainException(authResult.ErrorMessage); }
                IsSecure = true;
            }
            // A null or empty string gives an empty criteria list, so no filter is added.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String entitySearchEntitySql = String.Empty;
            List<ObjectParameter> entitySearchParameterList = new List<ObjectParameter>();
            
            // Excluded filters must be dropped before field names are mapped to data keys, so that
            // only the remaining criteria reach the Entity SQL text.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            var entitySearchFiltersAdjust= EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoRegraAutoriza), true);
        
            // Fills the predicate text by reference and adds its values to the parameter list, so
            // the text and the parameters stay matched.
            entitySearchFiltersAdjust.GetEntityQueryExpression(ref entitySearchEntitySql, entitySearchParameterList);

            // The second expression writes its parameters into the same list, so one array can
            // serve both parts. It is joined with " And " only when the first part is not empty;
            // for example, "A" and "B" give "A And B", while "" and "B" give "B".
            if (!jEntitySearch.IsNullOrEmpty() ) { String jEntitySearchEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entitySearchParameterList); if (!jEntitySearchEntitySql.IsNullOrEmpty()) { entitySearchEntitySql += (entitySearchEntitySql.IsNullOrEmpty() ? "" : " And ") + jEntitySearchEntitySql; }; };
            // With no criteria at all, "true" keeps Where valid and matches every row.
            if (entitySearchEntitySql.IsNullOrEmpty()) { entitySearchEntitySql = "true"; }

	        // LINQ to Entities needs OrderBy before Skip, so rows are ordered by their ID first.
	        // For example, skip 20 and take 10 return the 21st to 30th rows in ID order.
	        // LX_TIPO_ACEITE maps to a name: 1 gives "Aprovada", 2 gives "Rejeitada", 3 gives
	        // "Desativada", and any other value, such as 4, gives an empty string.
	        var query = DbContext.LCF_IMPOSTO_REGRA_AUTORIZA.Where(entitySearchEntitySql, entitySearchParameterList.ToArray()).OrderBy(entity0 => entity0.ID_LCF_IMPOSTO_REGRA_AUTORIZA).Select(entity0 => new LcfImpostoRegraAutoriza{IdImpostoRegra = entity0.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA,IdLcfImpostoRegraAutoriza = entity0.ID_LCF_IMPOSTO_REGRA_AUTORIZA,LxTipoAceite = entity0.LX_TIPO_ACEITE,LxTipoAceiteName = entity0.LX_TIPO_ACEITE == (int)1 ? "Aprovada" : entity0.LX_TIPO_ACEITE == (int)3 ? "Desativada" : entity0.LX_TIPO_ACEITE == (int)2 ? "Rejeitada" : "",IdUsuario = entity0.ID_USUARIO}).Skip(skip).Take(take);
            return query;
        }

        [TbcGrupoEconomicoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcGrupoEconomico> GetPagedTbcGrupoEconomico(String serializedEntitySearch, int skip, int take, String jEntitySearch = "") {
            // Same authorization pattern as the other guarded methods, matched against this
            // method's operation name.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedTbcGrupoEconomico"))) {
                AuthorizationResult authResult = new TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) { throw new DomainException(authResult.ErrorMessage); }
                IsSecure = true;
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String entitySearchEntitySql = String.Empty;
            List<ObjectParameter> entitySearchParameterList = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            var entitySearchFiltersAdjust= EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcGrupoEconomico), true);
        
            entitySearchFiltersAdjust.GetEntityQueryExpression(ref entitySearchEntitySql, entitySearchParameterList);

            if (!jEntitySearch.IsNullOrEmpty() ) { String jEntitySearchEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entitySearchParameterList); if (!jEntitySearchEntitySql.IsNullOrEmpty()) { entitySearchEntitySql += (entitySearchEntitySql.IsNullOrEmpty() ? "" : " And ") + jEntitySearchEntitySql; }; };
            if (entitySearchEntitySql.IsNullOrEmpty()) { entitySearchEntitySql = "true"; }

	        // Ordered by ID_GPECON so that Skip and Take return stable pages; only the description
	        // and ID are projected.
	        var query = DbContext.TBC_GRUPO_ECONOMICO.Where(entitySearchEntitySql, entitySearchParameterList.ToArray()).OrderBy(entity0 => entity0.ID_GPECON).Select(entity0 => new TbcGrupoEconomico{DescGrupoEconomico = entity0.DESC_GRUPO_ECONOMICO,IdGpecon = entity0.ID_GPECON}).Skip(skip).Take(take);
            return query;
        }

        /// <summary>
        /// Counts every row matching the serialized criteria, ignoring paging; the jEntitySearch
        /// expression is not part of this count.
        /// </summary>
        [Ignore]
        public Int32 GetLcfImpostoRegraAutorizaCounting(String serializedEntitySearch) {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String entitySearchEntitySql = String.Empty;
            List<ObjectParameter> entitySearchParameterList = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            var entitySearchFiltersAdjust = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoRegraAutoriza), true);
        
            entitySearchFiltersAdjust.GetEntityQueryExpression(ref entitySearchEntitySql, entitySearchParameterList);

            // An empty predicate becomes "true", so the count covers the whole set.
            if (entitySearchEntitySql.IsNullOrEmpty()) { entitySearchEntitySql = "true"; }

	        // Each row is projected to the constant 1 before Count. The result is the number of
	        // rows that pass the Where.
	        Int32 num = DbContext.LCF_IMPOSTO_REGRA_AUTORIZA.Where(entitySearchEntitySql, entitySearchParameterList.ToArray()).Select(entity => new { entity, entityAl1 = entity.LCF_IMPOSTO_REGRA }).Select(joined => 1).Count();
		    return num;
	    }

        /// <summary>
        /// Builds the same predicate as the group paged query from the serialized criteria only.
        /// </summary>
        [Ignore]
        public Int32 GetTbcGrupoEconomicoCounting(String serializedEntitySearch) {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String entitySearchEntitySql = String.Empty;
            List<ObjectParameter> entitySearchParameterList = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            var entitySearchFiltersAdjust = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcGrupoEconomico), true);
        
            entitySearchFiltersAdjust.GetEntityQueryExpression(ref entitySearchEntitySql, entitySearchParameterList);

            if (entitySearchEntitySql.IsNullOrEmpty()) { entitySearchEntitySql = "true"; }

	        // Counts every matching row, with no ordering or paging applied.
	        Int32 num = DbContext.TBC_GRUPO_ECONOMICO.Where(entitySearchEntitySql, entitySearchParameterList.ToArray()).Select(entity => 1).Count();
		    return num;
	    }

        /// <summary>
        /// Authorizes once per instance, then passes the entity's changes to the shared DbContext
        /// as an update; this method does not itself call a save.
        /// </summary>
        [LcfImpostoRegraUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLcfImpostoRegra(LcfImpostoRegra entity) {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateLcfImpostoRegra"))) {
                AuthorizationResult authResult = new LcfImpostoRegraUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) { throw new DomainException(authResult.ErrorMessage); }
                IsSecure = true;
            }
	        // The two null arguments are passed through to ApplyChanges unchanged.
	        entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Same guard as the update, matched against this insert's operation name, followed by
        /// ApplyChanges with the Insert operation.
        /// </summary>
        [LcfImpostoRegraInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLcfImpostoRegra(LcfImpostoRegra entity) {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertLcfImpostoRegra"))) {
                AuthorizationResult authResult = new LcfImpostoRegraInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) { throw new DomainException(authResult.ErrorMessage); }
                IsSecure = true;
            }
	        entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Same guard, matched against this delete's operation name, followed by ApplyChanges with
        /// the Delete operation on the shared DbContext.
        /// </summary>
        [LcfImpostoRegraDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLcfImpostoRegra(LcfImpostoRegra entity) {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteLcfImpostoRegra"))) {
                AuthorizationResult authResult = new LcfImpostoRegraDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) { throw new DomainException(authResult.ErrorMessage); }
                IsSecure = true;
            }
	        entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }
    }
}
