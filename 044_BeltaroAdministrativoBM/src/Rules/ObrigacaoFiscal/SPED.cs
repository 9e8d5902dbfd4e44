/*
 * One flat record of codes, indicators and amounts exposed as settable properties, with no
 * methods, validation or derived members. Whatever fills it decides every value, and nothing here
 * keeps totals, unit values or bases consistent with one another.
 */
using Beltaro.Administrativo.BM.Rules.Produto;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Rules.ObrigacaoFiscal
{
    public class SPED
    {
        public int COD_EMPRESA { get; set; }
        public string COD_ESTAB { get; set; }
        /// <summary>
        /// Kept as a string, so no date format is parsed or checked here.
        /// </summary>
        public string DATA_INVENTARIO { get; set; }
        public int GRUPO_CONTAGEM { get; set; }
        public string COD_NBM { get; set; }
        public string IND_PRODUTO { get; set; }
        public string COD_PRODUTO { get; set; }
        public string COD_UND_PADRAO { get; set; }
        public string COD_ALMOX { get; set; }
        public string COD_CUSTO { get; set; }
        public string COD_NAT_ESTOQUE { get; set; }
        public string COD_MEDIDA { get; set; }
        /// <summary>
        /// QUANTIDADE, VLR_TOT, VLR_UNIT and VLR_IR are non-nullable and read as 0 when never set,
        /// while the nullable amounts stay null; only for the nullable ones can a missing value be
        /// told apart from a zero.
        /// </summary>
        public decimal QUANTIDADE { get; set; }
        public decimal VLR_TOT { get; set; }
        public decimal VLR_UNIT { get; set; }
        public string OBSERVACAO { get; set; }
        public decimal? VLR_ICMS { get; set; }
        public string COD_CONTA { get; set; }
        public string IND_DEB_CRE { get; set; }
        public string DESCRICAO_RIPI { get; set; }
        public decimal? VLR_ICMS_MEDIO { get; set; }
        public decimal? VLR_ICMSS_MEDIO { get; set; }
        public string INSC_ESTADUAL { get; set; }
        public string IND_FIS_JUR { get; set; }
        public string COD_FIS_JUR { get; set; }
        public decimal? VLR_BASE_ICMS { get; set; }
        public decimal? VLR_BASE_ISENTO { get; set; }
        public decimal? VLR_BASE_OUTRAS { get; set; }
        public decimal? VLR_BASE_ICMSS { get; set; }
        public string COD_OBSERVACAO { get; set; }
        public decimal? VLR_CUSTO_DCA { get; set; }
        public string IND_PRODUTO_RASTRO { get; set; }
        public string COD_PRODUTO_RASTRO { get; set; }
        public decimal? VLR_IPI { get; set; }
        public decimal? VLR_PIS { get; set; }
        public decimal? VLR_COFINS { get; set; }
        public decimal? VLR_TRIB_NC { get; set; }
        public string COD_SITUACAO_A { get; set; }
        public string COD_SITUACAO_B { get; set; }
        /// <summary>
        /// Unlike the other IND_ fields this one is an int, so it also reads as 0 when never set.
        /// </summary>
        public int IND_MOT_INV { get; set; }
        public string IND_SIT_TRIB { get; set; }
        public decimal VLR_IR { get; set; }
        public decimal? VLR_BASE_ICMSS_MEDIO { get; set; }
        public decimal? VLR_FCP_MEDIO
        {
            get; set;
        }

    }
}
