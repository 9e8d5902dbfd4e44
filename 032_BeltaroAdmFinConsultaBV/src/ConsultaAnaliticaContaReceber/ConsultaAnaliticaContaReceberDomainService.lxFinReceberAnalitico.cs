/*
 * Reads receivables analytic rows straight from FIN_RECEBER_ANALITICO. lxFinReceberAnalitico adds
 * a Where for each filter parameter that is set onto one IQueryable, so the filters and the
 * ordering form a single SQL statement. Each row is then copied in memory into an
 * lxFinReceberAnalitico, with some parameters echoed into it. PipeList turns the pipe-delimited
 * list parameters into id lists for Contains. The attribute class checks Query permission with the
 * service from the context or from Authorize. The two lookup classes are serializable data
 * contracts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Adm.Fin.Consulta.BV.Rules;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber
{
    public partial class ConsultaAnaliticaContaReceberDomainService
    {
        /// <summary>
        /// The rows of the receivables analytic procedure (lxFinReceberAnalitico), read from the view FIN_RECEBER_ANALITICO with the
        /// filters its parameters name; a parameter left at its "not filtered" value (null, 0, false, as FinReceberAnalitico.OnSearchingReplacement
        /// sends it) filters nothing. Inferred: the status flags (open, on time, late, settled, returned, cancelled) set to true are
        /// alternatives (a row with any of them), "not cancelled" leaves the cancelled rows out, due dates are the real due date, the
        /// "|id|id|" lists are the branches, accounting head offices and cash accounts, the economic group narrows to its branches,
        /// and the retroactive date, the range bounds and the apportionment view are echoed in the rows.
        /// </summary>
        [Ignore]
        public IEnumerable<lxFinReceberAnalitico> lxFinReceberAnalitico(DateTime? dataRetroativa, int lxTipo, int idDocumento, int? idDocumentoParcela, int idFilialPfj, int idCliente,
            string nrDocumento, string fatura, string serie, DateTime? emissao, DateTime? vencimentoReal, int? diasProrrogados, string parcela, int qtdeTotalParcela,
            bool? indicaEmAberto, bool? indicaEmDia, bool? indicaEmAtraso, bool? indicaBaixado, bool? indicaDevolvido, bool indicaCancelado,
            DateTime? emissaoDe, DateTime? emissaoAte, DateTime? vencimentoDe, DateTime? vencimentoAte, DateTime? recebimentoDe, DateTime? recebimentoAte,
            byte? lxTipoCartao, int? idAdmCartao, int idMovimento, int? idMovimentoBaixa, int? idContaReceita, DateTime? dataCompetencia, DateTime? competenciaDe,
            DateTime? competenciaAte, bool? visaoRateio, int? idCentroResultado, byte? lxIdTipoPgto, string descTipoPgto, string lxCodTefRede, string idCodTefBandeira,
            string lstFiliais, string lstMatrizContabil, string lstContaCorrente, int? lxTipoDoc, bool indicaNaoCancelado, int? idGpecon)
        {
            // Nothing executes until AsEnumerable at the end is enumerated by ToList, so every
            // condition below is ANDed into the same query.
            var rows = DbContext.FIN_RECEBER_ANALITICO.AsQueryable();
            // Non-nullable ints treat 0 as unset: lxTipo, idDocumento, idFilialPfj, idCliente,
            // qtdeTotalParcela and idMovimento cannot filter on a real 0. The nullable ints filter
            // whenever they have a value, 0 included.
            if (lxTipo != 0) rows = rows.Where(r => r.LX_TIPO == lxTipo);
            if (idDocumento != 0) rows = rows.Where(r => r.ID_DOCUMENTO == idDocumento);
            if (idDocumentoParcela.HasValue) rows = rows.Where(r => r.ID_DOCUMENTO_PARCELA == idDocumentoParcela);
            if (idFilialPfj != 0) rows = rows.Where(r => r.ID_FILIAL_PFJ == idFilialPfj);
            if (idCliente != 0) rows = rows.Where(r => r.ID_CLIENTE == idCliente);
            // Strings filter by exact equality, and only when IsNullOrEmpty is false for them.
            if (!nrDocumento.IsNullOrEmpty()) rows = rows.Where(r => r.NR_DOCUMENTO == nrDocumento);
            if (!fatura.IsNullOrEmpty()) rows = rows.Where(r => r.FATURA == fatura);
            if (!serie.IsNullOrEmpty()) rows = rows.Where(r => r.SERIE == serie);
            // These compare the full DateTime, time part included. An emissao given at midnight
            // matches only rows stored at that same instant.
            if (emissao.HasValue) rows = rows.Where(r => r.EMISSAO == emissao.Value);
            if (vencimentoReal.HasValue) rows = rows.Where(r => r.VENCIMENTO_REAL == vencimentoReal.Value);
            if (diasProrrogados.HasValue) rows = rows.Where(r => r.DIAS_PRORROGADOS == diasProrrogados.Value);
            if (!parcela.IsNullOrEmpty()) rows = rows.Where(r => r.PARCELA == parcela);
            if (qtdeTotalParcela != 0) rows = rows.Where(r => r.QTDE_TOTAL_PARCELA == qtdeTotalParcela);

            // A nullable flag counts only when it is true, so null and false both mean the status
            // is not asked for.
            bool emAberto = indicaEmAberto == true, emDia = indicaEmDia == true, emAtraso = indicaEmAtraso == true, baixado = indicaBaixado == true, devolvido = indicaDevolvido == true;
            // This filter applies only when at least one status is asked for, and then keeps a row
            // having any of the asked statuses. Example: indicaEmAberto and indicaEmAtraso true,
            // the rest null or false, keeps rows with INDICA_EM_ABERTO or INDICA_EM_ATRASO set.
            if (emAberto || emDia || emAtraso || baixado || devolvido || indicaCancelado)
                rows = rows.Where(r => (emAberto && r.INDICA_EM_ABERTO) || (emDia && r.INDICA_EM_DIA) || (emAtraso && r.INDICA_EM_ATRASO) || (baixado && r.INDICA_BAIXADO)
                    || (devolvido && r.INDICA_DEVOLVIDO) || (indicaCancelado && r.INDICA_CANCELADO));
            // This filter is independent of the status filter and ANDed with it. With
            // indicaCancelado as the only asked status plus indicaNaoCancelado true, the first
            // keeps only cancelled rows and this one drops them all.
            if (indicaNaoCancelado) rows = rows.Where(r => !r.INDICA_CANCELADO);

            // Both bounds are inclusive and each is optional. Because the full DateTime is
            // compared, an Ate bound at midnight keeps rows of that day only if they are stored at
            // midnight.
            if (emissaoDe.HasValue) rows = rows.Where(r => r.EMISSAO >= emissaoDe.Value);
            if (emissaoAte.HasValue) rows = rows.Where(r => r.EMISSAO <= emissaoAte.Value);
            if (vencimentoDe.HasValue) rows = rows.Where(r => r.VENCIMENTO_REAL >= vencimentoDe.Value);
            if (vencimentoAte.HasValue) rows = rows.Where(r => r.VENCIMENTO_REAL <= vencimentoAte.Value);
            if (recebimentoDe.HasValue) rows = rows.Where(r => r.DATA_RECEBIMENTO >= recebimentoDe.Value);
            if (recebimentoAte.HasValue) rows = rows.Where(r => r.DATA_RECEBIMENTO <= recebimentoAte.Value);
            // The exact competencia date does not replace the De and Ate bounds; when all three
            // are given, the date must also lie inside the range.
            if (dataCompetencia.HasValue) rows = rows.Where(r => r.DATA_COMPETENCIA == dataCompetencia.Value);
            if (competenciaDe.HasValue) rows = rows.Where(r => r.DATA_COMPETENCIA >= competenciaDe.Value);
            if (competenciaAte.HasValue) rows = rows.Where(r => r.DATA_COMPETENCIA <= competenciaAte.Value);

            // The nullable card, account, cost centre and payment filters apply whenever they have
            // a value, and the TEF codes and payment description match exact text.
            if (lxTipoCartao.HasValue) rows = rows.Where(r => r.LX_TIPO_CARTAO == lxTipoCartao);
            if (idAdmCartao.HasValue) rows = rows.Where(r => r.ID_ADM_CARTAO == idAdmCartao.Value);
            if (idMovimento != 0) rows = rows.Where(r => r.ID_MOVIMENTO == idMovimento);
            if (idMovimentoBaixa.HasValue) rows = rows.Where(r => r.ID_MOVIMENTO_BAIXA == idMovimentoBaixa);
            if (idContaReceita.HasValue) rows = rows.Where(r => r.ID_CONTA_RECEITA == idContaReceita);
            if (idCentroResultado.HasValue) rows = rows.Where(r => r.ID_CENTRO_RESULTADO == idCentroResultado);
            if (lxIdTipoPgto.HasValue) rows = rows.Where(r => r.LX_ID_TIPO_PGTO == lxIdTipoPgto);
            if (!descTipoPgto.IsNullOrEmpty()) rows = rows.Where(r => r.DESC_TIPO_PGTO == descTipoPgto);
            if (!lxCodTefRede.IsNullOrEmpty()) rows = rows.Where(r => r.LX_COD_TEF_REDE == lxCodTefRede);
            if (!idCodTefBandeira.IsNullOrEmpty()) rows = rows.Where(r => r.ID_COD_TEF_BANDEIRA == idCodTefBandeira);
            if (lxTipoDoc.HasValue) rows = rows.Where(r => r.LX_TIPO_DOC == lxTipoDoc);

            // A list sent as "|" (no id found for the names picked) matches no row; null filters nothing.
            if (lstFiliais != null) { var ids = PipeList(lstFiliais); rows = rows.Where(r => ids.Contains(r.ID_FILIAL_PFJ)); }
            // Once a head office or cash account list is given, rows whose id is null never match,
            // because HasValue is tested before Contains.
            if (lstMatrizContabil != null) { var ids = PipeList(lstMatrizContabil); rows = rows.Where(r => r.ID_MATRIZ_CONTABIL.HasValue && ids.Contains(r.ID_MATRIZ_CONTABIL.Value)); }
            if (lstContaCorrente != null) { var ids = PipeList(lstContaCorrente); rows = rows.Where(r => r.ID_CONTA_CAIXA_CORRENTE.HasValue && ids.Contains(r.ID_CONTA_CAIXA_CORRENTE.Value)); }
            // The filter applies only for a positive id; null fails the lifted comparison, so
            // null, 0 and negatives leave it unfiltered.
            if (idGpecon > 0)
            {
                // The group's branch ids stay an unexecuted query, so the Contains below becomes a
                // subquery in the same statement. Example: a group with branches 10 and 12 keeps
                // rows of those two branches only. Combined with idFilialPfj or lstFiliais, only
                // the intersection remains.
                var filiais = DbContext.TBC_FILIAL.Where(f => f.ID_GPECON == idGpecon).Select(f => f.ID_FILIAL_PFJ);
                rows = rows.Where(r => filiais.Contains(r.ID_FILIAL_PFJ));
            }

            // Sorting by branch, real due date and document runs in the database, and rows tying
            // on all three keys come back in database order. AsEnumerable ends the SQL part, so
            // the construction below runs per row in memory. DATA_RETROATIVA and VISAO_RATEIO take
            // the parameter when it is given and the row's value otherwise. INDICA_NAO_CANCELADO
            // and the De and Ate fields are the parameters themselves, null when not sent.
            return rows.OrderBy(r => r.ID_FILIAL_PFJ).ThenBy(r => r.VENCIMENTO_REAL).ThenBy(r => r.ID_DOCUMENTO).AsEnumerable().Select(r => new lxFinReceberAnalitico
            {
                ID_BELTARO = r.ID_BELTARO, LX_TIPO = r.LX_TIPO, ID_DOCUMENTO = r.ID_DOCUMENTO, ID_DOCUMENTO_PARCELA = r.ID_DOCUMENTO_PARCELA, ID_OPERACAO_FINALIDADE = r.ID_OPERACAO_FINALIDADE,
                DESC_OPERACAO_FINALIDADE = r.DESC_OPERACAO_FINALIDADE, ID_FILIAL_PFJ = r.ID_FILIAL_PFJ, CODIGO_FILIAL = r.CODIGO_FILIAL, NOME_FILIAL = r.NOME_FILIAL,
                ID_MATRIZ_CONTABIL = r.ID_MATRIZ_CONTABIL, CODIGO_MATRIZ_CONTABIL = r.CODIGO_MATRIZ_CONTABIL, MATRIZ_CONTABIL = r.MATRIZ_CONTABIL, ID_CLIENTE = r.ID_CLIENTE,
                CODIGO_CLIENTE = r.CODIGO_CLIENTE, NOME_CLIENTE = r.NOME_CLIENTE, DATA_RETROATIVA = dataRetroativa ?? r.DATA_RETROATIVA, EMISSAO = r.EMISSAO, DATA_REFERENCIA = r.DATA_REFERENCIA,
                VENCIMENTO = r.VENCIMENTO, VENCIMENTO_REAL = r.VENCIMENTO_REAL, DATA_RECEBIMENTO = r.DATA_RECEBIMENTO, NR_DOCUMENTO = r.NR_DOCUMENTO, FATURA = r.FATURA, SERIE = r.SERIE,
                PARCELA = r.PARCELA, QTDE_TOTAL_PARCELA = r.QTDE_TOTAL_PARCELA, VALOR_ORIGINAL = r.VALOR_ORIGINAL, VALOR_EM_ABERTO = r.VALOR_EM_ABERTO, VALOR_LIQUIDO = r.VALOR_LIQUIDO,
                VALOR_CANCELADO = r.VALOR_CANCELADO, TOTAL_VALOR_MOV = r.TOTAL_VALOR_MOV, INDICA_EM_ABERTO = r.INDICA_EM_ABERTO, INDICA_BAIXADO = r.INDICA_BAIXADO,
                INDICA_EM_ATRASO = r.INDICA_EM_ATRASO, INDICA_EM_DIA = r.INDICA_EM_DIA, INDICA_DEVOLVIDO = r.INDICA_DEVOLVIDO, INDICA_CANCELADO = r.INDICA_CANCELADO,
                INDICA_NAO_CANCELADO = indicaNaoCancelado, SALDO_JUROS = r.SALDO_JUROS, SALDO_MULTA = r.SALDO_MULTA, SALDO_ACRESCIMO = r.SALDO_ACRESCIMO, SALDO_DESCONTO = r.SALDO_DESCONTO,
                DIAS_PRORROGADOS = r.DIAS_PRORROGADOS, ID_CONTA_CAIXA_CORRENTE = r.ID_CONTA_CAIXA_CORRENTE, CODIGO_CONTA_CAIXA_CORRENTE = r.CODIGO_CONTA_CAIXA_CORRENTE,
                DESCRICAO_CONTA_CAIXA_CORRENTE = r.DESCRICAO_CONTA_CAIXA_CORRENTE, ID_CONTA_RECEITA = r.ID_CONTA_RECEITA, CODIGO_CONTA_RECEITA = r.CODIGO_CONTA_RECEITA,
                DESCRICAO_CONTA_RECEIRA = r.DESCRICAO_CONTA_RECEIRA, CV_CARTAO = r.CV_CARTAO, NR_APROVACAO_CARTAO = r.NR_APROVACAO_CARTAO, TAXA_ADMINISTRACAO_CARTAO = r.TAXA_ADMINISTRACAO_CARTAO,
                TAXA_ADMINISTRACAO_PERCENTUAL = r.TAXA_ADMINISTRACAO_PERCENTUAL, ID_FIN_ALINEA_CHEQUE = r.ID_FIN_ALINEA_CHEQUE, DESC_ALINEA_CHEQUE = r.DESC_ALINEA_CHEQUE, CMC7 = r.CMC7,
                CHEQUE_BANCO = r.CHEQUE_BANCO, CHEQUE_AGENCIA = r.CHEQUE_AGENCIA, CHEQUE_CONTA_CORRENTE = r.CHEQUE_CONTA_CORRENTE, NR_DEVOLUCOES = r.NR_DEVOLUCOES, LX_STATUS_DOC = r.LX_STATUS_DOC,
                EMISSAO_DE = emissaoDe, EMISSAO_ATE = emissaoAte, VENCIMENTO_DE = vencimentoDe, VENCIMENTO_ATE = vencimentoAte, RECEBIMENTO_DE = recebimentoDe, RECEBIMENTO_ATE = recebimentoAte,
                LX_TIPO_CARTAO = r.LX_TIPO_CARTAO, ADQUIRENTE = r.ADQUIRENTE, BANDEIRA = r.BANDEIRA, ID_ADM_CARTAO = r.ID_ADM_CARTAO, ID_MOVIMENTO = r.ID_MOVIMENTO,
                ID_MOVIMENTO_BAIXA = r.ID_MOVIMENTO_BAIXA, DATA_COMPETENCIA = r.DATA_COMPETENCIA, COMPETENCIA_DE = competenciaDe, COMPETENCIA_ATE = competenciaAte,
                ID_CENTRO_RESULTADO = r.ID_CENTRO_RESULTADO, CENTRO_RESULTADO = r.CENTRO_RESULTADO, TOTAL_DESCONTO_GERADO = r.TOTAL_DESCONTO_GERADO, TOTAL_DESCONTO_EFETIVADO = r.TOTAL_DESCONTO_EFETIVADO,
                TOTAL_JUROS_GERADO = r.TOTAL_JUROS_GERADO, TOTAL_JUROS_EFETIVADO = r.TOTAL_JUROS_EFETIVADO, TOTAL_MULTA_GERADA = r.TOTAL_MULTA_GERADA, TOTAL_MULTA_EFETIVADA = r.TOTAL_MULTA_EFETIVADA,
                TOTAL_ACRESCIMO_GERADO = r.TOTAL_ACRESCIMO_GERADO, TOTAL_ACRESCIMO_EFETIVADO = r.TOTAL_ACRESCIMO_EFETIVADO, NUMERO_ATENDIMENTO = r.NUMERO_ATENDIMENTO,
                VISAO_RATEIO = visaoRateio ?? r.VISAO_RATEIO, LX_ID_TIPO_PGTO = r.LX_ID_TIPO_PGTO, DESC_TIPO_PGTO = r.DESC_TIPO_PGTO, LX_COD_TEF_REDE = r.LX_COD_TEF_REDE,
                ID_COD_TEF_BANDEIRA = r.ID_COD_TEF_BANDEIRA, STATUS_CC_VENDA = r.STATUS_CC_VENDA, STATUS_CC_FINANCEIRO = r.STATUS_CC_FINANCEIRO, LX_TIPO_DOC = r.LX_TIPO_DOC,
                COD_ADM_CARTAO = r.COD_ADM_CARTAO, CONTA_DESPESA_TAXA_CARTAO = r.CONTA_DESPESA_TAXA_CARTAO, OBSERVACAO = r.OBSERVACAO
            }).ToList();
        }

        /// <summary>The ids of a "|3|7|" list.</summary>
        private static List<int> PipeList(string list)
        {
            // Empty pieces are dropped, so a list with ids 3 and 7 yields [3, 7], while "|" or an
            // empty string yields an empty list that matches no row. A non-numeric piece makes
            // int.Parse throw FormatException, and an oversized one OverflowException, before any
            // query runs.
            return list.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
        }
    }

    /// <summary>
    /// Checks query permission on FinReceberAnalitico, both as an attribute on the operation and by a direct call through Authorize
    /// (the shape of the module's other authorization attributes).
    /// </summary>
    public class FinReceberAnaliticoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This field is set only by Authorize and read only when IsAuthorized gets a null context.
        /// A framework-run check takes the service from its context instead.
        /// </summary>
        private ConsultaAnaliticaContaReceberDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaAnaliticaContaReceberDomainService)) as ConsultaAnaliticaContaReceberDomainService;
            // A service marked IsSecure is allowed without calling ValidateAuthorization. With no
            // service, Authorize called without an argument, the headers come from
            // ServiceHelper.GetHttpHeaders.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.FinReceberAnalitico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaAnaliticaContaReceberDomainService domainService = null)
        {
            // The null context passed next is what routes IsAuthorized to this stored service; the
            // principal is not read at all.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>Cost centres (CTB_CENTRO_RESULTADO) of the receivables.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Centro de Resultado];EdmEntityName[CTB_CENTRO_RESULTADO]")]
    public class LookUpCtbCentroResultado
    {
        [DataMember]
        [FunctionalPoint("FilterDataKey[CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO]")]
        public string DescCentroResultado { get; set; }
        /// <summary>
        /// Key marks the id as the row's identity; each property pairs with the column named in its
        /// FilterDataKey.
        /// </summary>
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO]")]
        public int IdCentroResultado { get; set; }
    }

    /// <summary>Branches (TBC_FILIAL) offered as the accounting head office; FinReceberAnalitico narrows them to active head offices.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Matriz Contábil];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilialMatrizContabil
    {
        /// <summary>
        /// The head office code and name come from the branch's CODIGO_FILIAL and NOME_FILIAL, as
        /// their FilterDataKey entries name them.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoMatrizContabil { get; set; }
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }
        /// <summary>
        /// The head office and inactive flags travel with each row, so a filter on them can narrow
        /// the list; this class itself applies neither.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.INDICA_MATRIZ_CONTABIL]")]
        public bool IndicaMatrizContabil { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string MatrizContabil { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.INATIVO]")]
        public bool Inativo { get; set; }
    }
}
