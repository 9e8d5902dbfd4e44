/*
 * Maps an LX_MVD table of log entries, each tied to one MVD_INTEGRACAO_FISCAL request through a
 * required bigint foreign key. Each entry has a creation time and unbounded text. The database
 * generates each entry's key. The class implements IBeltaro.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using System.Data.Entity.ModelConfiguration;

[assembly: FileClassName("MVD_LOG_INTEGRACAO_FISCAL.cs")]
namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.None)]
    [Table("MVD_LOG_INTEGRACAO_FISCAL", Schema = "LX_MVD")]
     public class MVD_LOG_INTEGRACAO_FISCAL : IBeltaro
     {            
        /// <summary>
        /// Not part of the key, but required by IBeltaro and must be filled on every log row.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }   
           
        /// <summary>
        /// Identity bigint key, assigned by the database on insert.
        /// </summary>
        [Key]
        [Column("ID_LOG_INTEGRACAO_FISCAL", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Log Integracao Fiscal")]         
        public long ID_LOG_INTEGRACAO_FISCAL { get; set; }   
           
        /// <summary>
        /// Because the relationship is required, EF6 configures cascade delete for it by
        /// convention, and every log row must reference an existing request.
        /// </summary>
        [Column("ID_INTEGRACAO_FISCAL", TypeName = "bigint", Order = 2)]
        [Required]
        [Display(Name = "Id Integracao Fiscal")]
        [ForeignKey("MVD_INTEGRACAO_FISCAL")]        
        public long ID_INTEGRACAO_FISCAL { get; set; }   
           
        /// <summary>
        /// Must be set: the default DateTime lies below SQL datetime's 1753 minimum, so SaveChanges
        /// would fail.
        /// </summary>
        [Column("DATA_CRIACAO", TypeName = "datetime", Order = 3)]
        [Required]
        public DateTime DATA_CRIACAO { get; set; }   
           
        /// <summary>
        /// varchar(max) sets no length cap. As a non-Unicode type, it keeps only characters in the
        /// column's code page.
        /// </summary>
        [Column("LOG", TypeName = "varchar(max)", Order = 4)]
        public string LOG { get; set; }
        public virtual MVD_INTEGRACAO_FISCAL MVD_INTEGRACAO_FISCAL { get; set; }
    }

    public class MVD_LOG_INTEGRACAO_FISCALConfiguration : EntityTypeConfiguration<MVD_LOG_INTEGRACAO_FISCAL>
    {		
		public MVD_LOG_INTEGRACAO_FISCALConfiguration()
		{					
		}
    }
}
