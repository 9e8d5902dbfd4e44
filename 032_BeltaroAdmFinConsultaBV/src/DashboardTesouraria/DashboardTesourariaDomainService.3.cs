/*
 * Builds a deferred query of TbcFilial rows from TBC_FILIAL, filtered by a serialized search list
 * and an optional second search expression. The method checks authorization, deserializes the
 * search, and works out which properties were asked for. It then turns the search into one Entity
 * SQL predicate with parameters and projects each row through its MATRIZ_CONTABIL navigation.
 * SetTbcFilialBusinessFilter may then narrow the query before it is returned unexecuted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.Adm.Fin.Consulta.BV;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Financeiro.BM;
using Beltaro.Financeiro.View.BM;
using Beltaro.LinqExtensions;
using System.Data.SqlClient;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria
{
    public partial class DashboardTesourariaDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Nothing runs against the store here. The returned IQueryable holds the predicate, the
        /// projection and the business filter, and executes only when the caller enumerates it.
        /// </summary>
        [TbcFilialQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region *** Authentication verification ***
            // The attribute check runs here only if IsSecure is not set and either there is no
            // AuthorizationContext or the current operation is not this method. A call that
            // arrives as this very operation with an authorization context skips it.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcFilialByEntitySearchNoAssociations")))
            {
                // A result other than Allowed stops the query with a DomainException that carries
                // the attribute's message.
                var result = new TbcFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Setting IsSecure lets later calls on the same service instance skip this check.
                IsSecure = true;
            }
            #endregion
            // A null or empty string gives an empty search list, so a missing search returns every
            // row that passes the business filter.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // validProperties decides which projected members are filled. An empty array means
            // every property counts as requested.
            string[] validProperties = EntitySearch.GetValidProperties(entitySearch);
            #region *** Filter Control Constants ***
            // Each property gets a pair of flags. If validProperties is ["NomeFilial"],
            // hasNomeFilial takes _trueMetaCondition and hasNoNomeFilial takes
            // _falseMetaCondition. CodigoFilial takes the reverse, so its member falls to the
            // default "".
            var hasCodigoFilial = (validProperties.Length == 0 || validProperties.Contains("CodigoFilial")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodigoFilial = (validProperties.Length == 0 || validProperties.Contains("CodigoFilial")) ? _falseMetaCondition : _trueMetaCondition;
            var hasContaCaixaCorrente = (validProperties.Length == 0 || validProperties.Contains("ContaCaixaCorrente")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoContaCaixaCorrente = (validProperties.Length == 0 || validProperties.Contains("ContaCaixaCorrente")) ? _falseMetaCondition : _trueMetaCondition;
            var hasContaDespesa = (validProperties.Length == 0 || validProperties.Contains("ContaDespesa")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoContaDespesa = (validProperties.Length == 0 || validProperties.Contains("ContaDespesa")) ? _falseMetaCondition : _trueMetaCondition;
            var hasContaReceita = (validProperties.Length == 0 || validProperties.Contains("ContaReceita")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoContaReceita = (validProperties.Length == 0 || validProperties.Contains("ContaReceita")) ? _falseMetaCondition : _trueMetaCondition;
            var hasDataFinal = (validProperties.Length == 0 || validProperties.Contains("DataFinal")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDataFinal = (validProperties.Length == 0 || validProperties.Contains("DataFinal")) ? _falseMetaCondition : _trueMetaCondition;
            var hasDataInicial = (validProperties.Length == 0 || validProperties.Contains("DataInicial")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDataInicial = (validProperties.Length == 0 || validProperties.Contains("DataInicial")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdFilialPfj = (validProperties.Length == 0 || validProperties.Contains("IdFilialPfj")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdFilialPfj = (validProperties.Length == 0 || validProperties.Contains("IdFilialPfj")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIntervalo = (validProperties.Length == 0 || validProperties.Contains("Intervalo")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIntervalo = (validProperties.Length == 0 || validProperties.Contains("Intervalo")) ? _falseMetaCondition : _trueMetaCondition;
            var hasNomeFilial = (validProperties.Length == 0 || validProperties.Contains("NomeFilial")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoNomeFilial = (validProperties.Length == 0 || validProperties.Contains("NomeFilial")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdContaCaixaCorrente = (validProperties.Length == 0 || validProperties.Contains("IdContaCaixaCorrente")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdContaCaixaCorrente = (validProperties.Length == 0 || validProperties.Contains("IdContaCaixaCorrente")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdContaReceita = (validProperties.Length == 0 || validProperties.Contains("IdContaReceita")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdContaReceita = (validProperties.Length == 0 || validProperties.Contains("IdContaReceita")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdContaDespesa = (validProperties.Length == 0 || validProperties.Contains("IdContaDespesa")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdContaDespesa = (validProperties.Length == 0 || validProperties.Contains("IdContaDespesa")) ? _falseMetaCondition : _trueMetaCondition;
            var hasContaFinanceira = (validProperties.Length == 0 || validProperties.Contains("ContaFinanceira")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoContaFinanceira = (validProperties.Length == 0 || validProperties.Contains("ContaFinanceira")) ? _falseMetaCondition : _trueMetaCondition;
            #endregion

            // expression and expressionParameters collect the Entity SQL predicate and its
            // parameters from both search sources, so the single Where call below sees them
            // together.
            string expression = string.Empty;
            var expressionParameters = new List<ObjectParameter>();

            // Excluded filters are adjusted before any expression is built. Otherwise they would
            // still reach filterByKeys and the predicate.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // The field-to-key replacement runs on the adjusted list for TbcFilial. The predicate
            // is built from its output, not from entitySearch directly.
            List<EntitySearch> filterByKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcFilial), true);
            // The predicate uses "it", the alias Entity SQL gives the row under test, and
            // parameter numbering starts at 0.
            filterByKeys.GetEntityQueryExpression(ref expression, expressionParameters, "", "it", 0);

            // The optional second search is only added to what the first one produced. An empty or
            // null string leaves the expression unchanged.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The conversion writes its parameters into the same expressionParameters list, so
                // both parts of the predicate share one parameter array.
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, expressionParameters);
                if(!jExpression.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // With no conditions from either source, "true" keeps the Where call valid and matches
            // all rows.
            if (expression.IsNullOrEmpty())
                expression = "true";

            // The field conditions are captured collections, so they reach the store as query
            // parameters and one query shape serves every field selection; each member picks
            // between its column and a default. The dates and the interval are null either way, and stand as
            // plain nulls: EF cannot type a CASE whose two results are both null constants.
            var queryResult = DbContext.TBC_FILIAL.Where(expression, expressionParameters.ToArray()).Select(entity0 => new 
            {
                entity0 = entity0, 
                MATRIZ_CONTABIL = entity0.MATRIZ_CONTABIL 
            }).Select(entity0Matriz_Contabil => new TbcFilial
            {
                CodigoFilial = ((hasCodigoFilial.Contains(true) || !hasNoCodigoFilial.Contains(true)) ? entity0Matriz_Contabil.MATRIZ_CONTABIL.CODIGO_FILIAL : ""),
                ContaCaixaCorrente = ((hasContaCaixaCorrente.Contains(true) || !hasNoContaCaixaCorrente.Contains(true)) ? null : ""),
                ContaDespesa = ((hasContaDespesa.Contains(true) || !hasNoContaDespesa.Contains(true)) ? null : ""),
                ContaReceita = ((hasContaReceita.Contains(true) || !hasNoContaReceita.Contains(true)) ? null : ""),
                DataFinal = default(DateTime?),
                DataInicial = default(DateTime?),
                IdFilialPfj = ((hasIdFilialPfj.Contains(true) || !hasNoIdFilialPfj.Contains(true)) ? (int?)entity0Matriz_Contabil.MATRIZ_CONTABIL.ID_FILIAL_PFJ : default(int?)),
                Intervalo = default(byte?),
                NomeFilial = ((hasNomeFilial.Contains(true) || !hasNoNomeFilial.Contains(true)) ? entity0Matriz_Contabil.MATRIZ_CONTABIL.NOME_FILIAL : ""),
                IdContaCaixaCorrente = ((hasIdContaCaixaCorrente.Contains(true) || !hasNoIdContaCaixaCorrente.Contains(true)) ? 0 : 0),
                IdContaReceita = ((hasIdContaReceita.Contains(true) || !hasNoIdContaReceita.Contains(true)) ? 0 : 0),
                IdContaDespesa = ((hasIdContaDespesa.Contains(true) || !hasNoIdContaDespesa.Contains(true)) ? 0 : 0),
                ContaFinanceira = ((hasContaFinanceira.Contains(true) || !hasNoContaFinanceira.Contains(true)) ? null : "")
            });
            // The query is passed by ref so the business filter can replace it with a further
            // composed one. It receives the adjusted search list, not filterByKeys.
            SetTbcFilialBusinessFilter(ref queryResult, entitySearch);
            // The caller gets the composed query. Paging, sorting or more filters it adds are
            // combined into the same store query before execution.
            return queryResult;
        }


    }


}
