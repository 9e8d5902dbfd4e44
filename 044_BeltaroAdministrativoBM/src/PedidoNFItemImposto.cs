/*
 * Maps a PedidoNFItemImposto row tied to one PedidoNFItem through ID_PedidoNFItem. It holds short
 * code strings bounded by MaxLength, and nullable decimal amounts, rates and percentages whose
 * sizes PedidoNFItemImpostoConfiguration repeats.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFItemImposto
    {

        #region Propriedades

        /// <summary>
        /// This is a long identity that the database assigns on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Lnf Nota Fiscal Item Saida Imposto")]
        public long ID_PedidoNFItemImposto { get; set; }

        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("PedidoNFItem")]
        public long ID_PedidoNFItem { get; set; }
        [MaxLength(10)]
        public string COD_IMPOSTO { get; set; }
        [MaxLength(5)]
        public string COD_CST { get; set; }
        [MaxLength(5)]
        public string COD_MODALIDADE_BASE { get; set; }
        [PrecisionAttribute(15)]
        [ScaleAttribute(2)]
        public decimal? VALOR_BASE_IMPOSTO { get; set; }
        /// <summary>
        /// Scale 5 of precision 8 leaves three digits before the point, so 18 is stored as 18.00000
        /// and the largest value is 999.99999.
        /// </summary>
        [PrecisionAttribute(8)]
        [ScaleAttribute(5)]
        public decimal? ALIQUOTA_IMPOSTO { get; set; }
        [PrecisionAttribute(15)]
        [ScaleAttribute(2)]
        public decimal? VALOR_IMPOSTO { get; set; }
        /// <summary>
        /// Ten decimal places leave three integer digits, so the largest value is 999.9999999999.
        /// </summary>
        [PrecisionAttribute(13)]
        [ScaleAttribute(10)]
        public decimal? PORC_MARGEM_AGREGADA { get; set; }
        [PrecisionAttribute(13)]
        [ScaleAttribute(10)]
        public decimal? PORC_REDUCAO_BASE { get; set; }
        [MaxLength(5)]
        public string COD_MOTIVO_DESONERACAO { get; set; }
        [PrecisionAttribute(15)]
        [ScaleAttribute(2)]
        public decimal? VALOR_IMPOSTO_DESONERADO { get; set; }

        #endregion

        #region Referência Estrangeiras

        public virtual PedidoNFItem PedidoNFItem { get; set; }

        #endregion

    }
}
