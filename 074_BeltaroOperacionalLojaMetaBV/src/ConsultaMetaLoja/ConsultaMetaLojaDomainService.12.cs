/*
 * Serves paged queries, row counts and inserts, updates and deletes for the per-store,
 * per-salesperson and grouped goal comparison records, as part of a larger domain service class.
 * Each query turns a serialized filter list into an Entity SQL where clause with a growing list of
 * ObjectParameter values, optionally adds a second filter expression, and hands the result to the
 * entity's OnSearchingReplacement or runs it against a DbContext set. Change methods check
 * authorization, then pass the entity to ApplyChanges with the matching change operation. The
 * instance-wide IsSecure flag is shared by every method here, so one successful check lets later
 * calls on the same instance skip theirs.
 */
using Beltaro.Operacional.BM;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.EntityClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Transactions;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
    public partial class ConsultaMetaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns the per-salesperson comparison rows matching the serialized filters and the
        /// optional expression in jEntitySearch; skip and take are not read in this body.
        /// </summary>
        [WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetPagedWLjvMetaComparaLojaVendedor(System.String serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The attribute check runs here only when IsSecure is still false and the call does
            // not come through a service operation named after this method; a null
            // AuthorizationContext, ServiceContext or Operation also forces the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetPagedWLjvMetaComparaLojaVendedor")))
            {
                // Authorize is called on a fresh attribute instance because it is invoked directly
                // here rather than taken from the method's own attribute.
                var authorizationResult = new WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute().Authorize((IDataServiceContext)this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Marks the whole instance as authorized, so any later method in this class that
                // finds IsSecure true skips its own check.
                this.IsSecure = true;
            }
            
            // Null or empty input yields an empty filter list instead of a deserialization
            // attempt, so the query then falls back to the "true" predicate.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // whereClause is built up as Entity SQL text and objectParameters holds the values its
            // placeholders refer to; both are filled by the calls below and must reach the query
            // together.
            var whereClause = string.Empty;
            var objectParameters = new List<ObjectParameter>();

            // The return value is not captured, so any effect of this call lands on the
            // entitySearch list itself, which later steps and OnSearchingReplacement then see.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Filters are remapped against the WLjvMetaComparaLojaVendedor type before
            // translation; the adjusted list, not entitySearch, is what becomes the where clause.
            var entitySearchQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLjvMetaComparaLojaVendedor), true);
            // whereClause is passed by ref and filled in place, and the parameter values it needs
            // are appended to objectParameters.
            DbContextExtensions.GetEntityQueryExpression(entitySearchQuery, ref whereClause, objectParameters);

            // The second filter expression is optional; an empty string leaves the clause from the
            // serialized filters unchanged.
            if (!jEntitySearch.IsNullOrEmpty())
            {                
                // The same objectParameters list is passed on, so parameters from both sources end
                // up in one list for the final query.
                var jExpressionWhereClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                // " And " is inserted only when a clause already exists: with no serialized
                // filters and an expression X the result is just X, otherwise it is "A And X".
                if (!jExpressionWhereClause.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpressionWhereClause;
            }
            
            // An empty clause becomes the literal predicate "true", so an unfiltered call still
            // hands a valid condition to the query and matches every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // OnSearchingReplacement receives the context, clause, parameters and the adjusted
            // filter list; the trailing Select is an identity projection that returns the elements
            // unchanged as an IQueryable.
            return WLjvMetaComparaLojaVendedor.OnSearchingReplacement(this.DbContext, whereClause, objectParameters, entitySearch).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Grouped counterpart of the per-salesperson query: same authorization, filter and
        /// where-clause steps, with a block of per-property conditions computed first from the
        /// filtered property names.
        /// </summary>
        [WLjvMetaComparaLojaAgrupadaQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<WLjvMetaComparaLojaAgrupada> GetPagedWLjvMetaComparaLojaAgrupada(System.String serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same guard as the other methods, keyed to this operation's name; a successful check
            // here also sets IsSecure for the rest of the instance.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetPagedWLjvMetaComparaLojaAgrupada")))
            {
                var authorizationResult = new WLjvMetaComparaLojaAgrupadaQueryCustomAuthorizationAutoAttribute().Authorize((IDataServiceContext)this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            
            // Null or empty input gives an empty filter list, which also makes validProperties
            // empty below.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // validProperties holds the property names taken from the filter list and drives every
            // condition in the region that follows.
            var validProperties = EntitySearch.GetValidProperties(entitySearch);

            #region SearchConditions

            // Each property gets a pair: the positive condition is _falseMetaCondition only when
            // some properties are listed and this one is not; otherwise it is _trueMetaCondition,
            // and the Not variant is always the opposite of the positive one.
            var conditionCodLoja = validProperties.Length > 0 && !validProperties.Contains("CodLoja")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            // Example: with validProperties = ["CodLoja"], conditionCodLoja is true and
            // conditionNotCodLoja false, while conditionDescLoja is false and conditionNotDescLoja
            // true; with an empty array every positive condition is true and every Not condition
            // false.
            var conditionNotCodLoja = validProperties.Length > 0 && !validProperties.Contains("CodLoja")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionDescCenario = validProperties.Length > 0 && !validProperties.Contains("DescCenario")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotDescCenario = validProperties.Length > 0 && !validProperties.Contains("DescCenario")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionDescLoja = validProperties.Length > 0 && !validProperties.Contains("DescLoja")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotDescLoja = validProperties.Length > 0 && !validProperties.Contains("DescLoja")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionIdLoja = validProperties.Length > 0 && !validProperties.Contains("IdLoja")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotIdLoja = validProperties.Length > 0 && !validProperties.Contains("IdLoja")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionIdMetaCenario = validProperties.Length > 0 && !validProperties.Contains("IdMetaCenario")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotIdMetaCenario = validProperties.Length > 0 && !validProperties.Contains("IdMetaCenario")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionPorcReceitaFidelidadeMeta = validProperties.Length > 0 && !validProperties.Contains("PorcReceitaFidelidadeMeta")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotPorcReceitaFidelidadeMeta = validProperties.Length > 0 && !validProperties.Contains("PorcReceitaFidelidadeMeta")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionPorcReceitaFidelidadePendente = validProperties.Length > 0 && !validProperties.Contains("PorcReceitaFidelidadePendente")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotPorcReceitaFidelidadePendente = validProperties.Length > 0 && !validProperties.Contains("PorcReceitaFidelidadePendente")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionPorcReceitaFidelidadeRealizado = validProperties.Length > 0 && !validProperties.Contains("PorcReceitaFidelidadeRealizado")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotPorcReceitaFidelidadeRealizado = validProperties.Length > 0 && !validProperties.Contains("PorcReceitaFidelidadeRealizado")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionPorcResgateFidelidadeMeta = validProperties.Length > 0 && !validProperties.Contains("PorcResgateFidelidadeMeta")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotPorcResgateFidelidadeMeta = validProperties.Length > 0 && !validProperties.Contains("PorcResgateFidelidadeMeta")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionPorcResgateFidelidadePendente = validProperties.Length > 0 && !validProperties.Contains("PorcResgateFidelidadePendente")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotPorcResgateFidelidadePendente = validProperties.Length > 0 && !validProperties.Contains("PorcResgateFidelidadePendente")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionPorcResgateFidelidadeRealizado = validProperties.Length > 0 && !validProperties.Contains("PorcResgateFidelidadeRealizado")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotPorcResgateFidelidadeRealizado = validProperties.Length > 0 && !validProperties.Contains("PorcResgateFidelidadeRealizado")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionQtdeItemTicketMeta = validProperties.Length > 0 && !validProperties.Contains("QtdeItemTicketMeta")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotQtdeItemTicketMeta = validProperties.Length > 0 && !validProperties.Contains("QtdeItemTicketMeta")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionQtdeItemTicketPendente = validProperties.Length > 0 && !validProperties.Contains("QtdeItemTicketPendente")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotQtdeItemTicketPendente = validProperties.Length > 0 && !validProperties.Contains("QtdeItemTicketPendente")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionQtdeItemTicketRealizado = validProperties.Length > 0 && !validProperties.Contains("QtdeItemTicketRealizado")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotQtdeItemTicketRealizado = validProperties.Length > 0 && !validProperties.Contains("QtdeItemTicketRealizado")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionQtdeTicketMeta = validProperties.Length > 0 && !validProperties.Contains("QtdeTicketMeta")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotQtdeTicketMeta = validProperties.Length > 0 && !validProperties.Contains("QtdeTicketMeta")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionQtdeTicketPendente = validProperties.Length > 0 && !validProperties.Contains("QtdeTicketPendente")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotQtdeTicketPendente = validProperties.Length > 0 && !validProperties.Contains("QtdeTicketPendente")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionQtdeTicketRealizado = validProperties.Length > 0 && !validProperties.Contains("QtdeTicketRealizado")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotQtdeTicketRealizado = validProperties.Length > 0 && !validProperties.Contains("QtdeTicketRealizado")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionValorMedioTicketMeta = validProperties.Length > 0 && !validProperties.Contains("ValorMedioTicketMeta")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotValorMedioTicketMeta = validProperties.Length > 0 && !validProperties.Contains("ValorMedioTicketMeta")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionValorMedioTicketPendente = validProperties.Length > 0 && !validProperties.Contains("ValorMedioTicketPendente")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotValorMedioTicketPendente = validProperties.Length > 0 && !validProperties.Contains("ValorMedioTicketPendente")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionValorMedioTicketRealizado = validProperties.Length > 0 && !validProperties.Contains("ValorMedioTicketRealizado")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotValorMedioTicketRealizado = validProperties.Length > 0 && !validProperties.Contains("ValorMedioTicketRealizado")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionValorTotalMeta = validProperties.Length > 0 && !validProperties.Contains("ValorTotalMeta")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotValorTotalMeta = validProperties.Length > 0 && !validProperties.Contains("ValorTotalMeta")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionValorTotalPendente = validProperties.Length > 0 && !validProperties.Contains("ValorTotalPendente")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotValorTotalPendente = validProperties.Length > 0 && !validProperties.Contains("ValorTotalPendente")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionValorTotalRealizado = validProperties.Length > 0 && !validProperties.Contains("ValorTotalRealizado")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotValorTotalRealizado = validProperties.Length > 0 && !validProperties.Contains("ValorTotalRealizado")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionVolumeMeta = validProperties.Length > 0 && !validProperties.Contains("VolumeMeta")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotVolumeMeta = validProperties.Length > 0 && !validProperties.Contains("VolumeMeta")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionVolumeTotalPendente = validProperties.Length > 0 && !validProperties.Contains("VolumeTotalPendente")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotVolumeTotalPendente = validProperties.Length > 0 && !validProperties.Contains("VolumeTotalPendente")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionVolumeTotalRealizado = validProperties.Length > 0 && !validProperties.Contains("VolumeTotalRealizado")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotVolumeTotalRealizado = validProperties.Length > 0 && !validProperties.Contains("VolumeTotalRealizado")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionPercAtingimentoReceita = validProperties.Length > 0 && !validProperties.Contains("PercAtingimentoReceita")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotPercAtingimentoReceita = validProperties.Length > 0 && !validProperties.Contains("PercAtingimentoReceita")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionDataInicialPeriodo = validProperties.Length > 0 && !validProperties.Contains("DataInicialPeriodo")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotDataInicialPeriodo = validProperties.Length > 0 && !validProperties.Contains("DataInicialPeriodo")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionDataFinalPeriodo = validProperties.Length > 0 && !validProperties.Contains("DataFinalPeriodo")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotDataFinalPeriodo = validProperties.Length > 0 && !validProperties.Contains("DataFinalPeriodo")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            var conditionDataMeta = validProperties.Length > 0 && !validProperties.Contains("DataMeta")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotDataMeta = validProperties.Length > 0 && !validProperties.Contains("DataMeta")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;
            // Last pair in the region, built by the same rule as the others from the
            // "MetaAtingida" name.
            var conditionMetaAtingida = validProperties.Length > 0 && !validProperties.Contains("MetaAtingida")
                                    ? _falseMetaCondition
                                    : _trueMetaCondition;
            var conditionNotMetaAtingida = validProperties.Length > 0 && !validProperties.Contains("MetaAtingida")
                                       ? _trueMetaCondition
                                       : _falseMetaCondition;

            #endregion
            // From here the steps repeat the per-salesperson query, with the filter keys mapped
            // against WLjvMetaComparaLojaAgrupada instead.
            var whereClause = string.Empty;
            var objectParameters = new List<ObjectParameter>();

            // Called for its effect on entitySearch, which is passed to OnSearchingReplacement
            // again at the end.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            var entitySearchQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLjvMetaComparaLojaAgrupada), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchQuery, ref whereClause, objectParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {                
                // Parameters from the expression are appended to the list already filled from the
                // serialized filters.
                var jExpressionWhereClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if (!jExpressionWhereClause.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpressionWhereClause;
            }
            
            // The "true" fallback keeps the predicate non-empty when neither filter source
            // produced a condition.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The grouped rows come from OnSearchingReplacement; the identity Select only exposes
            // them as an IQueryable.
            return WLjvMetaComparaLojaAgrupada.OnSearchingReplacement(this.DbContext, whereClause, objectParameters, entitySearch).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Counts per-store comparison rows matching the serialized filters; there is no
        /// authorization check and no second filter expression here.
        /// </summary>
        [Ignore()]
        public int GetWLjvMetaComparaLojaCounting(System.String serializedEntitySearch)
        {
            // An empty or null argument gives an empty list and, in the end, a count of every row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClause = string.Empty;
            var objectParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Filter keys are mapped against WLjvMetaComparaLoja, matching the
            // W_LJV_META_COMPARA_LOJA set queried below.
            var entitySearchQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLjvMetaComparaLoja), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchQuery, ref whereClause, objectParameters);

            // With no conditions the predicate "true" counts the whole set.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Each matching row is projected to the constant 1 before Count, so only the number of
            // rows is queried, not their columns.
            return DbContext.W_LJV_META_COMPARA_LOJA.Where(whereClause, objectParameters.ToArray()).Select(entity => 1).Count();
        }
        
        /// <summary>
        /// Same counting steps as the per-store method, against the per-salesperson set; only
        /// serialized filters apply, so a paged call that also uses jEntitySearch can return fewer
        /// rows than this count.
        /// </summary>
        [Ignore()]
        public int GetWLjvMetaComparaLojaVendedorCounting(System.String serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                                   ? new List<EntitySearch>()
                                   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClause = string.Empty;
            var objectParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Mapped against WLjvMetaComparaLojaVendedor so the keys match the
            // W_LJV_META_COMPARA_LOJA_VENDEDOR set counted below.
            var entitySearchQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLjvMetaComparaLojaVendedor), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchQuery, ref whereClause, objectParameters);

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Counts matching per-salesperson rows by projecting each to 1.
            return DbContext.W_LJV_META_COMPARA_LOJA_VENDEDOR.Where(whereClause, objectParameters.ToArray()).Select(entity => 1).Count();
        }
        
        /// <summary>
        /// Count for the grouped records; the argument is never read.
        /// </summary>
        [Ignore()]
        public int GetWLjvMetaComparaLojaAgrupadaCounting(System.String serializedEntitySearch)
        {
            // The result is the constant 1 for any input, including null or an empty string.
            return 1;
        }
        
        /// <summary>
        /// Applies an update to a per-store comparison record after the authorization guard.
        /// </summary>
        [WLjvMetaComparaLojaUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateWLjvMetaComparaLoja(WLjvMetaComparaLoja entity)
        {
            // Runs the update attribute's check unless IsSecure is already set or the call arrives
            // as the operation of this name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "UpdateWLjvMetaComparaLoja")))
            {
                var authorizationResult = new WLjvMetaComparaLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            
            // ApplyChanges receives the context cast to DbContext and ChangeOperation.Update; the
            // last argument is null because the per-store record is passed with no parent.
            entity.ApplyChanges((System.Data.Entity.DbContext)this.DbContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Inserts a per-store comparison record after the same authorization guard, keyed to the
        /// insert operation's name.
        /// </summary>
        [WLjvMetaComparaLojaInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertWLjvMetaComparaLoja(WLjvMetaComparaLoja entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "InsertWLjvMetaComparaLoja")))
            {
                var authorizationResult = new WLjvMetaComparaLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            
            // Same ApplyChanges call as the update, with ChangeOperation.Insert and no parent.
            entity.ApplyChanges((System.Data.Entity.DbContext)this.DbContext, null, ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Deletes a per-store comparison record after the authorization guard for the delete
        /// operation.
        /// </summary>
        [WLjvMetaComparaLojaDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteWLjvMetaComparaLoja(WLjvMetaComparaLoja entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "DeleteWLjvMetaComparaLoja")))
            {
                var authorizationResult = new WLjvMetaComparaLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            
            // Passes ChangeOperation.Delete; the per-salesperson insert and update below check for
            // this operation on their parent and stop early when they find it.
            entity.ApplyChanges((System.Data.Entity.DbContext)this.DbContext, null, ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// Updates a per-salesperson record, skipping the work when its parent per-store record is
        /// being deleted in the same change set.
        /// </summary>
        [WLjvMetaComparaLojaVendedorUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateWLjvMetaComparaLojaVendedor(WLjvMetaComparaLojaVendedor entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "UpdateWLjvMetaComparaLojaVendedor")))
            {
                var authorizationResult = new WLjvMetaComparaLojaVendedorUpdateCustomAuthorizationAutoAttribute().Authorize((IDataServiceContext)this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            
            // Rewritten without the double negations, the test is: parent not null, ChangeSet not
            // null, and the parent's operation in the ChangeSet is Delete; only then does the
            // method return without applying the update.
            if (!(!(entity.WLjvMetaComparaLoja != null) || !(this.ChangeSet != null)) && (this.ChangeSet.GetChangeOperation(entity.WLjvMetaComparaLoja) == ChangeOperation.Delete))
                return;
            // The parent WLjvMetaComparaLoja is passed as the last argument, so the change is
            // applied together with it; it may be null here when the entity has no parent.
            entity.ApplyChanges((System.Data.Entity.DbContext)this.DbContext, null, ChangeOperation.Update, entity.WLjvMetaComparaLoja);
        }
        
        /// <summary>
        /// Inserts a per-salesperson record, with the same skip when its parent is being deleted in
        /// the same change set.
        /// </summary>
        [WLjvMetaComparaLojaVendedorInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertWLjvMetaComparaLojaVendedor(WLjvMetaComparaLojaVendedor entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "InsertWLjvMetaComparaLojaVendedor")))
            {
                var authorizationResult = new WLjvMetaComparaLojaVendedorInsertCustomAuthorizationAutoAttribute().Authorize((IDataServiceContext)this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            
            // Same test as the update: with a non-null parent whose change operation is Delete,
            // nothing is inserted; a null parent or null ChangeSet lets the insert go ahead.
            if (!(!(entity.WLjvMetaComparaLoja != null) || !(this.ChangeSet != null)) && (this.ChangeSet.GetChangeOperation(entity.WLjvMetaComparaLoja) == ChangeOperation.Delete))
                return;
            // Applies the insert with the parent record as the last argument, as the update does.
            entity.ApplyChanges((System.Data.Entity.DbContext)this.DbContext, null, ChangeOperation.Insert, entity.WLjvMetaComparaLoja);
        }
    }
}
