/*
 * Exposes paged queries, counts and insert, update and delete operations for inventory-adjustment
 * entities through a RIA Services domain service, and guards each one with its own authorization
 * attribute. Each guarded method uses the same gate. Unless the instance-wide IsSecure flag is
 * already set, it runs its attribute's Authorize whenever it is not the operation named in the
 * service context. It throws DomainException if refused and otherwise sets IsSecure, so one
 * successful check opens the gate for every later call on the same instance. The StkColeta and
 * StkRomaneioItemNovo queries turn a serialized filter list and an optional jEntitySearch string
 * into one Entity SQL predicate with ObjectParameters, which the entity's OnSearchingReplacement
 * turns into a query; only the StkColeta write methods pass changes on to DbContext.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [DomainIdentifier("ProcessorOverviewInventarioAjusteItensDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class InventarioAjusteItensDomainService : DomainService, IDataServiceContext
    {
        #region TotaisAjuste

        #region TotaisAjusteQueryCustomAuthorizationAuto

        /// <summary>
        /// Runs the authorization gate and deserializes the filters, but the parsed filters, skip,
        /// take and jEntitySearch never reach the result, which is a new empty list on every call.
        /// </summary>
        [Ignore]
        [TotaisAjusteQueryCustomAuthorizationAuto]
        public IEnumerable<TotaisAjuste> GetPagedTotaisAjuste(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // IsSecure is shared by every operation of this service instance, so once any gate has
            // passed, this whole block is skipped, whichever entity the earlier check was for.
            if (!this.IsSecure)
            {
                // The manual check runs when the authorization or service context is missing, or
                // when the operation in the context has another name, as when this method is
                // called from another method of the service. When the context names this very
                // method, nothing is checked here.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "GetPagedTotaisAjuste")
                {
                    // A new instance of the same attribute that decorates the method is asked to
                    // authorize this service, so the rule applied is the one declared on the
                    // method.
                    AuthorizationResult authorizeResult = new TotaisAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed aborts the call with that result's message,
                    // before any filter is parsed.
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    // Set only after success. From here on, later gated calls on this instance,
                    // for any entity, skip their own checks.
                    this.IsSecure = true;
                }
            }

            // Extração dos filtros
            List<EntitySearch> lstFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region 5.3.1. Pesquisa


            IEnumerable<TotaisAjuste> ret;

            // The list is created empty and nothing is added to it, so callers get zero rows
            // whatever the filters say.
            ret = new List<TotaisAjuste>();

            #endregion
            
            return ret;
        }
        #endregion

        /// <summary>
        /// Returns the constant 1 without reading serializedEntitySearch, so it is not derived from
        /// the rows GetPagedTotaisAjuste yields.
        /// </summary>
        [Ignore]
        public int GetTotaisAjusteCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion

        #region StkColeta

        #region StkColetaQueryCustomAuthorizationAuto
        /// <summary>
        /// Builds a filtered StkColeta query in five steps: deserialize the filters, adjust them
        /// for exclusions, map their fields to filter keys, render them as an Entity SQL predicate
        /// over the alias it, and append the translated jEntitySearch predicate. The result goes to
        /// StkColeta.OnSearchingReplacement. Skip and take are accepted but not applied in this
        /// method.
        /// </summary>
        [Ignore]
        [StkColetaQueryCustomAuthorizationAuto]
        public IQueryable<StkColeta> GetPagedStkColeta(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same gate as the other operations. An instance already marked secure goes straight
            // to the filtering.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "GetPagedStkColeta")
                {
                    // The check is rebuilt from the StkColeta query attribute because the context
                    // does not show this method as the operation being served.
                    AuthorizationResult authorizeResult = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // A refusal throws DomainException carrying the attribute's message, so no
                    // query is built.
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    // Marks the instance as authorized, which GetPagedStkColetaItem relies on when
                    // it calls this method.
                    this.IsSecure = true;
                }
            }

            // Extração dos filtros
            List<EntitySearch> lstFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled by reference by GetEntityQueryExpression. It may stay empty when no filters
            // were sent, which the true fallback below covers.
            string criteria = string.Empty;
            // One list collects the parameters for the serialized filters and for jEntitySearch,
            // so both predicates can be joined into one string and run with a single parameter
            // set.
            List<ObjectParameter> parameters = new List<ObjectParameter>();


            #region 5.3.2 - Ajuste os filtros excluídos apenas para ordenação. Esse bloco será removido caso a query não seja filtrada por query gerada(EntityFilterHelper.JExpressionToEntitySql)
            // Reconciles the incoming filters with the service's excluded-filter list. Its result
            // is not assigned, so any effect lands on lstFilters itself.
            EntitySearch.AdjustExcludedFilters(lstFilters, this.GetExcludedFilters());
            #endregion

            #region 5.3.3 -  Substitui campos da pesquisa por EntityFilterDataKey / Caso seja necessário, pode-se aplicar pesquisas combinadas utilizando-se os painéis JaveScript
            // Rewrites filter fields using the StkColeta type. The returned list replaces
            // lstFilters, and that rewritten list is also what OnSearchingReplacement receives
            // later.
            lstFilters = EntitySearch.ReplaceFieldToFilterDataKey(lstFilters, typeof(StkColeta), true);
            #endregion

            #region 5.3.4 - Gera a query na linguagem do EntityFramework para o Entity Sql

            // Produces the predicate text with it as the row alias, the name Entity SQL gives the
            // current row in ObjectQuery filters, and adds the needed parameters to the shared
            // list.
            DbContextExtensions.GetEntityQueryExpression(lstFilters, ref criteria, parameters, sourceIdentifier: "it");
            #endregion

            #region 5.3.5 - Caso deseje refinar ainda mais o WEHERE por meio das premissas (ConsTipo, @NOT,   etc.) pode-se usar a definição de filtro EntitySearchExpression.

            // jEntitySearch defaults to an empty string. When it is empty, criteria keeps only
            // what the serialized filters produced.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Translates the expression against the entity data model from GetEDM and appends
                // any parameters it needs to the same list the first predicate used.
                string jCriteria = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                // Adds the And joiner only when both parts exist. For example, criteria it.A = @p0
                // and jCriteria it.B > @p1 give it.A = @p0 And it.B > @p1, while an empty criteria
                // gives just it.B > @p1.
                if (!jCriteria.IsNullOrEmpty())
                    criteria = criteria + (criteria.IsNullOrEmpty() ? "" : " And ") + jCriteria;
            }

            #endregion

            #region 5.3.7 - Caso variável criteria seja vazia, atribui 'true' ou retorno do método UserDefinedQueryFilter para que o LinqExtensions possa considerar a query como válida.

            // With no conditions from either source, the predicate becomes the literal true, so
            // the query still gets a valid expression and matches every row.
            if (criteria.IsNullOrEmpty())
                criteria = "true";
            #endregion
            #region 5.3.8 - Realiza a projeção do tipo da Entidade base para o tipo da Entidade de Resultado
            // OnSearchingReplacement receives the context, the predicate, the parameters and the
            // rewritten filters and returns the query. The Select is an identity projection that
            // keeps StkColeta as the element type.
            var lefts = StkColeta.OnSearchingReplacement(this.DbContext, criteria, parameters, lstFilters).Select(entity0 => entity0);

            #endregion
            
            // Returned as an IQueryable with no paging applied here.
            return lefts;
        }
        #endregion

        #region StkColetaItemQueryCustomAuthorizationAuto
        
        /// <summary>
        /// Gets collection items by running GetPagedStkColeta with the same arguments and reading
        /// the first match's item list. It has no gate of its own, so authorization comes from the
        /// gate inside GetPagedStkColeta.
        /// </summary>
        [Ignore]
        [StkColetaItemQueryCustomAuthorizationAuto]
        public IQueryable<StkColetaItem> GetPagedStkColetaItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Stays null when no StkColeta matches, so callers receive null rather than an empty
            // query.
            IQueryable<StkColetaItem> ret = null;
            // FirstOrDefault runs the query. If several records match, only the first one's items
            // are returned, and which one is first depends on the order the query yields.
            StkColeta stkColeta = this.GetPagedStkColeta(serializedEntitySearch, skip, take, jEntitySearch).FirstOrDefault();
            if (stkColeta != null)
            {
                // The items come from the matched StkColeta's StkColetaItemList and are wrapped
                // with AsQueryable to fit the return type.
                ret = stkColeta.StkColetaItemList.AsQueryable();
            }

            return ret;        }
        #endregion

        /// <summary>
        /// Counts the STK_COLETA rows that match the serialized filters. It uses the same
        /// exclusion, field-mapping and predicate steps as GetPagedStkColeta, but queries
        /// DbContext.STK_COLETA directly instead of going through OnSearchingReplacement, and there
        /// is no jEntitySearch term. The count therefore reflects only the serialized filters.
        /// </summary>
        [Ignore]
        public int GetStkColetaCounting(string serializedEntitySearch)
        {

            // Extração dos filtros
            List<EntitySearch> lstFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string criteria = string.Empty;
            // Filled by GetEntityQueryExpression and converted to an array for the Where call
            // below.
            List<ObjectParameter> parameters = new List<ObjectParameter>();


            #region 5.3.2 - Ajuste os filtros excluídos apenas para ordenação. Esse bloco será removido caso a query não seja filtrada por query gerada (EntityFilterHelper.JExpressionToEntitySql)
            // Same exclusion adjustment as the paged query, so both build their predicate from
            // filters reconciled in the same way.
            EntitySearch.AdjustExcludedFilters(lstFilters, this.GetExcludedFilters());
            #endregion

            #region 5.3.3 -  Substitui campos da pesquisa por EntityFilterDataKey / Caso seja necessário, pode-se aplicar pesquisas combinadas utilizando-se os painéis JaveScript
            // The mapped list is kept in lstFiltered instead of overwriting lstFilters, and only
            // lstFiltered feeds the predicate.
            List<EntitySearch> lstFiltered = EntitySearch.ReplaceFieldToFilterDataKey(lstFilters, typeof(StkColeta), true);
            #endregion

            #region 5.3.4 - Gera a query na linguagem do EntityFramework para o Entity Sql
            // Renders the predicate with the same it alias, which the Where call below expects for
            // the row.
            DbContextExtensions.GetEntityQueryExpression(lstFiltered, ref criteria, parameters, sourceIdentifier: "it");
            #endregion

            #region 5.3.7 - Caso variável criteria seja vazia, atribui 'true' ou retorno do método UserDefinedQueryFilter para que o LinqExtensions possa considerar a query como válida.

            // Without this, a count with no filters would pass an empty predicate to Where. With
            // true, every STK_COLETA row is counted.
            if (criteria.IsNullOrEmpty())
                criteria = "true";
            #endregion

            // Where applies the Entity SQL predicate with its parameters. Each row is then
            // projected with its STK_ROMANEIO and then to the constant 1. Neither projection
            // changes the number of rows, so Count returns the number of matching STK_COLETA
            // records.
            return DbContext.STK_COLETA.Where(criteria, parameters.ToArray())
                                       .Select(entity => new { entity, entity.STK_ROMANEIO })
                                       .Select(entityAl1 => 1)
                                       .Count();


        }

        #endregion

        #region StkRomaneioItemNovo

        #region StkRomaneioItemNovoQueryCustomAuthorizationAuto
        /// <summary>
        /// Same pipeline as GetPagedStkColeta, with StkRomaneioItemNovo used for the field mapping
        /// and for OnSearchingReplacement. Its gate uses the StkRomaneioItemNovo query attribute,
        /// and skip and take are not applied here either.
        /// </summary>
        [Ignore]
        [StkRomaneioItemNovoQueryCustomAuthorizationAuto]
        public IQueryable<StkRomaneioItemNovo> GetPagedStkRomaneioItemNovo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Skipped entirely once any earlier operation on this instance has passed its check.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "GetPagedStkRomaneioItemNovo")
                {
                    // Applies the query rule declared on this method when the method is not the
                    // operation named in the context.
                    AuthorizationResult authorizeResult = new StkRomaneioItemNovoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    // After this, a call to any other gated method on the same instance skips its
                    // own check.
                    this.IsSecure = true;
                }
            }

            // Extração dos filtros
            List<EntitySearch> lstFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string criteria = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();


            #region 5.3.2 - Ajuste os filtros excluídos apenas para ordenação. Esse bloco será removido caso a query não seja filtrada por query gerada(EntityFilterHelper.JExpressionToEntitySql)
            // Same exclusion step as the StkColeta query, applied to this entity's filters.
            EntitySearch.AdjustExcludedFilters(lstFilters, this.GetExcludedFilters());
            #endregion

            #region 5.3.3 -  Substitui campos da pesquisa por EntityFilterDataKey / Caso seja necessário, pode-se aplicar pesquisas combinadas utilizando-se os painéis JaveScript
            // Field mapping is done against StkRomaneioItemNovo, so filter field names are
            // resolved for this entity rather than for StkColeta.
            lstFilters = EntitySearch.ReplaceFieldToFilterDataKey(lstFilters, typeof(StkRomaneioItemNovo), true);
            #endregion

            #region 5.3.4 - Gera a query na linguagem do EntityFramework para o Entity Sql

            // Renders the rewritten filters as an Entity SQL predicate over it and adds the values
            // to parameters.
            DbContextExtensions.GetEntityQueryExpression(lstFilters, ref criteria, parameters, sourceIdentifier: "it");
            #endregion

            #region 5.3.5 - Caso deseje refinar ainda mais o WEHERE por meio das premissas (ConsTipo, @NOT,   etc.) pode-se usar a definição de filtro EntitySearchExpression.

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The translated predicate shares the parameter list with the one above, so both
                // can be joined into one string.
                string jCriteria = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                // Joined with And only when the predicate from the serialized filters is not
                // empty.
                if (!jCriteria.IsNullOrEmpty())
                    criteria = criteria + (criteria.IsNullOrEmpty() ? "" : " And ") + jCriteria;
            }

            #endregion

            #region 5.3.7 - Caso variável criteria seja vazia, atribui 'true' ou retorno do método UserDefinedQueryFilter para que o LinqExtensions possa considerar a query como válida.

            // The literal true keeps the predicate valid when neither filter source produced a
            // condition.
            if (criteria.IsNullOrEmpty())
                criteria = "true";
            #endregion
            #region 5.3.8 - Realiza a projeção do tipo da Entidade base para o tipo da Entidade de Resultado
            // The identity Select keeps StkRomaneioItemNovo as the element type of the query
            // returned by OnSearchingReplacement.
            var lefts = StkRomaneioItemNovo.OnSearchingReplacement(this.DbContext, criteria, parameters, lstFilters).Select(entity0 => entity0);

            #endregion
            
            return lefts;
        }
        #endregion
        #endregion

        #region OPERAÇÕES DE ATUALIZAÇÃO

        #region StkRomaneioItem

        #region StkRomaneioItemUpdateCustomAuthorizationAuto

        /// <summary>
        /// Runs only the update gate for StkRomaneioItem. The entity is not passed anywhere, so
        /// this method makes no change to DbContext.
        /// </summary>
        [Update]
        [StkRomaneioItemUpdateCustomAuthorizationAuto]
        public void UpdateStkRomaneioItem(StkRomaneioItem entity)
        {
            // An instance already authorized by an earlier operation skips the check and returns
            // at once.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateStkRomaneioItem")
                {
                    // The update attribute is evaluated manually when the context does not name
                    // this operation.
                    AuthorizationResult authorizeResult = new StkRomaneioItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    // The flag also opens the gates of every later operation on this instance.
                    this.IsSecure = true;
                }
            }
        }
        #endregion
        #region StkRomaneioItemInsertCustomAuthorizationAuto
        /// <summary>
        /// Runs only the insert gate for StkRomaneioItem. The entity is not added to DbContext
        /// here.
        /// </summary>
        [Insert]
        [StkRomaneioItemInsertCustomAuthorizationAuto]
        public void InsertStkRomaneioItem(StkRomaneioItem entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertStkRomaneioItem")
                {
                    // A refusal throws before the method returns, so the caller sees a
                    // DomainException instead of a silent return.
                    AuthorizationResult authorizeResult = new StkRomaneioItemInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
        }
        #endregion
        #region StkRomaneioItemDeleteCustomAuthorizationAuto
        /// <summary>
        /// Runs only the delete gate for StkRomaneioItem and does not remove anything from
        /// DbContext.
        /// </summary>
        [Delete]
        [StkRomaneioItemDeleteCustomAuthorizationAuto]
        public void DeleteStkRomaneioItem(StkRomaneioItem entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteStkRomaneioItem")
                {
                    AuthorizationResult authorizeResult = new StkRomaneioItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
        }
        #endregion

        #endregion

        #region StkRomaneioAjusteItemAux

        #region StkRomaneioAjusteItemAuxUpdateCustomAuthorizationAuto

        /// <summary>
        /// Authorization-only update for StkRomaneioAjusteItemAux. Apart from the shared IsSecure
        /// flag, no state changes when the check passes.
        /// </summary>
        [Update]
        [StkRomaneioAjusteItemAuxUpdateCustomAuthorizationAuto]
        public void UpdateStkRomaneioAjusteItemAux(StkRomaneioAjusteItemAux entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateStkRomaneioAjusteItemAux")
                {
                    AuthorizationResult authorizeResult = new StkRomaneioAjusteItemAuxUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
        }
        #endregion
        #region StkRomaneioAjusteItemAuxInsertCustomAuthorizationAuto
        /// <summary>
        /// Authorization-only insert for StkRomaneioAjusteItemAux. The entity is not attached to
        /// the context here.
        /// </summary>
        [Insert]
        [StkRomaneioAjusteItemAuxInsertCustomAuthorizationAuto]
        public void InsertStkRomaneioAjusteItemAux(StkRomaneioAjusteItemAux entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertStkRomaneioAjusteItemAux")
                {
                    AuthorizationResult authorizeResult = new StkRomaneioAjusteItemAuxInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
        }
        #endregion
        #region StkRomaneioAjusteItemAuxDeleteCustomAuthorizationAuto
        /// <summary>
        /// Authorization-only delete for StkRomaneioAjusteItemAux, using its delete attribute.
        /// </summary>
        [Delete]
        [StkRomaneioAjusteItemAuxDeleteCustomAuthorizationAuto]
        public void DeleteStkRomaneioAjusteItemAux(StkRomaneioAjusteItemAux entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteStkRomaneioAjusteItemAux")
                {
                    AuthorizationResult authorizeResult = new StkRomaneioAjusteItemAuxDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
        }
        #endregion

        #endregion

        #region TotaisAjuste

        #region TotaisAjusteUpdateCustomAuthorizationAuto

        /// <summary>
        /// Update for TotaisAjuste runs the gate and nothing else.
        /// </summary>
        [Update]
        [TotaisAjusteUpdateCustomAuthorizationAuto]
        public void UpdateTotaisAjuste(TotaisAjuste entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateTotaisAjuste")
                {
                    AuthorizationResult authorizeResult = new TotaisAjusteUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
        }
        #endregion
        #region TotaisAjusteInsertCustomAuthorizationAuto
        /// <summary>
        /// Insert for TotaisAjuste runs the gate and nothing else.
        /// </summary>
        [Insert]
        [TotaisAjusteInsertCustomAuthorizationAuto]
        public void InsertTotaisAjuste(TotaisAjuste entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertTotaisAjuste")
                {
                    AuthorizationResult authorizeResult = new TotaisAjusteInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
        }
        #endregion
        #region TotaisAjusteDeleteCustomAuthorizationAuto
        /// <summary>
        /// Delete for TotaisAjuste runs the gate and nothing else.
        /// </summary>
        [Delete]
        [TotaisAjusteDeleteCustomAuthorizationAuto]
        public void DeleteTotaisAjuste(TotaisAjuste entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteTotaisAjuste")
                {
                    AuthorizationResult authorizeResult = new TotaisAjusteDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
        }
        #endregion

        #endregion

        #region StkColeta

        #region StkColetaUpdateCustomAuthorizationAuto

        /// <summary>
        /// Checks authorization first and then gives the entity to ApplyChanges as an update.
        /// Because of this order, a refused call throws before DbContext is touched.
        /// </summary>
        [Update]
        [StkColetaUpdateCustomAuthorizationAuto]
        public void UpdateStkColeta(StkColeta entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateStkColeta")
                {
                    AuthorizationResult authorizeResult = new StkColetaUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
            // Passes the service's DbContext with ChangeOperation.Update and null for the other
            // two arguments.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }
        #endregion
        #region StkColetaInsertCustomAuthorizationAuto
        /// <summary>
        /// Same order for inserts: the gate runs first, then the entity is applied to DbContext as
        /// an insert.
        /// </summary>
        [Insert]
        [StkColetaInsertCustomAuthorizationAuto]
        public void InsertStkColeta(StkColeta entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertStkColeta")
                {
                    AuthorizationResult authorizeResult = new StkColetaInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
            // The entity is applied with ChangeOperation.Insert against the shared DbContext.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }
        #endregion
        #region StkColetaDeleteCustomAuthorizationAuto
        /// <summary>
        /// Deletes follow the same sequence, with the gate first and ApplyChanges after it.
        /// </summary>
        [Delete]
        [StkColetaDeleteCustomAuthorizationAuto]
        public void DeleteStkColeta(StkColeta entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteStkColeta")
                {
                    AuthorizationResult authorizeResult = new StkColetaDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
            // ChangeOperation.Delete marks the entity for removal through the same ApplyChanges
            // call the update and insert methods use.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }
        #endregion

        #endregion

        #region StkColetaItem

        #region StkColetaItemUpdateCustomAuthorizationAuto

        /// <summary>
        /// Update for StkColetaItem only checks authorization. Unlike UpdateStkColeta, it does not
        /// call ApplyChanges on the entity.
        /// </summary>
        [Update]
        [StkColetaItemUpdateCustomAuthorizationAuto]
        public void UpdateStkColetaItem(StkColetaItem entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateStkColetaItem")
                {
                    AuthorizationResult authorizeResult = new StkColetaItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
        }
        #endregion
        #region StkColetaItemInsertCustomAuthorizationAuto
        /// <summary>
        /// Insert for StkColetaItem only checks authorization and does not add the entity to
        /// DbContext.
        /// </summary>
        [Insert]
        [StkColetaItemInsertCustomAuthorizationAuto]
        public void InsertStkColetaItem(StkColetaItem entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertStkColetaItem")
                {
                    AuthorizationResult authorizeResult = new StkColetaItemInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
        }
        #endregion
        #region StkColetaItemDeleteCustomAuthorizationAuto
        /// <summary>
        /// Delete for StkColetaItem only checks authorization and does not remove the entity from
        /// DbContext.
        /// </summary>
        [Delete]
        [StkColetaItemDeleteCustomAuthorizationAuto]
        public void DeleteStkColetaItem(StkColetaItem entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteStkColetaItem")
                {
                    AuthorizationResult authorizeResult = new StkColetaItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
        }
        #endregion

        #endregion

        #region StkRomaneioItemNovo

        #region StkRomaneioItemNovoUpdateCustomAuthorizationAuto

        /// <summary>
        /// Update for StkRomaneioItemNovo only runs its gate.
        /// </summary>
        [Update]
        [StkRomaneioItemNovoUpdateCustomAuthorizationAuto]
        public void UpdateStkRomaneioItemNovo(StkRomaneioItemNovo entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateStkRomaneioItemNovo")
                {
                    AuthorizationResult authorizeResult = new StkRomaneioItemNovoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
        }
        #endregion
        #region StkRomaneioItemNovoInsertCustomAuthorizationAuto
        /// <summary>
        /// Insert for StkRomaneioItemNovo only runs its gate.
        /// </summary>
        [Insert]
        [StkRomaneioItemNovoInsertCustomAuthorizationAuto]
        public void InsertStkRomaneioItemNovo(StkRomaneioItemNovo entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertStkRomaneioItemNovo")
                {
                    AuthorizationResult authorizeResult = new StkRomaneioItemNovoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
        }
        #endregion
        #region StkRomaneioItemNovoDeleteCustomAuthorizationAuto
        /// <summary>
        /// Delete for StkRomaneioItemNovo only runs its gate. Like the other gates, it is skipped
        /// entirely once IsSecure is set.
        /// </summary>
        [Delete]
        [StkRomaneioItemNovoDeleteCustomAuthorizationAuto]
        public void DeleteStkRomaneioItemNovo(StkRomaneioItemNovo entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteStkRomaneioItemNovo")
                {
                    AuthorizationResult authorizeResult = new StkRomaneioItemNovoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
        }
        #endregion

        #endregion
        #endregion
    }
}
