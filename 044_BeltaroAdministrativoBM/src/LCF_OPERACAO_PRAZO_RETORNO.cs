/*
 * Maps a table in schema LX_LCF that stores an optional PRAZO_RETORNO value for each
 * LCF_OPERACAO_FINALIDADE. The value can be narrowed to a state through a nullable link to
 * GEO_UNIDADE_FEDERACAO. The database generates the key. The configuration class adds nothing to
 * the attributes.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using System.Data.Entity.ModelConfiguration;

[assembly: FileClassName("LCF_OPERACAO_PRAZO_RETORNO.cs")]
namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.None)]
    [Table("LCF_OPERACAO_PRAZO_RETORNO", Schema = "LX_LCF")]
     public class LCF_OPERACAO_PRAZO_RETORNO
     {            
        /// <summary>
        /// The key is an identity column, filled in by the database on insert.
        /// </summary>
        [Key]
        [Column("ID_OPERACAO_PRAZO_RETORNO", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lcf Operacao Prazo Retorno")]         
        public int ID_OPERACAO_PRAZO_RETORNO { get; set; }   
           
        /// <summary>
        /// This relationship is required, so every row must reference an existing
        /// LCF_OPERACAO_FINALIDADE.
        /// </summary>
        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 1)]
        [Required]
        [ForeignKey("LCF_OPERACAO_FINALIDADE")]        
        public int ID_OPERACAO_FINALIDADE { get; set; }   
           
        /// <summary>
        /// The property name differs from its column: LINQ queries use ID_UF_ORIGEM, while SQL sees
        /// ID_UF. Because it is nullable, the state link is optional, and null leaves
        /// GEO_UNIDADE_FEDERACAO empty.
        /// </summary>
        [Column("ID_UF", TypeName = "smallint", Order = 2)]
        [ForeignKey("GEO_UNIDADE_FEDERACAO")]
        [Precision(5)]
        public short? ID_UF_ORIGEM { get; set; }   
           
        /// <summary>
        /// Nullable, with no unit or range enforced by this class.
        /// </summary>
        [Column("PRAZO_RETORNO", TypeName = "int", Order = 3)]
        public int? PRAZO_RETORNO { get; set; }  
    
               
        
        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }
        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }
    }

    public class LCF_OPERACAO_PRAZO_RETORNOConfiguration : EntityTypeConfiguration<LCF_OPERACAO_PRAZO_RETORNO>
    {		
		public LCF_OPERACAO_PRAZO_RETORNOConfiguration()
		{					
		}
    }
}
