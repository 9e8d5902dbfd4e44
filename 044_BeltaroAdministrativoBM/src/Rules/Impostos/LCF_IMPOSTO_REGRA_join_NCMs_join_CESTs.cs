/*
 * Holds one joined row that combines a tax rule with its NCM, local and CEST entities. The row
 * also carries per-row fields such as the overall score, the valid operation and purpose, and the
 * tax rate.
 */
using System.Data.Entity;
using System.Linq.Expressions;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    public class LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs
    {
        public LCF_IMPOSTO_REGRA LCF_IMPOSTO_REGRA { get; set; }
        public LCF_IMPOSTO_REGRA_NCM LCF_IMPOSTO_REGRA_NCM { get; set; }
        public LCF_IMPOSTO_REGRA_LOCAL LCF_IMPOSTO_REGRA_LOCAL { get; set; }
        public LCF_IMPOSTO_REGRA_CEST LCF_IMPOSTO_REGRA_CEST { get; set; }

        /// <summary>
        /// The score is nullable, so rows without a computed score stay distinguishable from a zero
        /// score.
        /// </summary>
        public int? PONTUACAO_GERAL { get; set; }
        public int ID_OPERACAO_VALIDA { get; set; }
        public short? ID_FINALIDADE_OPERACAO_VALIDA { get; set; }
        public bool INDICA_OPERACAO_PRINCIPAL { get; set; }
        public short? LX_TIPO_ACEITE { get; set; }

        /// <summary>
        /// The rate is not nullable, so an absent value reads as 0.
        /// </summary>
        public decimal ALIQUOTA_IMPOSTO { get; set; }

    }
}
