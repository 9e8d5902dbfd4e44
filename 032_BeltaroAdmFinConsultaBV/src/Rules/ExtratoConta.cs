/*
 * Defines plain data holders nested inside ExtratoConta, which has no members of its own and only
 * groups them. Each property is an auto-property with no logic, so a value is only what a caller
 * assigns. Unset non-nullable members keep their language defaults (0, false, DateTime.MinValue),
 * while strings and nullable members stay null. Nothing here derives totals or balances, or checks
 * any flag.
 */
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
    /// Code outside refers to the nested types through this class, for example
    /// ExtratoConta.FinConta.
    /// </summary>
    public class ExtratoConta {

        /// <summary>
        /// CREDITO, DEBITO, VALOR and SALDO are four independent stored decimals. None is computed
        /// from the others here, so whoever fills a row must keep them consistent.
        /// </summary>
        public class ExtratoContaCaixaCorrente {

            public int ID_DOC_MOV { get; set; }
            public int ID_BELTARO { get; set; }
            public int ID_DOC_MOV_RESUMO { get; set; }
            public int ID_CONTA_MOV { get; set; }
            public bool INDICA_CONFERIDO { get; set; }
            public DateTime DATA_MOV { get; set; }
            public int ID_CONTA_FINANCEIRA { get; set; }
            public String CONTA_FINANCEIRA { get; set; }
            public String DESC_CONTA_FINANCEIRA { get; set; }
            public int? ID_OPERACAO_FINALIDADE_CONTA { get; set; }
            public String OPERACAO_FINALIDADE_CONTA { get; set; }
            /// <summary>
            /// This id is a String, while ID_OPERACAO_FINALIDADE_CONTA is int?, so a value cannot
            /// move between the two without converting it.
            /// </summary>
            public String ID_OPERACAO_FINALIDADE_PARTIDA { get; set; }
            public String OPERACAO_FINALIDADE_PARTIDA { get; set; }
            public decimal CREDITO { get; set; }
            public decimal DEBITO { get; set; }
            public decimal VALOR { get; set; }
            public decimal SALDO { get; set; }
            public String HISTORICO { get; set; }
            public bool MOVIMENTO_CALCULADO { get; set; }
            public Int16? LX_TIPO_CARTAO { get; set; }
            /// <summary>
            /// DATA_CONCILIADO and INDICA_CONCILIADO are nullable, so null stays distinct from
            /// false or from a date. INDICA_CONFERIDO is a plain bool and reads false when never
            /// set.
            /// </summary>
            public DateTime? DATA_CONCILIADO { get; set; }
            public Boolean? INDICA_CONCILIADO { get; set; }

            /// <summary>
            /// This explicit empty constructor is the only one, so instances are built through
            /// setters or object initializers.
            /// </summary>
            public ExtratoContaCaixaCorrente(){}
        }

        public class AnaliseReceitaDespesa {

            public int ID_BELTARO { get; set; }
            public DateTime DATA_COMPETENCIA { get; set; }
            public int ID_FILIAL { get; set; }
            public String CODIGO_FILIAL { get; set; }
            public String NOME_FILIAL { get; set; }
            public int ID_CONTA_TIPO { get; set; }
            public String CONTA_TIPO { get; set; }
            public String DESC_CONTA_TIPO { get; set; }
            public int ID_CODIGO_CONTA { get; set; }
            public String CODIGO_CONTA { get; set; }
            public String DESC_CONTA { get; set; }
            public decimal VALOR { get; set; }
            public int ID_CODIGO_CONTA_CAIXA_CORRENTE { get; set; }
            public String CODIGO_CONTA_CAIXA_CORRENTE { get; set; }
            public String DESC_CONTA_CAIXA_CORRENTE { get; set; }
            /// <summary>
            /// LX_CONTA_TIPO is Int16, LX_TIPO is int and LX_ID_TIPO_PGTO is byte?, so copying
            /// between them needs casts.
            /// </summary>
            public Int16 LX_CONTA_TIPO { get; set; }
            public int LX_TIPO { get; set; }
            public byte? LX_ID_TIPO_PGTO { get; set; }
        }

        /// <summary>
        /// FinReceberAnalitico and FinPagarAnalitico share the same first eleven properties with
        /// the same types. This one adds LX_ID_TIPO_PGTO and revenue-account fields, while the
        /// other carries expense-account fields.
        /// </summary>
        public class FinReceberAnalitico {

            public int ID_BELTARO { get; set; }
            public DateTime VENCIMENTO_REAL { get; set; }
            public decimal VALOR_ORIGINAL { get; set; }
            public decimal VALOR_EM_ABERTO { get; set; }
            public decimal VALOR_LIQUIDO { get; set; }
            /// <summary>
            /// INDICA_EM_ABERTO is Boolean? here, so a test such as == true treats null as not
            /// open, and reading .Value on null throws.
            /// </summary>
            public Boolean? INDICA_EM_ABERTO { get; set; }
            public String CODIGO_FILIAL { get; set; }
            public int? ID_CONTA_CAIXA_CORRENTE { get; set; }
            public String CODIGO_CONTA_CAIXA_CORRENTE { get; set; }
            public DateTime EMISSAO { get; set; }
            public Boolean INDICA_SALDO_DASHBOARD { get; set; }
            public byte? LX_ID_TIPO_PGTO { get; set; }
            public int? ID_CONTA_RECEITA { get; set; }
            public String CODIGO_CONTA_RECEITA { get; set; }
            public String DESCRICAO_CONTA_RECEIRA { get; set; }

        }

        public class FinPagarAnalitico {
            public int ID_BELTARO { get; set; }
            public DateTime VENCIMENTO_REAL { get; set; }
            public decimal VALOR_ORIGINAL { get; set; }
            public decimal VALOR_EM_ABERTO { get; set; }
            public decimal VALOR_LIQUIDO { get; set; }
            public Boolean? INDICA_EM_ABERTO { get; set; }
            public String CODIGO_FILIAL { get; set; }
            public int? ID_CONTA_CAIXA_CORRENTE { get; set; }
            public String CODIGO_CONTA_CAIXA_CORRENTE { get; set; }
            public DateTime EMISSAO { get; set; }
            public Boolean INDICA_SALDO_DASHBOARD { get; set; }
            public int? ID_CONTA_DESPESA { get; set; }
            public String CODIGO_CONTA_DESPESA { get; set; }
            public String DESCRICAO_CONTA_DESPESA { get; set; }

        }

        /// <summary>
        /// INDICA_SALDO_DASHBOARD carries the same name and type as the flag on the receivable and
        /// payable holders.
        /// </summary>
        public class FinConta
        {
            public int ID_BELTARO { get; set; }
            public int ID_CONTA_FINANCEIRA { get; set; }
            public String CONTA_FINANCEIRA { get; set; }
            public String DESC_CONTA_FINANCEIRA { get; set; }
            public Boolean INDICA_SALDO_DASHBOARD { get; set; }

        }

    }
}
