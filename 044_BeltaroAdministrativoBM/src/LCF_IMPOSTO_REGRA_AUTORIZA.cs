/*
 * Maps rows of LX_LCF.LCF_IMPOSTO_REGRA_AUTORIZA to an Entity Framework entity. Each row must
 * point to one LCF_IMPOSTO_REGRA through ID_IMPOSTO_REGRA and may carry an ID_USUARIO and an
 * LX_TIPO_ACEITE, both nullable. The key is an identity column, so the database assigns it on
 * insert and any value set in code is ignored. The configuration class beside it adds no fluent
 * rules, so the mapping comes from the attributes.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.Disabled)]
	[Table("LCF_IMPOSTO_REGRA_AUTORIZA", Schema = "LX_LCF")]
    public partial class LCF_IMPOSTO_REGRA_AUTORIZA : IBeltaro
    {	        
        #region Propriedades
        /// <summary>
        /// ID_BELTARO : int NOT NULL
        /// </summary>
        [Column("ID_BELTARO", Order = 0,TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }        
        
		
        /// <summary>
        /// ID_LCF_IMPOSTO_REGRA_AUTORIZA : int NOT NULL
        /// </summary>
        [Key]
        [Column("ID_LCF_IMPOSTO_REGRA_AUTORIZA", Order = 1,TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lcf Imposto Regra Autoriza")]
        public int ID_LCF_IMPOSTO_REGRA_AUTORIZA { get; set; }
        
		
        /// <summary>
        /// ID_IMPOSTO_REGRA : bigint NOT NULL
        /// </summary>
        [Column("ID_IMPOSTO_REGRA", Order = 2,TypeName = "bigint")]
        [Required]
        [ForeignKey("LCF_IMPOSTO_REGRA")]
        [Precision(10)]
        public long ID_IMPOSTO_REGRA { get; set; }
        
		
        /// <summary>
        /// ID_USUARIO : bigint NULL
        /// </summary>
        [Column("ID_USUARIO", Order = 3,TypeName = "bigint")]
        public long? ID_USUARIO { get; set; } 
        
		
        /// <summary>
        /// LX_TIPO_ACEITE : smallint NULL
        /// </summary>
        [Column("LX_TIPO_ACEITE", Order = 4,TypeName = "smallint")]        
        [FunctionalPoint("DomainName[LX_TIPO_ACEITE]")]
        public short? LX_TIPO_ACEITE { get; set; }
        
        #endregion
        #region Navegacao
        
        /// <summary>
        /// Linked to ID_IMPOSTO_REGRA by its ForeignKey attribute. That column is a non-nullable
        /// long, so the relationship is required. Being virtual lets Entity Framework lazy-load it
        /// through a proxy when proxies are enabled.
        /// </summary>
        public virtual LCF_IMPOSTO_REGRA LCF_IMPOSTO_REGRA { get; set; }
		
        #endregion
        
    }
    
    public partial class LCF_IMPOSTO_REGRA_AUTORIZAConfiguration : EntityTypeConfiguration<LCF_IMPOSTO_REGRA_AUTORIZA>
    {
        #region Construtores
        
        /// <summary>
        /// An empty constructor registers no fluent mapping.
        /// </summary>
        public LCF_IMPOSTO_REGRA_AUTORIZAConfiguration()
        {
        }
        
        #endregion
    }
    
}
