/*
 * Serves one page of TbcFilial rows to client callers of this domain service, built from the
 * TBC_FILIAL table and each row's MATRIZ_CONTABIL. It first runs an authorization check unless
 * IsSecure is already set. It then turns the serialized optional filters and the JSON expression
 * into one Entity SQL where-clause with parameters. The query it builds is ordered by branch code,
 * projected, paged and passed through SetTbcFilialBusinessFilter before it is returned. Because
 * the result is an IQueryable, the database work only runs when the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Financeiro.BM;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria
{

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewDashboardTesourariaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class DashboardTesourariaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {

        #region Query

        /// <summary>
        /// Paging is applied after ordering by the matrix's CODIGO_FILIAL. For example, skip 20 and
        /// take 10 give the 21st to 30th rows in that order.
        /// </summary>
        [TbcFilialQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFilial> GetPagedTbcFilial(String serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region MPI Authorize
            // The explicit check is skipped when IsSecure is already true. It is also skipped when
            // an authorization context and a service context exist and the current operation is
            // named GetPagedTbcFilial. Any other route into this method, such as a direct call
            // from other server code, passes through this block.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedTbcFilial"))
            {
                // The same attribute that decorates the method is constructed here and asked to
                // authorize this service instance.
                AuthorizationResult mpiAutorization = new TbcFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query, and the result's error message is
                // raised as a DomainException.
                if (mpiAutorization != (AuthorizationResult)System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(mpiAutorization.ErrorMessage);
                // Setting this flag means that, while it stays true, later calls bypass the block
                // above.
                IsSecure = true;
            }
            #endregion

            #region PI
            // The list starts empty, so a null or empty serializedEntitySearch means no optional
            // filters, and the later steps still get a list rather than null.
            List<EntitySearch> optionalFilters = new List<EntitySearch>();

            if (!ObjectExtension.IsNullOrEmpty(serializedEntitySearch))
            {
                optionalFilters = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            // These names decide which projected fields are filled below.
            var validPropertyNames = EntitySearch.GetValidProperties(optionalFilters);

            // Each property gets a pair of flags. When no valid names were given, or this name is
            // among them, hasX takes _trueMetaCondition and hasNoX takes _falseMetaCondition;
            // otherwise the two are swapped. For example, filters that name only NomeFilial give
            // hasNomeFilial the true value and hasCodigoFilial the false one.
            var hasCodigoFilial = validPropertyNames.Length == 0 || validPropertyNames.Contains("CodigoFilial") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodigoFilial = validPropertyNames.Length == 0 || validPropertyNames.Contains("CodigoFilial") ? _falseMetaCondition : _trueMetaCondition;
            var hasContaCaixaCorrente = validPropertyNames.Length == 0 || validPropertyNames.Contains("ContaCaixaCorrente") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoContaCaixaCorrente = validPropertyNames.Length == 0 || validPropertyNames.Contains("ContaCaixaCorrente") ? _falseMetaCondition : _trueMetaCondition;
            var hasContaDespesa = validPropertyNames.Length == 0 || validPropertyNames.Contains("ContaDespesa") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoContaDespesa = validPropertyNames.Length == 0 || validPropertyNames.Contains("ContaDespesa") ? _falseMetaCondition : _trueMetaCondition;
            var hasContaReceita = validPropertyNames.Length == 0 || validPropertyNames.Contains("ContaReceita") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoContaReceita = validPropertyNames.Length == 0 || validPropertyNames.Contains("ContaReceita") ? _falseMetaCondition : _trueMetaCondition;
            var hasDataFinal = validPropertyNames.Length == 0 || validPropertyNames.Contains("DataFinal") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDataFinal = validPropertyNames.Length == 0 || validPropertyNames.Contains("DataFinal") ? _falseMetaCondition : _trueMetaCondition;
            var hasDataInicial = validPropertyNames.Length == 0 || validPropertyNames.Contains("DataInicial") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDataInicial = validPropertyNames.Length == 0 || validPropertyNames.Contains("DataInicial") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdFilialPfj = validPropertyNames.Length == 0 || validPropertyNames.Contains("IdFilialPfj") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdFilialPfj = validPropertyNames.Length == 0 || validPropertyNames.Contains("IdFilialPfj") ? _falseMetaCondition : _trueMetaCondition;
            var hasIntervalo = validPropertyNames.Length == 0 || validPropertyNames.Contains("Intervalo") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIntervalo = validPropertyNames.Length == 0 || validPropertyNames.Contains("Intervalo") ? _falseMetaCondition : _trueMetaCondition;
            var hasNomeFilial = validPropertyNames.Length == 0 || validPropertyNames.Contains("NomeFilial") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoNomeFilial = validPropertyNames.Length == 0 || validPropertyNames.Contains("NomeFilial") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdContaCaixaCorrente = validPropertyNames.Length == 0 || validPropertyNames.Contains("IdContaCaixaCorrente") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdContaCaixaCorrente = validPropertyNames.Length == 0 || validPropertyNames.Contains("IdContaCaixaCorrente") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdContaReceita = validPropertyNames.Length == 0 || validPropertyNames.Contains("IdContaReceita") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdContaReceita = validPropertyNames.Length == 0 || validPropertyNames.Contains("IdContaReceita") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdContaDespesa = validPropertyNames.Length == 0 || validPropertyNames.Contains("IdContaDespesa") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdContaDespesa = validPropertyNames.Length == 0 || validPropertyNames.Contains("IdContaDespesa") ? _falseMetaCondition : _trueMetaCondition;
            var hasContaFinanceira = validPropertyNames.Length == 0 || validPropertyNames.Contains("ContaFinanceira") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoContaFinanceira = validPropertyNames.Length == 0 || validPropertyNames.Contains("ContaFinanceira") ? _falseMetaCondition : _trueMetaCondition;

            string whereCondition = string.Empty;
            var lambdaFilters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            #region Setting of excluded filters

            // Excluded filters are applied to the raw filter list before any field names are
            // mapped.
            List<string> excludedFilters = GetExcludedFilters();
            EntitySearch.AdjustExcludedFilters(optionalFilters, excludedFilters);

            #endregion

            // Only the mapped copy feeds the where-clause. The unmapped optionalFilters is what
            // the business filter receives at the end.
            List<EntitySearch> adjustedOptionalFilters = EntitySearch.ReplaceFieldToFilterDataKey(optionalFilters, typeof(TbcFilial), true);

            #region MPI
            // Writes the clause into whereCondition using "it" as the Entity SQL alias, and
            // appends each needed parameter to lambdaFilters.
            adjustedOptionalFilters.GetEntityQueryExpression(ref whereCondition, lambdaFilters, "", "it");
            #endregion

            #region PI

            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The JSON expression is translated against the same EDM context and adds its
                // parameters to the same list, so one parameter array serves the whole clause.
                var queryExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, lambdaFilters);

                // The translated part is joined with " And " only when a clause already exists, so
                // an empty first part does not leave a leading operator.
                if (!ObjectExtension.IsNullOrEmpty(queryExpression))
                    whereCondition += (ObjectExtension.IsNullOrEmpty(whereCondition) ? "" : " And ") + queryExpression;
            }
            #endregion

            // With no filters at all, the literal "true" keeps the Where call valid and matches
            // every row.
            if (ObjectExtension.IsNullOrEmpty(whereCondition))
                whereCondition = "true";

            // Filters TBC_FILIAL, pairs each row with its MATRIZ_CONTABIL and orders by that
            // matrix's CODIGO_FILIAL before projecting and paging. CodigoFilial, IdFilialPfj and
            // NomeFilial come from the matrix when hasX contains true or hasNoX does not;
            // otherwise they get "" or null. The other fields receive null, a default or 0
            // whichever way their flags fall.
            System.Linq.IQueryable<TbcFilial> pagedQuery = DbContext.TBC_FILIAL.Where(whereCondition, lambdaFilters.ToArray()).Select(entity0 => new
            {
                entity0 = entity0,
                entity0Al1 = entity0.MATRIZ_CONTABIL
            }).OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0Al1.CODIGO_FILIAL).Select(h__TransparentIdentifier0 => new TbcFilial
            {
                CodigoFilial = hasCodigoFilial.Contains(true) || !hasNoCodigoFilial.Contains(true) ? h__TransparentIdentifier0.entity0Al1.CODIGO_FILIAL : "",
                ContaCaixaCorrente = hasContaCaixaCorrente.Contains(true) || !hasNoContaCaixaCorrente.Contains(true) ? null : "",
                ContaDespesa = hasContaDespesa.Contains(true) || !hasNoContaDespesa.Contains(true) ? null : "",
                ContaReceita = hasContaReceita.Contains(true) || !hasNoContaReceita.Contains(true) ? null : "",
                DataFinal = hasDataFinal.Contains(true) || !hasNoDataFinal.Contains(true) ? default(DateTime?) : default(DateTime?),
                DataInicial = hasDataInicial.Contains(true) || !hasNoDataInicial.Contains(true) ? default(DateTime?) : default(DateTime?),
                IdFilialPfj = hasIdFilialPfj.Contains(true) || !hasNoIdFilialPfj.Contains(true) ? h__TransparentIdentifier0.entity0Al1.ID_FILIAL_PFJ : default(int?),
                Intervalo = hasIntervalo.Contains(true) || !hasNoIntervalo.Contains(true) ? default(byte?) : default(byte?),
                NomeFilial = hasNomeFilial.Contains(true) || !hasNoNomeFilial.Contains(true) ? h__TransparentIdentifier0.entity0Al1.NOME_FILIAL : "",
                IdContaCaixaCorrente = hasIdContaCaixaCorrente.Contains(true) || !hasNoIdContaCaixaCorrente.Contains(true) ? 0 : 0,
                IdContaReceita = hasIdContaReceita.Contains(true) || !hasNoIdContaReceita.Contains(true) ? 0 : 0,
                IdContaDespesa = hasIdContaDespesa.Contains(true) || !hasNoIdContaDespesa.Contains(true) ? 0 : 0,
                ContaFinanceira = hasContaFinanceira.Contains(true) || !hasNoContaFinanceira.Contains(true) ? null : ""
            }).Skip(skip).Take(take);

            // The business filter takes the query by reference and may replace it, so the returned
            // query can differ from the one built above.
            SetTbcFilialBusinessFilter(ref pagedQuery, optionalFilters);

            // Nothing has run against the database yet. Filtering, ordering and paging are all
            // translated to SQL when the caller enumerates the query.
            return pagedQuery;
            #endregion
        }

        #endregion

    }
}
