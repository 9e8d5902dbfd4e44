/*
 * Holds one tax classification record as plain properties, with no logic of its own. It pairs a
 * CST_IBS_CBS code with a COD_CLASS_TRIB classification and carries both descriptions and the
 * TIPO_ALIQUOTA.
 */
using System;

namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    public class CLASSIFICACAO_TRIBUTARIA
    {
        public short ID_IMPOSTO_CST { get; set; }
        public int ID_CLASS_TRIB { get; set; }
        public string CST_IBS_CBS { get; set; }
        public string DESC_CST_IBS_CBS { get; set; }
        public string COD_CLASS_TRIB { get; set; }
        public string NOME_CLASS_TRIB { get; set; }
        public string DESC_CLASS_TRIB { get; set; }
        public string TIPO_ALIQUOTA { get; set; }

        /// <summary>
        /// Both reduction percentages are nullable, so a missing value stays distinct from an
        /// explicit zero reduction.
        /// </summary>
        public decimal? PORC_REDUCAO_IBS { get; set; }
        public decimal? PORC_REDUCAO_CBS { get; set; }

        /// <summary>
        /// The flags are nullable, so each one has three states, and callers must decide how to
        /// treat null.
        /// </summary>
        public bool? INDICA_REDUCAO_BC { get; set; }
        public bool? INDICA_GRUPO_TRIB_REGULAR { get; set; }
        public bool? INDICA_CREDITO_PRESUMIDO { get; set; }
        public bool? INDICA_MONO { get; set; }
        public bool? INDICA_MONO_RETEN { get; set; }
        public bool? INDICA_MONO_RET { get; set; }
        public bool? INDICA_MONO_DIF { get; set; }

        /// <summary>
        /// The validity window is open on either side when null, and nothing here checks its order.
        /// </summary>
        public DateTime? VIGENCIA_DE { get; set; }
        public DateTime? VIGENCIA_ATE { get; set; }
        public DateTime? DATA_ATUALIZACAO { get; set; }

        public bool? INATIVO { get; set; }
        public bool? INDICA_GRUPO_ESTORNO_CRED { get; set; }
    }
}
