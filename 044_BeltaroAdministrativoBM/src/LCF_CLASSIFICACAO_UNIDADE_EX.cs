/*
 * Maps, for Entity Framework, a table in schema LX_LCF that links one LCF_UNIDADE_MEDIDA_EX unit
 * to one LCF_CLASSIFICACAO_FISCAL row. The caller supplies the key instead of the database. Each
 * foreign key is tied by name to its navigation property below. The configuration class adds no
 * rules beyond the attributes.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using System.Data.Entity.ModelConfiguration;

[assembly: FileClassName("LCF_CLASSIFICACAO_UNIDADE_EX.cs")]
namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.None)]
    [Table("LCF_CLASSIFICACAO_UNIDADE_EX", Schema = "LX_LCF")]
     public class LCF_CLASSIFICACAO_UNIDADE_EX
     {            
        /// <summary>
        /// With DatabaseGeneratedOption.None, EF sends whatever value is set. A second insert that
        /// leaves it at 0 collides on the key.
        /// </summary>
        [Key]
        [Column("ID_CLASSIFICACAO_UNIDADE_EX", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Classificação Unidade Exterior")]         
        public int ID_CLASSIFICACAO_UNIDADE_EX { get; set; }   
           
        /// <summary>
        /// The ForeignKey string must match the navigation property's name exactly. Renaming only
        /// one of them breaks the model build.
        /// </summary>
        [Column("ID_UNIDADE_MEDIDA_EX", TypeName = "smallint", Order = 1)]
        [Required]
        [Display(Name = "Cod. Unidade Medida Exterior")]
        [ForeignKey("LCF_UNIDADE_MEDIDA_EX")]        
        public short ID_UNIDADE_MEDIDA_EX { get; set; }   
           
        /// <summary>
        /// The column is smallint, so the property is a short and cannot hold ids above 32767.
        /// </summary>
        [Column("ID_CLASSIF_FISCAL", TypeName = "smallint", Order = 2)]
        [Required]
        [ForeignKey("LCF_CLASSIFICACAO_FISCAL")]
        [Precision(5)]
        public short ID_CLASSIF_FISCAL { get; set; }
        public virtual LCF_CLASSIFICACAO_FISCAL LCF_CLASSIFICACAO_FISCAL { get; set; }
        public virtual LCF_UNIDADE_MEDIDA_EX LCF_UNIDADE_MEDIDA_EX { get; set; }
    }

    public class LCF_CLASSIFICACAO_UNIDADE_EXConfiguration : EntityTypeConfiguration<LCF_CLASSIFICACAO_UNIDADE_EX>
    {		
		public LCF_CLASSIFICACAO_UNIDADE_EXConfiguration()
		{					
		}
    }
}
