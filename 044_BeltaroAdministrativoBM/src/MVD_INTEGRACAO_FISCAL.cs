/*
 * Maps an LX_MVD table of requests. Each request has a request date, a CHAVE string, an optional
 * processing date, a smallint status and several optional ids. Rows in MVD_LOG_INTEGRACAO_FISCAL
 * point back to a request, and EF exposes them through MVD_LOG_INTEGRACAO_FISCAL_LISTA. The class
 * implements IBeltaro, so ID_BELTARO sits outside the key but is still required. The database
 * generates the bigint key.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

[assembly: FileClassName("MVD_INTEGRACAO_FISCAL.cs")]
namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.None)]
    [Table("MVD_INTEGRACAO_FISCAL", Schema = "LX_MVD")]
    public class MVD_INTEGRACAO_FISCAL : IBeltaro
    {
        /// <summary>
        /// Not part of the key, but required by IBeltaro and must be set on every row.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }   
           
        /// <summary>
        /// The key is a bigint identity, held as a long. Log rows use this value as their foreign
        /// key.
        /// </summary>
        [Key]
        [Column("ID_INTEGRACAO_FISCAL", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Integracao Fiscal")]         
        public long ID_INTEGRACAO_FISCAL { get; set; }   
           
        /// <summary>
        /// A DateTime left at its default of year 0001 is below SQL datetime's minimum of 1753.
        /// SaveChanges fails unless this is set.
        /// </summary>
        [Column("DATA_SOLICITACAO", TypeName = "datetime", Order = 2)]
        [Required]
        public DateTime DATA_SOLICITACAO { get; set; }   
           
        /// <summary>
        /// Null is rejected, but an empty string passes. MaxLength(255) is checked on validation.
        /// </summary>
        [Column("CHAVE", TypeName = "varchar", Order = 3)]
        [Required (AllowEmptyStrings=true)]
        [MaxLength(255)]
        public string CHAVE { get; set; }   
           
        /// <summary>
        /// Nullable, so a request can be stored before any processing date exists.
        /// </summary>
        [Column("DATA_PROCESSAMENTO", TypeName = "datetime", Order = 4)]
        public DateTime? DATA_PROCESSAMENTO { get; set; }   
           
        /// <summary>
        /// Stored as a plain smallint. This class does not restrict which values are allowed.
        /// </summary>
        [Column("LX_STATUS_INTEGRACAO_FISCAL", TypeName = "smallint", Order = 5)]
        [Required]
        [FunctionalPoint("DomainName[LX_STATUS_INTEGRACAO_FISCAL]")]
        public short LX_STATUS_INTEGRACAO_FISCAL { get; set; }   
           
        /// <summary>
        /// This id and the three below have no ForeignKey attribute or navigation property, so EF
        /// models no relationships for them.
        /// </summary>
        [Column("ID_UNIDADE_MEDIDA", TypeName = "smallint", Order = 6)]
        [Precision(5)]
        public short? ID_UNIDADE_MEDIDA { get; set; }   
           
        [Column("ID_CENTRO_RESULTADO", TypeName = "int", Order = 7)]
        [Display(Name = "Id Centro Resultado")]
        public int? ID_CENTRO_RESULTADO { get; set; }   
           
        [Column("ID_DOC_SERIE", TypeName = "int", Order = 8)]
        [Display(Name = "Id Mvd Documento Serie")]
        public int? ID_DOC_SERIE { get; set; }   
           
        [Column("ID_PFJ", TypeName = "int", Order = 9)]
        [Precision(10)]
        public int? ID_PFJ { get; set; }
        /// <summary>
        /// Pairs with the MVD_INTEGRACAO_FISCAL navigation on the log entity. The collection stays
        /// null until it is loaded or assigned.
        /// </summary>
        [InverseProperty("MVD_INTEGRACAO_FISCAL")] 
        public virtual ICollection<MVD_LOG_INTEGRACAO_FISCAL> MVD_LOG_INTEGRACAO_FISCAL_LISTA { get; set; }
    }

    public class MVD_INTEGRACAO_FISCALConfiguration : EntityTypeConfiguration<MVD_INTEGRACAO_FISCAL>
    {		
		public MVD_INTEGRACAO_FISCALConfiguration()
		{					
		}
    }
}
