/*
 * Exposes the FIN_RECEBER_ANALITICO rows as FinReceberAnalitico queries through public entry
 * points that differ only in name, arguments and paging. Every entry point first calls
 * AuthorizeFinReceberAnaliticoQuery with its own name, then calls QueryFinReceberAnalitico. That
 * method turns the serialized search and the optional jEntitySearch into one Entity SQL where
 * clause, projects the rows and hands the query to SetFinReceberAnaliticoBusinessFilter. A
 * successful authorization is kept in IsSecure on the service, so later calls on the same instance
 * skip the check. The returned IQueryable is deferred: the database is hit only when the caller
 * enumerates, counts or pages it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Data;

namespace Beltaro.Adm.Fin.Consulta.BV.Dashboard
{
    public partial class DashboardDomainService
    {
        #region "getFinReceberAnalitico"
        /// <summary>
        /// Method responsible for returning the finReceberAnalitico
        /// </summary>
        [FinReceberAnaliticoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnalitico()
        {
            // The name passed must equal this operation's name for the skip test in
            // AuthorizeFinReceberAnaliticoQuery to recognise the framework's own invocation of
            // this method.
            this.AuthorizeFinReceberAnaliticoQuery("GetFinReceberAnalitico");
            // With empty strings for both searches, neither part adds a condition, so every row
            // the business filter lets through is returned.
            return this.QueryFinReceberAnalitico(string.Empty, string.Empty);
        }

        /// <summary>
        /// [Internal] Method responsible for returning the finReceberAnalitico (FinReceberAnalitico has no associations)
        /// </summary>
        [FinReceberAnaliticoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoNoAssociations()
        {
            // Builds the same query as GetFinReceberAnalitico; only the name handed to the
            // authorization check differs.
            this.AuthorizeFinReceberAnaliticoQuery("GetFinReceberAnaliticoNoAssociations");
            return this.QueryFinReceberAnalitico(string.Empty, string.Empty);
        }

        /// <summary>
        /// Method to retrieve an entity based on a serialized entity search
        /// </summary>
        [FinReceberAnaliticoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // serializedEntitySearch is a serialized list of EntitySearch filters; jEntitySearch
            // defaults to empty, in which case only the list narrows the rows.
            this.AuthorizeFinReceberAnaliticoQuery("GetFinReceberAnaliticoByEntitySearch");
            return this.QueryFinReceberAnalitico(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Method to retrieve an entity based on a serialized entity search (FinReceberAnalitico has no associations)
        /// </summary>
        [FinReceberAnaliticoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.AuthorizeFinReceberAnaliticoQuery("GetFinReceberAnaliticoByEntitySearchNoAssociations");
            return this.QueryFinReceberAnalitico(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// One page of the search, in document order (the query method the metadata names)
        /// </summary>
        [Ignore()]
        [FinReceberAnaliticoQueryCustomAuthorizationAuto()]
        public IQueryable<FinReceberAnalitico> GetPagedFinReceberAnalitico(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            this.AuthorizeFinReceberAnaliticoQuery("GetPagedFinReceberAnalitico");
            // Ordering before Skip/Take gives a repeatable page, and LxTipo breaks ties between
            // rows with the same IdDocumento. With skip = 20 and take = 10, the caller gets the
            // 21st to 30th rows of that order.
            return this.QueryFinReceberAnalitico(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdDocumento).ThenBy(r => r.LxTipo).Skip(skip).Take(take);
        }

        /// <summary>
        /// Returns normally when access is allowed or the check is skipped; a denied check throws
        /// DomainException with the attribute's message.
        /// </summary>
        private void AuthorizeFinReceberAnaliticoQuery(string operationName)
        {
            // The check runs here only if the service is not yet secure and the call is not the
            // framework's invocation of operationName. That includes a direct call from other
            // code, a call without a service context, or a call under another operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != operationName))
            {
                // A new attribute instance is built for each check, so nothing carries over
                // between checks except IsSecure on the service.
                AuthorizationResult authorizationResult = new FinReceberAnaliticoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Once set, IsSecure short-circuits every later call on this service instance,
                // whatever operation name it passes.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The rows of FIN_RECEBER_ANALITICO matching the search; the excluded filters (the title, cheque,
        /// debit notice and card picked in the look-ups) are left to SetFinReceberAnaliticoBusinessFilter, which reads the
        /// search as it was sent.
        /// </summary>
        private IQueryable<FinReceberAnalitico> QueryFinReceberAnalitico(string serializedEntitySearch, string jEntitySearch)
        {
            // The same string is deserialized twice into separate lists: this one is adjusted
            // below for the SQL part, and the second stays as sent.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // This copy is left untouched, so SetFinReceberAnaliticoBusinessFilter still sees the
            // excluded filters.
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> sqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Adjusts the excluded filters in this list only, so they are handled by the business
            // filter rather than by the where clause.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            var entitySearch1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FinReceberAnalitico), true);
            // Writes the where clause with the alias it; sqlParameters is later passed to
            // JExpressionToEntitySql as well, so both parts build on one parameter list.
            DbContextExtensions.GetEntityQueryExpression(entitySearch1, ref sqlWhere, sqlParameters, "", "it");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jSqlWhere = this.GetEDM().JExpressionToEntitySql(jEntitySearch, sqlParameters);
                // The parts are joined with And: "it.A = @p0" plus "it.B > @p1" becomes "it.A =
                // @p0 And it.B > @p1", and an empty first part yields the second part alone.
                if (!jSqlWhere.IsNullOrEmpty())
                    sqlWhere = sqlWhere + (sqlWhere.IsNullOrEmpty() ? "" : " And ") + jSqlWhere;
            }
            // "true" makes Where keep every row when neither the list nor jEntitySearch produced a
            // condition.
            if (sqlWhere.IsNullOrEmpty()) sqlWhere = ("true");

            // The title, cheque, debit notice and card of a row are its document (inferred: the view has no columns of
            // their own for them).
            IQueryable<FinReceberAnalitico> query = this.DbContext.FIN_RECEBER_ANALITICO.Where(sqlWhere, sqlParameters.ToArray()).Select(entity0 => new FinReceberAnalitico {
                ChequeAgencia = entity0.CHEQUE_AGENCIA,
                ChequeBanco = entity0.CHEQUE_BANCO,
                ChequeContaCorrente = entity0.CHEQUE_CONTA_CORRENTE,
                Cmc7 = entity0.CMC7,
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodigoContaCaixaCorrente = entity0.CODIGO_CONTA_CAIXA_CORRENTE,
                CodigoContaReceita = entity0.CODIGO_CONTA_RECEITA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CvCartao = entity0.CV_CARTAO,
                DataReferencia = entity0.DATA_REFERENCIA,
                DataRetroativa = entity0.DATA_RETROATIVA,
                DescAlineaCheque = entity0.DESC_ALINEA_CHEQUE,
                DescOperacaoFinalidade = entity0.DESC_OPERACAO_FINALIDADE,
                DescricaoContaCaixaCorrente = entity0.DESCRICAO_CONTA_CAIXA_CORRENTE,
                DescricaoContaReceira = entity0.DESCRICAO_CONTA_RECEIRA,
                DiasProrrogados = entity0.DIAS_PRORROGADOS,
                Emissao = entity0.EMISSAO,
                Fatura = entity0.FATURA,
                IdCliente = entity0.ID_CLIENTE,
                IdContaCaixaCorrente = entity0.ID_CONTA_CAIXA_CORRENTE,
                IdContaReceita = entity0.ID_CONTA_RECEITA,
                IdDocumento = entity0.ID_DOCUMENTO,
                IdDocumentoParcela = entity0.ID_DOCUMENTO_PARCELA,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                IdFinAlineaCheque = entity0.ID_FIN_ALINEA_CHEQUE,
                IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE,
                IndicaBaixado = entity0.INDICA_BAIXADO,
                IndicaCancelado = entity0.INDICA_CANCELADO,
                IndicaDevolvido = entity0.INDICA_DEVOLVIDO,
                IndicaEmAberto = entity0.INDICA_EM_ABERTO,
                IndicaEmAtraso = entity0.INDICA_EM_ATRASO,
                IndicaEmDia = entity0.INDICA_EM_DIA,
                LxStatusDoc = entity0.LX_STATUS_DOC,
                LxTipo = entity0.LX_TIPO,
                NomeCliente = entity0.NOME_CLIENTE,
                NomeFilial = entity0.NOME_FILIAL,
                NrAprovacaoCartao = entity0.NR_APROVACAO_CARTAO,
                NrDevolucoes = entity0.NR_DEVOLUCOES,
                NrDocumento = entity0.NR_DOCUMENTO,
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
                VencimentoReal = entity0.VENCIMENTO_REAL,
                IdTituloReceber = entity0.ID_DOCUMENTO,
                IdChequeReceber = entity0.ID_DOCUMENTO,
                IdAvisoDebito = entity0.ID_DOCUMENTO,
                IdReceberCartao = entity0.ID_DOCUMENTO});

            // Passed by ref so the business filter can replace the query, and given the search as
            // sent rather than the adjusted list.
            SetFinReceberAnaliticoBusinessFilter(ref query, entitySearchFilters);
            return query;
        }
        #endregion "getFinReceberAnalitico"
    }
}
