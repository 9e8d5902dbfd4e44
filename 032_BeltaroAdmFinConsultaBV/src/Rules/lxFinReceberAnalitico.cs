using System;
using System.ComponentModel.Composition;
using Beltaro.Data;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using Beltaro.Financeiro.BM;
using Beltaro.Financeiro.View.BM;

namespace Beltaro.Adm.Fin.Consulta.BV.Rules {
    /// <summary>
    /// A detailed receivable row. It has the same document, date, balance and range fields as
    /// lxFinPagarAnalitico, and it adds acquirer, brand, TEF and payment-type data. The card
    /// approval and CV values are strings, and the admin fees are decimals, so fractional rates
    /// such as 2.5 can be kept. ID_ADM_CARTAO is a non-null int, so a row without a card still
    /// carries a value, which is 0 unless it is set. The nullable amount and flag fields do not
    /// match the non-null ones in FinReceberAnalitico.
    /// </summary>
    public class lxFinReceberAnalitico {
        #region Propriedades
        /// <summary>
        /// ID_BELTARO.
        /// </summary>
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// LX_TIPO.
        /// </summary>
        public int LX_TIPO { get; set; }

        /// <summary>
        /// ID_DOCUMENTO.
        /// </summary>
        public int ID_DOCUMENTO { get; set; }

        /// <summary>
        /// ID_DOCUMENTO_PARCELA.
        /// </summary>
        public int? ID_DOCUMENTO_PARCELA { get; set; }

        /// <summary>
        /// ID_OPERACAO_FINALIDADE.
        /// </summary>
        public int ID_OPERACAO_FINALIDADE { get; set; }

        /// <summary>
        /// DESC_OPERACAO_FINALIDADE.
        /// </summary>
        public string DESC_OPERACAO_FINALIDADE { get; set; }

        /// <summary>
        /// ID_FILIAL_PFJ.
        /// </summary>
        public int ID_FILIAL_PFJ { get; set; }

        /// <summary>
        /// CODIGO_FILIAL.
        /// </summary>
        public string CODIGO_FILIAL { get; set; }

        /// <summary>
        /// NOME_FILIAL.
        /// </summary>
        public string NOME_FILIAL { get; set; }

        /// <summary>
        /// ID_MATRIZ_CONTABIL.
        /// </summary>
        public int? ID_MATRIZ_CONTABIL { get; set; }

        /// <summary>
        /// CODIGO_MATRIZ_CONTABIL.
        /// </summary>
        public string CODIGO_MATRIZ_CONTABIL { get; set; }

        /// <summary>
        /// MATRIZ_CONTABIL.
        /// </summary>
        public string MATRIZ_CONTABIL { get; set; }

        /// <summary>
        /// ID_CLIENTE.
        /// </summary>
        public int ID_CLIENTE { get; set; }

        /// <summary>
        /// CODIGO_CLIENTE.
        /// </summary>
        public string CODIGO_CLIENTE { get; set; }

        /// <summary>
        /// NOME_CLIENTE.
        /// </summary>
        public string NOME_CLIENTE { get; set; }

        /// <summary>
        /// DATA_RETROATIVA.
        /// </summary>
        public DateTime? DATA_RETROATIVA { get; set; }

        /// <summary>
        /// EMISSAO.
        /// </summary>
        public DateTime EMISSAO { get; set; }

        /// <summary>
        /// DATA_REFERENCIA.
        /// </summary>
        public DateTime? DATA_REFERENCIA { get; set; }

        /// <summary>
        /// VENCIMENTO.
        /// </summary>
        public DateTime VENCIMENTO { get; set; }

        /// <summary>
        /// VENCIMENTO_REAL.
        /// </summary>
        public DateTime VENCIMENTO_REAL { get; set; }

        /// <summary>
        /// DATA_RECEBIMENTO.
        /// </summary>
        public DateTime? DATA_RECEBIMENTO { get; set; }

        /// <summary>
        /// NR_DOCUMENTO.
        /// </summary>
        public string NR_DOCUMENTO { get; set; }

        /// <summary>
        /// FATURA.
        /// </summary>
        public string FATURA { get; set; }

        /// <summary>
        /// SERIE.
        /// </summary>
        public string SERIE { get; set; }

        /// <summary>
        /// PARCELA.
        /// </summary>
        public string PARCELA { get; set; }

        /// <summary>
        /// QTDE_TOTAL_PARCELA.
        /// </summary>
        public int QTDE_TOTAL_PARCELA { get; set; }

        /// <summary>
        /// VALOR_ORIGINAL.
        /// </summary>
        public decimal VALOR_ORIGINAL { get; set; }

        /// <summary>
        /// VALOR_EM_ABERTO.
        /// </summary>
        public decimal? VALOR_EM_ABERTO { get; set; }

        /// <summary>
        /// VALOR_LIQUIDO.
        /// </summary>
        public decimal? VALOR_LIQUIDO { get; set; }

        /// <summary>
        /// VALOR_CANCELADO.
        /// </summary>
        public decimal? VALOR_CANCELADO { get; set; }

        /// <summary>
        /// TOTAL_VALOR_MOV.
        /// </summary>
        public decimal TOTAL_VALOR_MOV { get; set; }

        /// <summary>
        /// INDICA_EM_ABERTO.
        /// </summary>
        public bool INDICA_EM_ABERTO { get; set; }

        /// <summary>
        /// INDICA_BAIXADO.
        /// </summary>
        public bool INDICA_BAIXADO { get; set; }

        /// <summary>
        /// INDICA_EM_ATRASO.
        /// </summary>
        public bool INDICA_EM_ATRASO { get; set; }

        /// <summary>
        /// INDICA_EM_DIA.
        /// </summary>
        public bool INDICA_EM_DIA { get; set; }

        /// <summary>
        /// INDICA_DEVOLVIDO.
        /// </summary>
        public bool INDICA_DEVOLVIDO { get; set; }

        /// <summary>
        /// INDICA_CANCELADO.
        /// </summary>
        public bool INDICA_CANCELADO { get; set; }

        /// <summary>
        /// SALDO_JUROS.
        /// </summary>
        public decimal? SALDO_JUROS { get; set; }

        /// <summary>
        /// SALDO_MULTA.
        /// </summary>
        public decimal? SALDO_MULTA { get; set; }

        /// <summary>
        /// SALDO_ACRESCIMO.
        /// </summary>
        public decimal? SALDO_ACRESCIMO { get; set; }

        /// <summary>
        /// SALDO_DESCONTO.
        /// </summary>
        public decimal? SALDO_DESCONTO { get; set; }


        /// <summary>
        /// DIAS_PRORROGADOS.
        /// </summary>
        public int DIAS_PRORROGADOS { get; set; }

        /// <summary>
        /// ID_CONTA_CAIXA_CORRENTE.
        /// </summary>
        public int? ID_CONTA_CAIXA_CORRENTE { get; set; }

        /// <summary>
        /// CODIGO_CONTA_CAIXA_CORRENTE.
        /// </summary>
        public string CODIGO_CONTA_CAIXA_CORRENTE { get; set; }

        /// <summary>
        /// DESCRICAO_CONTA_CAIXA_CORRENTE.
        /// </summary>
        public string DESCRICAO_CONTA_CAIXA_CORRENTE { get; set; }

        /// <summary>
        /// ID_CONTA_RECEITA.
        /// </summary>
        public int? ID_CONTA_RECEITA { get; set; }

        /// <summary>
        /// CODIGO_CONTA_RECEITA.
        /// </summary>
        public string CODIGO_CONTA_RECEITA { get; set; }

        /// <summary>
        /// DESCRICAO_CONTA_RECEIRA.
        /// </summary>
        public string DESCRICAO_CONTA_RECEIRA { get; set; }

        /// <summary>
        /// CV_CARTAO.
        /// </summary>
        public string CV_CARTAO { get; set; }

        /// <summary>
        /// NR_APROVACAO_CARTAO.
        /// </summary>
        public string NR_APROVACAO_CARTAO { get; set; }

        /// <summary>
        /// TAXA_ADMINISTRACAO_CARTAO.
        /// </summary>
        public decimal TAXA_ADMINISTRACAO_CARTAO { get; set; }

        /// <summary>
        /// TAXA_ADMINISTRACAO_PERCENTUAL.
        /// </summary>
        public decimal TAXA_ADMINISTRACAO_PERCENTUAL { get; set; }

        /// <summary>
        /// ID_FIN_ALINEA_CHEQUE.
        /// </summary>
        public int? ID_FIN_ALINEA_CHEQUE { get; set; }

        /// <summary>
        /// DESC_ALINEA_CHEQUE.
        /// </summary>
        public string DESC_ALINEA_CHEQUE { get; set; }

        /// <summary>
        /// CMC7.
        /// </summary>
        public string CMC7 { get; set; }

        /// <summary>
        /// CHEQUE_BANCO.
        /// </summary>
        public string CHEQUE_BANCO { get; set; }

        /// <summary>
        /// CHEQUE_AGENCIA.
        /// </summary>
        public string CHEQUE_AGENCIA { get; set; }

        /// <summary>
        /// CHEQUE_CONTA_CORRENTE.
        /// </summary>
        public string CHEQUE_CONTA_CORRENTE { get; set; }

        /// <summary>
        /// NR_DEVOLUCOES.
        /// </summary>
        public int NR_DEVOLUCOES { get; set; }

        /// <summary>
        /// LX_STATUS_DOC.
        /// </summary>
        public byte? LX_STATUS_DOC { get; set; }

        /// <summary>
        /// EMISSAO_DE.
        /// </summary>
        public DateTime? EMISSAO_DE { get; set; }

        /// <summary>
        /// EMISSAO_ATE.
        /// </summary>
        public DateTime? EMISSAO_ATE { get; set; }

        /// <summary>
        /// VENCIMENTO_DE.
        /// </summary>
        public DateTime? VENCIMENTO_DE { get; set; }

        /// <summary>
        /// VENCIMENTO_ATE.
        /// </summary>
        public DateTime? VENCIMENTO_ATE { get; set; }

        /// <summary>
        /// RECEBIMENTO_DE.
        /// </summary>
        public DateTime? RECEBIMENTO_DE { get; set; }

        /// <summary>
        /// RECEBIMENTO_ATE.
        /// </summary>
        public DateTime? RECEBIMENTO_ATE { get; set; }

        /// <summary>
        /// LX_TIPO_CARTAO.
        /// </summary>
        public byte? LX_TIPO_CARTAO { get; set; }

        /// <summary>
        /// ADQUIRENTE.
        /// </summary>
        public string ADQUIRENTE { get; set; }

        /// <summary>
        /// BANDEIRA.
        /// </summary>
        public string BANDEIRA { get; set; }

        /// <summary>
        /// ID_ADM_CARTAO.
        /// </summary>
        public int ID_ADM_CARTAO { get; set; }

        /// <summary>
        /// ID_MOVIMENTO.
        /// </summary>
        public int ID_MOVIMENTO { get; set; }

        /// <summary>
        /// ID_MOVIMENTO_BAIXA.
        /// </summary>
        public int? ID_MOVIMENTO_BAIXA { get; set; }

        /// <summary>
        /// DATA_COMPETENCIA.
        /// </summary>
        public DateTime DATA_COMPETENCIA { get; set; }

        /// <summary>
        /// COMPETENCIA_DE.
        /// </summary>
        public DateTime? COMPETENCIA_DE { get; set; }

        /// <summary>
        /// COMPETENCIA_ATE.
        /// </summary>
        public DateTime? COMPETENCIA_ATE { get; set; }

        /// <summary>
        /// ID_CENTRO_RESULTADO.
        /// </summary>
        public int? ID_CENTRO_RESULTADO { get; set; }

        /// <summary>
        /// CENTRO_RESULTADO.
        /// </summary>
        public string CENTRO_RESULTADO { get; set; }

        /// <summary>
        /// TOTAL_DESCONTO_GERADO.
        /// </summary>
        public decimal? TOTAL_DESCONTO_GERADO { get; set; }

        /// <summary>
        /// TOTAL_DESCONTO_EFETIVADO.
        /// </summary>
        public decimal? TOTAL_DESCONTO_EFETIVADO { get; set; }

        /// <summary>
        /// TOTAL_JUROS_GERADO.
        /// </summary>
        public decimal? TOTAL_JUROS_GERADO { get; set; }

        /// <summary>
        /// TOTAL_JUROS_EFETIVADO.
        /// </summary>
        public decimal? TOTAL_JUROS_EFETIVADO { get; set; }

        /// <summary>
        /// TOTAL_MULTA_GERADA.
        /// </summary>
        public decimal? TOTAL_MULTA_GERADA { get; set; }

        /// <summary>
        /// TOTAL_MULTA_EFETIVADA.
        /// </summary>
        public decimal? TOTAL_MULTA_EFETIVADA { get; set; }

        /// <summary>
        /// TOTAL_ACRESCIMO_GERADO.
        /// </summary>
        public decimal? TOTAL_ACRESCIMO_GERADO { get; set; }

        /// <summary>
        /// TOTAL_ACRESCIMO_EFETIVADO.
        /// </summary>
        public decimal? TOTAL_ACRESCIMO_EFETIVADO { get; set; }

        /// <summary>
        /// NUMERO_ATENDIMENTO.
        /// </summary>
        public string NUMERO_ATENDIMENTO { get; set; }

        /// <summary>
        /// VISAO_RATEIO.
        /// </summary>
        public bool? VISAO_RATEIO { get; set; }

        /// <summary>
        /// LX_ID_TIPO_PGTO.
        /// </summary>
        public byte? LX_ID_TIPO_PGTO { get; set; }

        /// <summary>
        /// DESC_TIPO_PGTO.
        /// </summary>
        public string DESC_TIPO_PGTO { get; set; }

        /// <summary>
        /// LX_COD_TEF_REDE.
        /// </summary>
        public string LX_COD_TEF_REDE { get; set; }

        /// <summary>
        /// ID_COD_TEF_BANDEIRA.
        /// </summary>
        public string ID_COD_TEF_BANDEIRA { get; set; }

        /// <summary>
        /// STATUS_CC_VENDA.
        /// </summary>
        public string STATUS_CC_VENDA { get; set; }

        /// <summary>
        /// STATUS_CC_FINANCEIRO.
        /// </summary>
        public string STATUS_CC_FINANCEIRO { get; set; }

        /// <summary>
        /// LX_TIPO_DOC.
        /// </summary>
        public byte? LX_TIPO_DOC { get; set; }

        /// <summary>
        /// The internal setter means only code in this assembly can assign the value; anything
        /// outside it can only read it.
        /// </summary>
        public bool INDICA_NAO_CANCELADO { get; internal set; }

        /// <summary>
        /// COD_ADM_CARTAO.
        /// </summary>
        public string COD_ADM_CARTAO { get; set; }

        /// <summary>
        /// CONTA_DESPESA_TAXA_CARTAO.
        /// </summary>
        public string CONTA_DESPESA_TAXA_CARTAO { get; set; }

        /// <summary>
        /// OBSERVACAO.
        /// </summary>
        public string OBSERVACAO { get; set; }

        #endregion
    }
}
