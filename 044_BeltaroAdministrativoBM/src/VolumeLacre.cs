/*
 * Maps one seal attached to a Volume, and the non-nullable IdNfVolume means each seal row needs an
 * existing Volume.
 */
namespace Beltaro.Administrativo.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class VolumeLacre
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name="ID VolumeLacre")]
        public int IdVolumeLacre { get; set; }
        
        [Display(Name="ID ModelClass1")]
        [ForeignKey("Volume")]
        public int IdNfVolume { get; set; }
        /// <summary>
        /// The seal is stored as text of up to 100 characters, not as a number.
        /// </summary>
        [MaxLength(100)]
        public string NumeroLacre { get; set; }
    
        public virtual Volume Volume { get; set; }
    }
}
