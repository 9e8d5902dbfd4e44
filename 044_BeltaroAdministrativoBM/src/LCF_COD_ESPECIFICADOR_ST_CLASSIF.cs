/*
 * Maps a link table in schema LX_LCF that pairs an ID_CEST record with an LCF_CLASSIF_FISCAL row.
 * Each pairing carries its own INATIVO bit. The database generates the key. Both foreign keys name
 * their navigation properties, which EF can load on demand. The configuration class adds nothing
 * to the attributes.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using System.Data.Entity.ModelConfiguration;

[assembly: FileClassName("LCF_COD_ESPECIFICADOR_ST_CLASSIF.cs")]
namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.None)]
    [Table("LCF_COD_ESPECIFICADOR_ST_CLASSIF", Schema = "LX_LCF")]
     public class LCF_COD_ESPECIFICADOR_ST_CLASSIF
     {            
        /// <summary>
        /// Identity means SQL Server assigns the value on insert and EF reads it back after
        /// SaveChanges. Any value set before the insert is not sent.
        /// </summary>
        [Key]
        [Column("ID_COD_ESPECIFICADOR_ST_CLASSIF", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lcf Cod Especificador St")]         
        public int ID_COD_ESPECIFICADOR_ST_CLASSIF { get; set; }   
           
        /// <summary>
        /// Links to the LCF_COD_ESPECIFICADOR_ST navigation below. This key is an int, while the
        /// classification key beside it is a smallint.
        /// </summary>
        [Column("ID_CEST", TypeName = "int", Order = 1)]
        [Required]
        [Display(Name = "Id Lcf Cod Especificador St")]
        [ForeignKey("LCF_COD_ESPECIFICADOR_ST")]        
        public int ID_CEST { get; set; }   
           
        /// <summary>
        /// The ForeignKey attribute names the LCF_CLASSIF_FISCAL navigation property declared
        /// below.
        /// </summary>
        [Column("ID_CLASSIF_FISCAL", TypeName = "smallint", Order = 2)]
        [Required]
        [ForeignKey("LCF_CLASSIF_FISCAL")]
        [Precision(5)]
        public short ID_CLASSIF_FISCAL { get; set; }   
           
        /// <summary>
        /// A bool cannot be null, so Required always passes here. A new object gets false unless
        /// the caller sets it.
        /// </summary>
        [Column("INATIVO", TypeName = "bit", Order = 3)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        public virtual LCF_CLASSIF_FISCAL LCF_CLASSIF_FISCAL { get; set; }
        public virtual LCF_COD_ESPECIFICADOR_ST LCF_COD_ESPECIFICADOR_ST { get; set; }
    }

    public class LCF_COD_ESPECIFICADOR_ST_CLASSIFConfiguration : EntityTypeConfiguration<LCF_COD_ESPECIFICADOR_ST_CLASSIF>
    {		
		public LCF_COD_ESPECIFICADOR_ST_CLASSIFConfiguration()
		{					
		}
    }
}
