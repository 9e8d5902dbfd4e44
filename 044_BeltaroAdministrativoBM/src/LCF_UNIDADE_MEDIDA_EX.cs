/*
 * Maps the LX_LCF table of units keyed by a caller-assigned smallint, each with a name and a
 * symbol. It is the principal side of two one-to-many relationships. Each collection is paired
 * through InverseProperty with a navigation property named LCF_UNIDADE_MEDIDA_EX on the dependent
 * type.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using System.Data.Entity.ModelConfiguration;

[assembly: FileClassName("LCF_UNIDADE_MEDIDA_EX.cs")]
namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.None)]
    [Table("LCF_UNIDADE_MEDIDA_EX", Schema = "LX_LCF")]
     public class LCF_UNIDADE_MEDIDA_EX
     {            
        /// <summary>
        /// This is the value that LCF_CLASSIFICACAO_UNIDADE_EX.ID_UNIDADE_MEDIDA_EX refers to. It
        /// is not generated, so the caller must choose it.
        /// </summary>
        [Key]
        [Column("ID_UNIDADE_MEDIDA_EX", TypeName = "smallint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Cod. Unidade Medida Exterior")]         
        public short ID_UNIDADE_MEDIDA_EX { get; set; }   
           
        /// <summary>
        /// Validation rejects null but accepts an empty string. MaxLength(60) is checked on
        /// validation before the save.
        /// </summary>
        [Column("NOME_UNIDADE", TypeName = "varchar", Order = 1)]
        [Required (AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string NOME_UNIDADE { get; set; }   
           
        [Column("SIMBOLO_UNIDADE", TypeName = "varchar", Order = 2)]
        [Required (AllowEmptyStrings=true)]
        [MaxLength(6)]
        public string SIMBOLO_UNIDADE { get; set; }
        /// <summary>
        /// Collections start as null. They are filled only when EF loads them or when the caller
        /// assigns them.
        /// </summary>
        [InverseProperty("LCF_UNIDADE_MEDIDA_EX")] 
        public virtual ICollection<LCF_CLASSIFICACAO_UNIDADE_EX> LCF_CLASSIFICACAO_UNIDADE_EX_LISTA { get; set; }
        [InverseProperty("LCF_UNIDADE_MEDIDA_EX")] 
        public virtual ICollection<TBC_UNIDADE_EX_CONVERSAO> TBC_UNIDADE_EX_CONVERSAO_LISTA { get; set; }
    }

    public class LCF_UNIDADE_MEDIDA_EXConfiguration : EntityTypeConfiguration<LCF_UNIDADE_MEDIDA_EX>
    {		
		public LCF_UNIDADE_MEDIDA_EXConfiguration()
		{					
		}
    }
}
