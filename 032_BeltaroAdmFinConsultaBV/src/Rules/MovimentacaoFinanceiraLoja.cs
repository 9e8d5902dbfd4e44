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
    /// One row of the store sales-versus-finance comparison. Every id is nullable, and VALOR_VENDA
    /// and VALOR_FINANCEIRO are both nullable, so a row can have a value on one side only. Treat a
    /// missing side as absent, not as zero, unless the code filling the row says otherwise.
    /// DATA_INICIAL, DATA_FINAL and SOMENTE_DIFERENCA are range and option fields carried on the
    /// same object as the row data.
    /// </summary>
    public class MovimentacaoFinanceiraLoja {
        #region Propriedades
        /// <summary>
        /// ID_DOC_MOV.
        /// </summary>
        public int? ID_DOC_MOV { get; set; }

        /// <summary>
        /// ID_DOC_MOV_RESUMO.
        /// </summary>
        public int? ID_DOC_MOV_RESUMO { get; set; }

        /// <summary>
        /// ID_DOCUMENTO.
        /// </summary>
        public int? ID_DOCUMENTO { get; set; }

        /// <summary>
        /// EMISSAO.
        /// </summary>
        public DateTime EMISSAO { get; set; }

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
        /// ID_OPERACAO_FINALIDADE.
        /// </summary>
        public int? ID_OPERACAO_FINALIDADE { get; set; }

        /// <summary>
        /// DESC_OPERACAO_FINALIDADE.
        /// </summary>
        public string DESC_OPERACAO_FINALIDADE { get; set; }

        /// <summary>
        /// ID_CONTA_FINANCEIRA.
        /// </summary>
        public int? ID_CONTA_FINANCEIRA { get; set; }

        /// <summary>
        /// CONTA_FINANCEIRA.
        /// </summary>
        public string CONTA_FINANCEIRA { get; set; }

        /// <summary>
        /// DESC_CONTA_FINANCEIRA.
        /// </summary>
        public string DESC_CONTA_FINANCEIRA { get; set; }

        /// <summary>
        /// ID_CONTA_RECEITA_DESPESA.
        /// </summary>
        public int? ID_CONTA_RECEITA_DESPESA { get; set; }

        /// <summary>
        /// CONTA_RECEITA_DESPESA.
        /// </summary>
        public string CONTA_RECEITA_DESPESA { get; set; }

        /// <summary>
        /// DESC_CONTA_RECEITA_DESPESA.
        /// </summary>
        public string DESC_CONTA_RECEITA_DESPESA { get; set; }

        /// <summary>
        /// LX_TIPO_PGTO_LOJA.
        /// </summary>
        public int LX_TIPO_PGTO_LOJA { get; set; }

        /// <summary>
        /// VALOR_VENDA.
        /// </summary>
        public decimal? VALOR_VENDA { get; set; }

        /// <summary>
        /// VALOR_FINANCEIRO.
        /// </summary>
        public decimal? VALOR_FINANCEIRO { get; set; }

        /// <summary>
        /// CREDITO.
        /// </summary>
        public decimal? CREDITO { get; set; }

        /// <summary>
        /// DEBITO.
        /// </summary>
        public decimal? DEBITO { get; set; }

        /// <summary>
        /// DATA_INICIAL.
        /// </summary>
        public DateTime? DATA_INICIAL { get; set; }

        /// <summary>
        /// DATA_FINAL.
        /// </summary>
        public DateTime? DATA_FINAL { get; set; }

        /// <summary>
        /// HISTORICO.
        /// </summary>
        public string HISTORICO { get; set; }

        /// <summary>
        /// NUMERO_ATENDIMENTO.
        /// </summary>
        public string NUMERO_ATENDIMENTO { get; set; }

        /// <summary>
        /// SOMENTE_DIFERENCA.
        /// </summary>
        public bool SOMENTE_DIFERENCA { get; set; }

        #endregion
    }
}
