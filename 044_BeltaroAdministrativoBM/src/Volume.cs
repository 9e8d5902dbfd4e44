/*
 * Maps one package belonging to a Transporte, with descriptive text, nullable weights and a
 * quantity. Its seals are listed through VolumeLacre_LISTA.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    public class Volume
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name="ID ModelClass1")]
        public int IdNfVolume { get; set; }
        
        /// <summary>
        /// Non-nullable, so each volume belongs to exactly one existing Transporte.
        /// </summary>
        [Display(Name="ID ModelClass1")]
        [ForeignKey("Transporte")]
        public int IdNfTransporte { get; set; }
        [MaxLength(20)]
        public string EspecieVolume { get; set; }
        [MaxLength(100)]
        public string MarcaVolume { get; set; }
        [MaxLength(10)]
        public string NumeroVolume { get; set; }
        /// <summary>
        /// Precision 19 and scale 6 are declared both here and in VolumeConfiguration, so a change
        /// in one place should also be made in the other.
        /// </summary>
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> PesoBruto { get; set; }
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> PesoLiquido { get; set; }
        [Precision(19)]
        [Scale(6)]
        public Nullable<decimal> QtdeVolume { get; set; }
    
        public virtual Transporte Transporte { get; set; }
        [InverseProperty("Volume")]
        public virtual ICollection<VolumeLacre> VolumeLacre_LISTA { get; set; }
    }
}
