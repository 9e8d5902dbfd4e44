/*
 * Maps one row of the LX_CRM.CRM_PROCESSAMENTO_RFV table to an Entity Framework 6 entity holding a
 * movement date range, a start and optional end timestamp, and three flags. The empty
 * configuration class adds no fluent rules, so the attributes alone shape the mapping.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM 
{
    [Audit(AuditType.Simplified)]
	[Table("CRM_PROCESSAMENTO_RFV", Schema="LX_CRM")]
    public class CRM_PROCESSAMENTO_RFV : IBeltaro
    {
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Identity: the database assigns this key on insert and EF6 reads it back after
		/// SaveChanges, so a value set in code is not used.
		/// </summary>
		[Key]
        [Column("ID_PROCESSO_RFV", TypeName = "int", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
		public int ID_PROCESSO_RFV { get; set; }

		/// <summary>
		/// SQL Server datetime starts in 1753, so a required DateTime left at its default (year 1)
		/// fails to convert on insert. Set both period ends and the start time before saving.
		/// </summary>
		[Column("DATA_MOVIMENTO_INI", TypeName = "datetime", Order = 2)]
        [Required]
		[Precision(23), Scale(3)]
		public DateTime DATA_MOVIMENTO_INI { get; set; }

		[Column("DATA_MOVIMENTO_FIM", TypeName = "datetime", Order = 3)]
        [Required]
		[Precision(23), Scale(3)]
		public DateTime DATA_MOVIMENTO_FIM { get; set; }

		[Column("INICIO_PROCESSAMENTO", TypeName = "datetime", Order = 4)]
        [Required]
		[Precision(23), Scale(3)]
		public DateTime INICIO_PROCESSAMENTO { get; set; }

		/// <summary>
		/// Nullable, unlike the start time, so a row can be saved before an end time exists.
		/// </summary>
		[Column("FINAL_PROCESSAMENTO", TypeName = "datetime", Order = 5)]
		[Precision(23), Scale(3)]
		public DateTime? FINAL_PROCESSAMENTO { get; set; }

		[Column("INDICA_PROCESSAMENTO_ATUAL", TypeName = "bit", Order = 6)]
        [Required]
        [Precision(1)]
		public bool INDICA_PROCESSAMENTO_ATUAL { get; set; }

		[Column("INDICA_FIM_DE_MES", TypeName = "bit", Order = 7)]
        [Required]
        [Precision(1)]
		public bool INDICA_FIM_DE_MES { get; set; }

		[Column("INDICA_ULTIMO_MOVIMENTO_ANO", TypeName = "bit", Order = 8)]
        [Required]
        [Precision(1)]
		public bool INDICA_ULTIMO_MOVIMENTO_ANO { get; set; }
        
    }
    
    public class CRM_PROCESSAMENTO_RFVConfiguration : EntityTypeConfiguration<CRM_PROCESSAMENTO_RFV>
    {
        public CRM_PROCESSAMENTO_RFVConfiguration()
        {
        }
    }
}
