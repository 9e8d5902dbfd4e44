/*
 * Maps a row of descriptive fields for one PedidoNFItem. Most fields are short strings, each
 * bounded by its MaxLength. It also has a nullable int and two nullable decimals, which
 * PedidoNFItemVeiculoNovoConfiguration sizes. The Display names give the label for each field.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFItemVeiculoNovo
    {
        #region Propriedades 

        /// <summary>
        /// DatabaseGenerated None means the database does not create this value. Code must set it
        /// to the id of the related PedidoNFItem before saving. ForeignKey ties it to the
        /// navigation property at the end of the class.
        /// </summary>
        [Display(Name = "Id Lnf Item Fiscal")]
        [ForeignKey("PedidoNFItem")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ID_PedidoNFItem { get; set; }

        /// <summary>
        /// The year is stored as text of up to 4 characters. A four-digit year fits, but a longer
        /// value fails MaxLength when EF validates on save.
        /// </summary>
        [Display(Name = "Ano de Fabricação")]
        [MaxLength(4)]
        public string AnoFabricacao { get; set; }
        [Display(Name = "Ano do Modelo")]
        [MaxLength(4)]
        public string AnoModelo { get; set; }
        /// <summary>
        /// This is a nullable int, while CapacidadeTracao below holds its capacity as text.
        /// </summary>
        [Display(Name = "Capacidade Máx. de Lotação")]
        public int? CapacidadeLotacao { get; set; }
        [Display(Name = "Capacidade Máx. de Tração")]
        [MaxLength(9)]
        public string CapacidadeTracao { get; set; }
        [Display(Name = "Chassi")]
        [MaxLength(17)]
        public string Chassi { get; set; }
        [Display(Name = "Cilindradas")]
        [MaxLength(4)]
        public string Cilindradas { get; set; }
        [Display(Name = "Cód. Cor DENATRAN")]
        [MaxLength(2)]
        public string CodCorDenatran { get; set; }
        [Display(Name = "Cód. Marca Modelo")]
        [MaxLength(6)]
        public string CodMarcaModelo { get; set; }
        /// <summary>
        /// This is a one-character code, and nothing in this class checks its allowed values.
        /// </summary>
        [Display(Name = "Condição do Chassi")]
        [MaxLength(1)]
        public string CondicaoChassi { get; set; }
        [Display(Name = "Condição do Veículo")]
        [MaxLength(1)]
        public string CondicaoVeiculo { get; set; }
        [Display(Name = "Código Cor")]
        [MaxLength(4)]
        public string Cor { get; set; }
        [Display(Name = "Cor")]
        [MaxLength(40)]
        public string DescCor { get; set; }
        [Display(Name = "Distância Entre Eixos")]
        [MaxLength(4)]
        public string DistanciaEixos { get; set; }
        [Display(Name = "Espécie de Veículo")]
        [MaxLength(1)]
        public string EspecieVeiculo { get; set; }
        [Display(Name = "Número do Motor")]
        [MaxLength(21)]
        public string NumeroMotor { get; set; }
        /// <summary>
        /// Precision 9 with scale 4 leaves five digits before the point, so the largest value is
        /// 99999.9999.
        /// </summary>
        [Display(Name = "Peso Bruto")]
        [PrecisionAttribute(9)]
        [ScaleAttribute(4)]
        public decimal? PesoBrutoTon { get; set; }
        [Display(Name = "Peso Líquido")]
        [PrecisionAttribute(9)]
        [ScaleAttribute(4)]
        public decimal? PesoLiquidoTon { get; set; }
        [Display(Name = "Potência do Motor")]
        [MaxLength(4)]
        public string Potencia { get; set; }
        [Display(Name = "Tipo de Combustível")]
        [MaxLength(2)]
        public string TipoCombustivel { get; set; }
        [Display(Name = "Tipo da Operação")]
        [MaxLength(1)]
        public string TipoOperacao { get; set; }
        [Display(Name = "Tipo de Pintura")]
        [MaxLength(1)]
        public string TipoPintura { get; set; }
        [Display(Name = "Tipo de Restrição")]
        [MaxLength(1)]
        public string TipoRestricao { get; set; }
        [Display(Name = "Tipo de Veículo")]
        [MaxLength(2)]
        public string TipoVeiculo { get; set; }
        /// <summary>
        /// Holds up to 9 characters, stored as text and not as a number.
        /// </summary>
        [Display(Name = "Número de Série")]
        [MaxLength(9)]
        public string NumeroSerie { get; set; }
        #endregion
        #region Referência estrangeiras

        public virtual PedidoNFItem PedidoNFItem { get; set; }

        #endregion

    }
}
