/*
 * Maps vehicle details for a single ItemNF, and Display attributes give each field its label.
 * Every field except IdNfItem and CapacidadeLotacao is text with a maximum length, and that
 * includes the years, weights and measures.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class VeiculoNovo
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the database does not create this value. The caller
        /// must set it to the id of an existing ItemNF before saving, because the same value is
        /// also the foreign key.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Display(Name="ID ModelClass1")]
        [ForeignKey("ItemNF")]
        public long IdNfItem { get; set; }
        /// <summary>
        /// Years are stored as text, so they compare as strings: "2019" comes before "2020", but
        /// "999" sorts after "2020".
        /// </summary>
        [MaxLength(4)]
        [Display(Name="Ano de Fabricação")]
        public string AnoFabricacao { get; set; }
        [MaxLength(4)]
        [Display(Name="Ano do Modelo")]
        public string AnoModelo { get; set; }
        /// <summary>
        /// This is the only numeric measure in the class, and null means no capacity is recorded.
        /// </summary>
        [Display(Name="Capacidade Máx. de Lotação")]
        public Nullable<int> CapacidadeLotacao { get; set; }
        [MaxLength(9)]
        [Display(Name="Capacidade Máx. de Tração")]
        public string CapacidadeTracao { get; set; }
        /// <summary>
        /// Seventeen characters is the length of a standard vehicle identification number.
        /// </summary>
        [MaxLength(17)]
        [Display(Name="Chassi")]
        public string Chassi { get; set; }
        [MaxLength(4)]
        [Display(Name="Cilindradas")]
        public string Cilindradas { get; set; }
        [MaxLength(2)]
        [Display(Name="Cód. Cor DENATRAN")]
        public string CodCorDenatran { get; set; }
        [MaxLength(6)]
        [Display(Name="Cód. Marca Modelo")]
        public string CodMarcaModelo { get; set; }
        [MaxLength(1)]
        [Display(Name="Condição do Chassi")]
        public string CondicaoChassi { get; set; }
        [MaxLength(1)]
        [Display(Name="Condição do Veículo")]
        public string CondicaoVeiculo { get; set; }
        /// <summary>
        /// Cor keeps a code of up to four characters, while the readable colour text is in DescCor,
        /// as their Display labels show.
        /// </summary>
        [MaxLength(4)]
        [Display(Name="Código Cor")]
        public string Cor { get; set; }
        [MaxLength(40)]
        [Display(Name="Cor")]
        public string DescCor { get; set; }
        [MaxLength(4)]
        [Display(Name="Distância Entre Eixos")]
        public string DistanciaEixos { get; set; }
        [MaxLength(1)]
        [Display(Name="Espécie de Veículo")]
        public string EspecieVeiculo { get; set; }
        [MaxLength(21)]
        [Display(Name="Número do Motor")]
        public string NumeroMotor { get; set; }
        /// <summary>
        /// The weights are text of up to nine characters, so any comparison or sum needs the values
        /// parsed first.
        /// </summary>
        [MaxLength(9)]
        [Display(Name="Peso Bruto")]
        public string PesoBrutoTon { get; set; }
        [MaxLength(9)]
        [Display(Name="Peso Líquido")]
        public string PesoLiquidoTon { get; set; }
        [MaxLength(4)]
        [Display(Name="Potência do Motor")]
        public string Potencia { get; set; }
        [MaxLength(2)]
        [Display(Name="Tipo de Combustível")]
        public string TipoCombustivel { get; set; }
        [MaxLength(1)]
        [Display(Name="Tipo da Operação")]
        public string TipoOperacao { get; set; }
        [MaxLength(1)]
        [Display(Name="Tipo de Pintura")]
        public string TipoPintura { get; set; }
        [MaxLength(1)]
        [Display(Name="Tipo de Restrição")]
        public string TipoRestricao { get; set; }
        [MaxLength(2)]
        [Display(Name="Tipo de Veículo")]
        public string TipoVeiculo { get; set; }
        [MaxLength(9)]
        [Display(Name="Número de Série")]
        public string NumeroSerieChassi { get; set; }
    
        /// <summary>
        /// Navigates to the item whose id is IdNfItem.
        /// </summary>
        public virtual ItemNF ItemNF { get; set; }
    }
}
