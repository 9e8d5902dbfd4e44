/*
 * Holds one LCF_OPERACAO_FINALIDADE as plain properties. Two optional lists link it to entry and
 * exit notas, and no code checks or derives any value.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's LCF_OPERACAO_FINALIDADE (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class LCF_OPERACAO_FINALIDADE
    {

        #region Generated Properties

        public int ID_OPERACAO_FINALIDADE { get; set; }
        public short ID_OPERACAO { get; set; }
        public short ID_FINALIDADE { get; set; }
        public bool INDICA_COMPLEMENTAR { get; set; }
        public string DESC_OPERACAO_FINALIDADE { get; set; }
        public short LX_FATOR_STK_MOV_QTDE { get; set; }
        public short LX_FATOR_STK_MOV_VALOR { get; set; }
        public bool INDICA_COMPOE_CUSTO { get; set; }
        public bool INDICA_TOTAL_NF { get; set; }
        public bool INDICA_FINANCEIRO { get; set; }
        public bool INDICA_OPERACAO_LOJA { get; set; }
        public bool INDICA_ABATE_SALDO_RETORNAR { get; set; }
        public byte LX_TIPO_OPERACAO { get; set; }
        public byte LX_PROPRIEDADE_STK { get; set; }
        public byte LX_TIPO_NF_RELACAO { get; set; }
        public byte LX_FINALIDADE_EMISSAO_NF { get; set; }
        public bool INATIVO { get; set; }
        public bool INDICA_MOV_AUTOMATICO { get; set; }
        public string UI_CLASSE_NOME { get; set; }
        /// <summary>
        /// Among the LX_ columns only LX_TIPO_RECEITA_DESPESA is nullable. The others read as 0
        /// when a caller leaves them unset, so an unset value looks like a stored 0.
        /// </summary>
        public byte? LX_TIPO_RECEITA_DESPESA { get; set; }

        #endregion

        #region Extra Properties

        /// <summary>
        /// Both lists default to null, not to an empty sequence, so callers must check for null
        /// before enumerating.
        /// </summary>
        public IEnumerable<LNF_NOTA_FISCAL_ENTRADA> LNF_NOTA_FISCAL_ENTRADA_LISTA { get; set; }
        public IEnumerable<LNF_NOTA_FISCAL_SAIDA> LNF_NOTA_FISCAL_SAIDA_LISTA { get; set; }

        #endregion

    }
}
