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
    /// A detailed payable row. The _DE/_ATE pairs (emission, due date, payment, competence) are
    /// nullable range fields carried on the same object as the row data. The card fields differ in
    /// type from the receivable class: CV_CARTAO and NR_APROVACAO_CARTAO are int? here and string
    /// there, and both TAXA_ADMINISTRACAO fields are int here and decimal there. Because of this,
    /// values can't be copied between the two classes without conversion, and an int fee here holds
    /// no fractional part, so 2.5 can't be stored. VALOR_EM_ABERTO, VALOR_LIQUIDO and
    /// VALOR_CANCELADO are nullable, but VALOR_ORIGINAL, VALOR_MOV and TOTAL_VALOR_MOV are not.
    /// </summary>
    public class lxFinPagarAnalitico {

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
        /// DATA_PAGAMENTO.
        /// </summary>
        public DateTime? DATA_PAGAMENTO { get; set; }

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
        /// VALOR_CANCELADO.
        /// </summary>
        public decimal? VALOR_CANCELADO { get; set; }

        /// <summary>
        /// VALOR_EM_ABERTO.
        /// </summary>
        public decimal? VALOR_EM_ABERTO { get; set; }

        /// <summary>
        /// TOTAL_VALOR_MOV.
        /// </summary>
        public decimal TOTAL_VALOR_MOV { get; set; }

        /// <summary>
        /// VALOR_LIQUIDO.
        /// </summary>
        public decimal? VALOR_LIQUIDO { get; set; }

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
        /// ID_CONTA_DESPESA.
        /// </summary>
        public int? ID_CONTA_DESPESA { get; set; }

        /// <summary>
        /// CODIGO_CONTA_DESPESA.
        /// </summary>
        public string CODIGO_CONTA_DESPESA { get; set; }

        /// <summary>
        /// DESCRICAO_CONTA_DESPESA.
        /// </summary>
        public string DESCRICAO_CONTA_DESPESA { get; set; }

        /// <summary>
        /// CV_CARTAO.
        /// </summary>
        public int? CV_CARTAO { get; set; }

        /// <summary>
        /// NR_APROVACAO_CARTAO.
        /// </summary>
        public int? NR_APROVACAO_CARTAO { get; set; }

        /// <summary>
        /// TAXA_ADMINISTRACAO_CARTAO.
        /// </summary>
        public int TAXA_ADMINISTRACAO_CARTAO { get; set; }

        /// <summary>
        /// TAXA_ADMINISTRACAO_PERCENTUAL.
        /// </summary>
        public int TAXA_ADMINISTRACAO_PERCENTUAL { get; set; }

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
        /// FAVORECIDO_BANCO.
        /// </summary>
        public string FAVORECIDO_BANCO { get; set; }

        /// <summary>
        /// FAVORECIDO_AGENCIA.
        /// </summary>
        public string FAVORECIDO_AGENCIA { get; set; }

        /// <summary>
        /// FAVORECIDO_CONTA_CORRENTE.
        /// </summary>
        public string FAVORECIDO_CONTA_CORRENTE { get; set; }

        /// <summary>
        /// FAVORECIDO_CNPJ_CPF.
        /// </summary>
        public string FAVORECIDO_CNPJ_CPF { get; set; }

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
        /// PAGAMENTO_DE.
        /// </summary>
        public DateTime? PAGAMENTO_DE { get; set; }

        /// <summary>
        /// PAGAMENTO_ATE.
        /// </summary>
        public DateTime? PAGAMENTO_ATE { get; set; }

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
        /// VALOR_MOV.
        /// </summary>
        public decimal VALOR_MOV { get; set; }

        /// <summary>
        /// LX_TIPO_DOC.
        /// </summary>
        public byte? LX_TIPO_DOC { get; set; }
        
        /// <summary>
        /// VISAO_RATEIO.
        /// </summary>
        public bool? VISAO_RATEIO { get; set; }

        /// <summary>
        /// The setter is public here, while the same property in lxFinReceberAnalitico has an
        /// internal setter.
        /// </summary>
        public bool INDICA_NAO_CANCELADO { get; set; }

        /// <summary>
        /// OBSERVACAO.
        /// </summary>
        public string OBSERVACAO { get; set; }

        #endregion
    }
}
