/*
 * Maps a row of LX_LCF.LCF_ORIGEM_MERCADORIA: a caller-keyed record tied to a required GEO_PAIS
 * row, with a short code, a description, optional notes and two flags. The LCF_IMPOSTO_REGRA rows
 * that point back to it are exposed as a collection.
 */
using Beltaro.LinqExtensions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Tools;

namespace Beltaro.Federado.BM{
    [Audit(AuditType.Update)]
    [Table("LCF_ORIGEM_MERCADORIA", Schema = "LX_LCF")]
    public class LCF_ORIGEM_MERCADORIA
    {
        #region Propriedades primitivas

        /// <summary>
        /// The key is a byte stored as tinyint, so only values 0 to 255 fit. It is not
        /// database-generated, so the caller must assign it before insert.
        /// </summary>
        [Key]
        [Column("ID_ORIGEM_MERCADORIA", Order = 0, TypeName="tinyint")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        
        public byte ID_ORIGEM_MERCADORIA { get; set; }//tinyint

        /// <summary>
        /// This id is required and non-nullable, so every row must point at an existing GEO_PAIS
        /// row.
        /// </summary>
        [Column("ID_PAIS", Order = 1, TypeName="smallint")]
        [ForeignKey(@""+"GEO_PAIS"+@"")]
        [Required]
		[Precision(5)]
        
        public short ID_PAIS { get; set; }//smallint

        /// <summary>
        /// An empty string passes validation but null fails it, and a sixth character fails
        /// MaxLength validation before anything reaches the database.
        /// </summary>
        [Column("COD_ORIGEM_MERCADORIA", Order = 2, TypeName="varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(5)]
        
        public string COD_ORIGEM_MERCADORIA { get; set; }//varchar(5)

        [Column("DESC_ORIGEM_MERCADORIA", Order = 3, TypeName="varchar")]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        
        public string DESC_ORIGEM_MERCADORIA { get; set; }//varchar(60)

        /// <summary>
        /// This column is optional and has no length limit (varchar(max)), so it may be null.
        /// </summary>
        [Column("OBS_ORIGEM_MERCADORIA", Order = 4, TypeName="varchar(max)")]
        
        public string OBS_ORIGEM_MERCADORIA { get; set; }//varchar(max)

        [Column("INDICA_ORIGEM_NACIONAL", Order = 5, TypeName="bit")]
        [Required]
        [Precision(1)]
        
        public bool INDICA_ORIGEM_NACIONAL { get; set; }//bit

        /// <summary>
        /// Non-nullable, so an unset property is saved as false.
        /// </summary>
        [Column("INATIVO", Order = 6, TypeName="bit")]
        [Required]
        [Precision(1)]
        
        public bool INATIVO { get; set; }//bit


		#endregion

        #region Propriedades de navegao
        #region Um para Muitos
        #endregion

        
        #region Um para Um/Zero
        
        public virtual GEO_PAIS GEO_PAIS {get;set;}
        #endregion

        #region Muitos para Um
        
        
        
        /// <summary>
        /// InverseProperty pairs this collection with the LCF_ORIGEM_MERCADORIA navigation on
        /// LCF_IMPOSTO_REGRA, so both sides describe one relationship rather than two.
        /// </summary>
        [InverseProperty("LCF_ORIGEM_MERCADORIA")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA {get;set;}
        #endregion
		
		
		#endregion
    }
}
