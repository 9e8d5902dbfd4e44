/*
 * Maps one tax line, holding a tax id, amount, rate and base, that hangs off an ItemNfRelacionada
 * through a required foreign key.
 */
namespace Beltaro.Administrativo.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    public class NfRelacionadaImpostos
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name="ID NfRelacionadaImpostos")]
        public int ID_NfRelacionadaImpostos { get; set; }
        
        [Display(Name="ID ItemNfRelacionada")]
        [ForeignKey("ItemNfRelacionada")]
        public long IdItemNfRelacionada { get; set; }
        /// <summary>
        /// This is a plain int column with no navigation property in this class.
        /// </summary>
        public int IdImposto { get; set; }
        [Precision(15)]
        [Scale(2)]
        public decimal ValorImposto { get; set; }
        /// <summary>
        /// The configuration uses HasPrecision(8, 5), which leaves three digits before the point,
        /// so the largest rate is 999.99999.
        /// </summary>
        [Precision(8)]
        [Scale(5)]
        public decimal Aliquota { get; set; }
        [Precision(15)]
        [Scale(2)]
        public decimal ValorBase { get; set; }
    
        public virtual ItemNfRelacionada ItemNfRelacionada { get; set; }
    }
}
