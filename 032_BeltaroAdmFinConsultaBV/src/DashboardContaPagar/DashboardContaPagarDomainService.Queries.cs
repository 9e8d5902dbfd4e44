/*
 * The query side of the payables dashboard's domain service, serving FinPagarAnalitico rows. Five
 * entry points each run AuthorizeFinPagarAnaliticoQuery under their own operation name and then
 * call QueryFinPagarAnalitico. That method turns the serialized search and the optional
 * jEntitySearch expression into one Entity SQL where clause over FIN_PAGAR_ANALITICO, projects the
 * rows and hands them to SetFinPagarAnaliticoBusinessFilter. Nothing is read from the database
 * here; each method returns an IQueryable that runs only when enumerated. Only the paged method
 * fixes an order, by IdDocumento and then LxTipo, before Skip and Take.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Data;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar
{
    public partial class DashboardContaPagarDomainService
    {
        #region "getFinPagarAnalitico"
        /// <summary>
        /// Method responsible for returning the finPagarAnalitico
        /// </summary>
        [FinPagarAnaliticoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnalitico()
        {
            // The name passed must be this method's own operation name, since the explicit check
            // is skipped when the framework is already dispatching that operation.
            this.AuthorizeFinPagarAnaliticoQuery("GetFinPagarAnalitico");
            // Empty strings mean no search and no expression, so the where clause falls back to
            // true and every row of the view reaches the business filter.
            return this.QueryFinPagarAnalitico(string.Empty, string.Empty);
        }

        /// <summary>
        /// [Internal] Method responsible for returning the finPagarAnalitico (FinPagarAnalitico has no associations)
        /// </summary>
        [FinPagarAnaliticoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoNoAssociations()
        {
            this.AuthorizeFinPagarAnaliticoQuery("GetFinPagarAnaliticoNoAssociations");
            // This gives the same result as GetFinPagarAnalitico; the entity has no associations,
            // so there is nothing further to leave out.
            return this.QueryFinPagarAnalitico(string.Empty, string.Empty);
        }

        /// <summary>
        /// Method to retrieve an entity based on a serialized entity search
        /// </summary>
        [FinPagarAnaliticoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.AuthorizeFinPagarAnaliticoQuery("GetFinPagarAnaliticoByEntitySearch");
            // jEntitySearch defaults to an empty string, which skips the expression step in
            // QueryFinPagarAnalitico.
            return this.QueryFinPagarAnalitico(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Method to retrieve an entity based on a serialized entity search (FinPagarAnalitico has no associations)
        /// </summary>
        [FinPagarAnaliticoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<FinPagarAnalitico> GetFinPagarAnaliticoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.AuthorizeFinPagarAnaliticoQuery("GetFinPagarAnaliticoByEntitySearchNoAssociations");
            // Differs from GetFinPagarAnaliticoByEntitySearch only in the operation name handed to
            // the authorization check.
            return this.QueryFinPagarAnalitico(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// One page of the search, in document order (the query method the metadata names)
        /// </summary>
        [Ignore()]
        [FinPagarAnaliticoQueryCustomAuthorizationAuto()]
        public IQueryable<FinPagarAnalitico> GetPagedFinPagarAnalitico(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            this.AuthorizeFinPagarAnaliticoQuery("GetPagedFinPagarAnalitico");
            // IdDocumento and LxTipo together are the view's declared key, so ordering by both
            // gives each row one place, and successive pages neither repeat nor skip rows. For
            // example, skip 20 and take 10 return rows 21 to 30 of that order. The order wraps the
            // finished query, so it applies after the business filter.
            return this.QueryFinPagarAnalitico(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdDocumento).ThenBy(r => r.LxTipo).Skip(skip).Take(take);
        }

        /// <summary>
        /// Runs the authorization attribute by hand for calls the framework has not already
        /// authorized, and records success on the service instance.
        /// </summary>
        private void AuthorizeFinPagarAnaliticoQuery(string operationName)
        {
            // The check runs only when IsSecure is false and the current operation is missing or
            // has another name. For example, GetPagedFinPagarAnalitico called from inside a
            // differently named operation fails the name test and is checked here. After one check
            // succeeds, IsSecure stays true and later calls on this instance skip it.
            if (!this.IsSecure && (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != operationName))
            {
                AuthorizationResult authorizationResult = new FinPagarAnaliticoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the call with a DomainException carrying the
                // result's message, so no query is returned.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Set only after an Allowed result, so a failed check leaves the next call to try
                // again.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The rows of FIN_PAGAR_ANALITICO matching the search; the excluded filters (the title, cheque and
        /// credit-notice picked in the look-ups) are left to SetFinPagarAnaliticoBusinessFilter, which reads the
        /// search as it was sent.
        /// </summary>
        private IQueryable<FinPagarAnalitico> QueryFinPagarAnalitico(string serializedEntitySearch, string jEntitySearch)
        {
            // A null or empty search gives an empty list, which produces no SQL conditions.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Deserialized by a separate call and never passed to AdjustExcludedFilters or
            // ReplaceFieldToFilterDataKey, so the business filter receives the search without
            // those two steps applied.
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            // Holds the Entity SQL parameters from both the search step and the expression step;
            // they go to Where together at the end.
            List<System.Data.Entity.Core.Objects.ObjectParameter> sqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Runs before the field-to-key mapping, so the mapping and the generated SQL both work
            // on the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            // Takes typeof(FinPagarAnalitico), whose properties carry FilterDataKey column names
            // such as FIN_PAGAR_ANALITICO.DATA_PAGAMENTO, so the search's fields are resolved
            // against this entity's attributes.
            var entitySearch1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FinPagarAnalitico), true);
            // Writes the conditions into sqlWhere and their values into sqlParameters, using it as
            // the row alias that Entity SQL builder methods use for the current row.
            DbContextExtensions.GetEntityQueryExpression(entitySearch1, ref sqlWhere, sqlParameters, "", "it");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The expression adds its parameters to the same list, so both parts of the clause
                // share one parameter array.
                var jSqlWhere = this.GetEDM().JExpressionToEntitySql(jEntitySearch, sqlParameters);
                // The two parts are joined with And only when both exist. A search clause A and an
                // expression clause B give A And B; with no search clause the result is B alone.
                if (!jSqlWhere.IsNullOrEmpty())
                    sqlWhere = sqlWhere + (sqlWhere.IsNullOrEmpty() ? "" : " And ") + jSqlWhere;
            }
            // Where needs a non-empty predicate, so with no conditions at all the clause becomes
            // true and every row passes.
            if (sqlWhere.IsNullOrEmpty()) sqlWhere = ("true");

            // The title, cheque and credit notice of a row are its document (inferred: the view has no columns of
            // their own for them).
            IQueryable<FinPagarAnalitico> query = this.DbContext.FIN_PAGAR_ANALITICO.Where(sqlWhere, sqlParameters.ToArray()).Select(entity0 => new FinPagarAnalitico {
                Cmc7 = entity0.CMC7,
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodigoContaCaixaCorrente = entity0.CODIGO_CONTA_CAIXA_CORRENTE,
                CodigoContaDespesa = entity0.CODIGO_CONTA_DESPESA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CodigoMatrizContabil = entity0.CODIGO_MATRIZ_CONTABIL,
                CvCartao = entity0.CV_CARTAO,
                DataPagamento = entity0.DATA_PAGAMENTO,
                DataReferencia = entity0.DATA_REFERENCIA,
                DataRetroativa = entity0.DATA_RETROATIVA,
                DescAlineaCheque = entity0.DESC_ALINEA_CHEQUE,
                DescOperacaoFinalidade = entity0.DESC_OPERACAO_FINALIDADE,
                DescricaoContaCaixaCorrente = entity0.DESCRICAO_CONTA_CAIXA_CORRENTE,
                DescricaoContaDespesa = entity0.DESCRICAO_CONTA_DESPESA,
                DiasProrrogados = entity0.DIAS_PRORROGADOS,
                Emissao = entity0.EMISSAO,
                EmissaoAte = entity0.EMISSAO_ATE,
                EmissaoDe = entity0.EMISSAO_DE,
                Fatura = entity0.FATURA,
                FavorecidoAgencia = entity0.FAVORECIDO_AGENCIA,
                FavorecidoBanco = entity0.FAVORECIDO_BANCO,
                FavorecidoCnpjCpf = entity0.FAVORECIDO_CNPJ_CPF,
                FavorecidoContaCorrente = entity0.FAVORECIDO_CONTA_CORRENTE,
                IdCliente = entity0.ID_CLIENTE,
                IdContaCaixaCorrente = entity0.ID_CONTA_CAIXA_CORRENTE,
                IdContaDespesa = entity0.ID_CONTA_DESPESA,
                IdDocumento = entity0.ID_DOCUMENTO,
                IdDocumentoParcela = entity0.ID_DOCUMENTO_PARCELA,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                IdFinAlineaCheque = entity0.ID_FIN_ALINEA_CHEQUE,
                IdMatrizContabil = entity0.ID_MATRIZ_CONTABIL,
                IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE,
                IndicaBaixado = entity0.INDICA_BAIXADO,
                IndicaCancelado = entity0.INDICA_CANCELADO,
                IndicaDevolvido = entity0.INDICA_DEVOLVIDO,
                IndicaEmAberto = entity0.INDICA_EM_ABERTO,
                IndicaEmAtraso = entity0.INDICA_EM_ATRASO,
                IndicaEmDia = entity0.INDICA_EM_DIA,
                LxStatusDoc = entity0.LX_STATUS_DOC,
                LxTipo = entity0.LX_TIPO,
                MatrizContabil = entity0.MATRIZ_CONTABIL,
                NomeCliente = entity0.NOME_CLIENTE,
                NomeFilial = entity0.NOME_FILIAL,
                NrAprovacaoCartao = entity0.NR_APROVACAO_CARTAO,
                NrDevolucoes = entity0.NR_DEVOLUCOES,
                NrDocumento = entity0.NR_DOCUMENTO,
                PagamentoAte = entity0.PAGAMENTO_ATE,
                PagamentoDe = entity0.PAGAMENTO_DE,
                Parcela = entity0.PARCELA,
                QtdeTotalParcela = entity0.QTDE_TOTAL_PARCELA,
                SaldoAcrescimo = entity0.SALDO_ACRESCIMO,
                SaldoDesconto = entity0.SALDO_DESCONTO,
                SaldoJuros = entity0.SALDO_JUROS,
                SaldoMulta = entity0.SALDO_MULTA,
                Serie = entity0.SERIE,
                TaxaAdministracaoCartao = entity0.TAXA_ADMINISTRACAO_CARTAO,
                TaxaAdministracaoPercentual = entity0.TAXA_ADMINISTRACAO_PERCENTUAL,
                TotalValorMov = entity0.TOTAL_VALOR_MOV,
                ValorEmAberto = entity0.VALOR_EM_ABERTO,
                ValorOriginal = entity0.VALOR_ORIGINAL,
                Vencimento = entity0.VENCIMENTO,
                VencimentoAte = entity0.VENCIMENTO_ATE,
                VencimentoDe = entity0.VENCIMENTO_DE,
                VencimentoReal = entity0.VENCIMENTO_REAL,
                IdTituloPagar = entity0.ID_DOCUMENTO,
                IdChequePagar = entity0.ID_DOCUMENTO,
                IdAvisoCredito = entity0.ID_DOCUMENTO});

            // Runs last, on the projected query, so it can filter on FinPagarAnalitico properties,
            // including the three document ids that have no column; the ref parameter lets it
            // replace the query.
            SetFinPagarAnaliticoBusinessFilter(ref query, entitySearchFilters);
            // The query is still unexecuted, so callers such as the paged method can compose
            // ordering and paging on top of it before it runs.
            return query;
        }
        #endregion "getFinPagarAnalitico"
    }
}
