/*
 * Builds a query over the TBC_FILIAL table for the treasury dashboard domain service and projects
 * each row into a TbcFilial. The single method first checks authorization when needed, then turns
 * the serialized search filters into paired flags that mark which TbcFilial properties the caller
 * asked for. It then builds one Entity SQL where clause, from the filters and from an optional
 * JSON expression, with one shared parameter list. The projection fills a property only when the
 * caller asked for it, and SetTbcFilialBusinessFilter gets the last chance to change the query.
 * The query is returned without being run.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq.Expressions;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Operacional.BM;
    using Financeiro.BM;

    public partial class DashboardTesourariaDomainService : DomainService, IDataServiceContext
    {
        #region Custom Queries

        // Filtrar dados por propriedades do objeto
        [TbcFilialQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Security

            // The authorization attribute is checked by hand only while IsSecure is false and
            // either there is no AuthorizationContext or the current operation is not this method,
            // for example when another operation calls it directly.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext?.Operation?.Name != "GetTbcFilialByEntitySearch"))
            {
                // Any result other than Allowed stops the query with a DomainException that
                // carries the attribute's error message.
                AuthorizationResult authorizationResult = new TbcFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Setting IsSecure means later checks guarded by it are skipped on this service,
                // so no repeated authorization happens when this method is reached again.
                IsSecure = true;
            }
            #endregion

            #region Processamento do parametro EntitySearch
            // A null or empty serializedEntitySearch gives an empty filter list, which the later
            // steps treat as no restriction and all fields requested.
            var entitySearchFilters = !String.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>(); 

            #region Tratamento de propriedades não mapeadas na tabela base da entidade para campos enviados para a pesquisa

            // The property names found here decide which TbcFilial fields the projection fills; an
            // empty array means every field counts as requested.
            var validFilterFields = Beltaro.Tools.EntitySearch.GetValidProperties(entitySearchFilters);

            #endregion

            #region Tratamento dos filtros do tipo metacondição
            // Each field gets two opposite meta conditions. For example, if validFilterFields is
            // ["NomeFilial"], hasNomeFilial is the true condition and hasNoNomeFilial the false
            // one, while hasCodigoFilial is false and hasNoCodigoFilial true, so CodigoFilial is
            // projected as an empty string.
            var hasCodigoFilial = (validFilterFields.Length == 0 || validFilterFields.Contains("CodigoFilial")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodigoFilial = (validFilterFields.Length == 0 || validFilterFields.Contains("CodigoFilial")) ? _falseMetaCondition : _trueMetaCondition;
            var hasContaCaixaCorrente = (validFilterFields.Length == 0 || validFilterFields.Contains("ContaCaixaCorrente")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoContaCaixaCorrente = (validFilterFields.Length == 0 || validFilterFields.Contains("ContaCaixaCorrente")) ? _falseMetaCondition : _trueMetaCondition;
            var hasContaDespesa = (validFilterFields.Length == 0 || validFilterFields.Contains("ContaDespesa")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoContaDespesa = (validFilterFields.Length == 0 || validFilterFields.Contains("ContaDespesa")) ? _falseMetaCondition : _trueMetaCondition;
            var hasContaReceita = (validFilterFields.Length == 0 || validFilterFields.Contains("ContaReceita")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoContaReceita = (validFilterFields.Length == 0 || validFilterFields.Contains("ContaReceita")) ? _falseMetaCondition : _trueMetaCondition;
            var hasDataFinal = (validFilterFields.Length == 0 || validFilterFields.Contains("DataFinal")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDataFinal = (validFilterFields.Length == 0 || validFilterFields.Contains("DataFinal")) ? _falseMetaCondition : _trueMetaCondition;
            var hasDataInicial = (validFilterFields.Length == 0 || validFilterFields.Contains("DataInicial")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDataInicial = (validFilterFields.Length == 0 || validFilterFields.Contains("DataInicial")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdFilialPfj = (validFilterFields.Length == 0 || validFilterFields.Contains("IdFilialPfj")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdFilialPfj = (validFilterFields.Length == 0 || validFilterFields.Contains("IdFilialPfj")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIntervalo = (validFilterFields.Length == 0 || validFilterFields.Contains("Intervalo")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIntervalo = (validFilterFields.Length == 0 || validFilterFields.Contains("Intervalo")) ? _falseMetaCondition : _trueMetaCondition;
            var hasNomeFilial = (validFilterFields.Length == 0 || validFilterFields.Contains("NomeFilial")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoNomeFilial = (validFilterFields.Length == 0 || validFilterFields.Contains("NomeFilial")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdContaCaixaCorrente = (validFilterFields.Length == 0 || validFilterFields.Contains("IdContaCaixaCorrente")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdContaCaixaCorrente = (validFilterFields.Length == 0 || validFilterFields.Contains("IdContaCaixaCorrente")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdContaReceita = (validFilterFields.Length == 0 || validFilterFields.Contains("IdContaReceita")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdContaReceita = (validFilterFields.Length == 0 || validFilterFields.Contains("IdContaReceita")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdContaDespesa = (validFilterFields.Length == 0 || validFilterFields.Contains("IdContaDespesa")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdContaDespesa = (validFilterFields.Length == 0 || validFilterFields.Contains("IdContaDespesa")) ? _falseMetaCondition : _trueMetaCondition;
            var hasContaFinanceira = (validFilterFields.Length == 0 || validFilterFields.Contains("ContaFinanceira")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoContaFinanceira = (validFilterFields.Length == 0 || validFilterFields.Contains("ContaFinanceira")) ? _falseMetaCondition : _trueMetaCondition;

            #endregion
                        
            #endregion

            #region Processamento da consulta do objeto
            // Expressao do Entity Data Model para o where
            string entityWhereExpression = String.Empty;
            // Array de parametros para a Linq Query 
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            // Aplicação dos auto filtros
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchFilters, GetExcludedFilters());
            // Processamento da entitySearchFilters construida pelo html e aplicacao da mesma na consulta
            var entityQueryFilters = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchFilters, typeof(TbcFilial), true);
            // The filters are written into entityWhereExpression and entityParameters by
            // reference. The same parameter list is then handed to the JSON step, so both parts of
            // the where clause share one parameter array.
            DbContextExtensions.GetEntityQueryExpression(entityQueryFilters, ref entityWhereExpression, entityParameters);
            // Processamento da expressão que veio do JSON
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                // The JSON expression is turned into Entity SQL against the model from GetEDM. Its
                // parameters are appended to entityParameters, and its clause is joined to any
                // filter clause with " And ".
                string whereClauseLinq = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);
                if (!String.IsNullOrEmpty(whereClauseLinq))
                    entityWhereExpression += (String.IsNullOrEmpty(entityWhereExpression) ? "" : " And ") + whereClauseLinq;
            }
            // With neither filters nor a JSON clause, the literal "true" gives Where a valid
            // expression that matches every row.
            if (String.IsNullOrEmpty(entityWhereExpression))
                entityWhereExpression = "true";
            // The query stays deferred until enumerated. The let reads the MATRIZ_CONTABIL
            // navigation once, and the projection takes CodigoFilial, IdFilialPfj and NomeFilial
            // from it.
            var query = from entity in DbContext.TBC_FILIAL.Where(entityWhereExpression, entityParameters.ToArray())
                        let matrizContabil = entity.MATRIZ_CONTABIL
                        select new TbcFilial
                        {
                            // Each property uses the same test: it is filled when its has
                            // condition contains true or its hasNo condition does not. With no
                            // valid fields, both tests pass and the column value is used. When the
                            // field is absent from a non-empty list, both tests fail and the
                            // default ("" here) is used. Properties not read from MATRIZ_CONTABIL
                            // get null, an empty string, a null default or 0 in either branch.
                            CodigoFilial = (hasCodigoFilial.Contains(true) ||
                                    !hasNoCodigoFilial.Contains(true)) ? 
                                matrizContabil.CODIGO_FILIAL : "",
                            ContaCaixaCorrente = (hasContaCaixaCorrente.Contains(true) ||
                                    !hasNoContaCaixaCorrente.Contains(true)) ? 
                                null : "",
                            ContaDespesa = (hasContaDespesa.Contains(true) ||
                                    !hasNoContaDespesa.Contains(true)) ? 
                                null : "",
                            ContaReceita = (hasContaReceita.Contains(true) ||
                                    !hasNoContaReceita.Contains(true)) ? 
                                null : "",
                            DataFinal = (hasDataFinal.Contains(true) ||
                                    !hasNoDataFinal.Contains(true)) ? 
                                null : default(DateTime?),
                            DataInicial = (hasDataInicial.Contains(true) ||
                                    !hasNoDataInicial.Contains(true)) ? 
                                null : default(DateTime?),
                            IdFilialPfj = (hasIdFilialPfj.Contains(true) ||
                                    !hasNoIdFilialPfj.Contains(true)) ? 
                                matrizContabil.ID_FILIAL_PFJ : default(int?),
                            Intervalo = (hasIntervalo.Contains(true) ||
                                    !hasNoIntervalo.Contains(true)) ? 
                                null : default(byte?),
                            NomeFilial = (hasNomeFilial.Contains(true) ||
                                    !hasNoNomeFilial.Contains(true)) ? 
                                matrizContabil.NOME_FILIAL : "",
                            IdContaCaixaCorrente = (hasIdContaCaixaCorrente.Contains(true) ||
                                    !hasNoIdContaCaixaCorrente.Contains(true)) ? 
                                0 : 0,
                            IdContaReceita = (hasIdContaReceita.Contains(true) ||
                                    !hasNoIdContaReceita.Contains(true)) ? 
                                0 : 0,
                            IdContaDespesa = (hasIdContaDespesa.Contains(true) ||
                                    !hasNoIdContaDespesa.Contains(true)) ? 
                                0 : 0,
                            ContaFinanceira = (hasContaFinanceira.Contains(true) ||
                                    !hasNoContaFinanceira.Contains(true)) ? 
                                null : ""
                        };
            #endregion
            
            // The query is passed by reference, so the business filter can replace it. It receives
            // the filter list after AdjustExcludedFilters has been applied to it.
            SetTbcFilialBusinessFilter(ref query, entitySearchFilters);
            // The caller or the hosting layer runs the query, so no database access happens inside
            // this method.
            return query;
        }

        #endregion

    }
}
