/*
 * Maps one log entry for an LCF fiscal-integration request, in the LX_LCF schema. Each entry has
 * its own identity key, a required reference to the parent request, a creation time and free text.
 * The configuration constructor is empty, so the attributes define the mapping.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using System.Transactions;

   [TableAttribute(@"LCF_LOG_INTEGRACAO_FISCAL", Schema = "LX_LCF")]
   [AuditAttribute(AuditType.Ignore)]
   public partial class LCF_LOG_INTEGRACAO_FISCAL 
   {
       	[Column("ID_LOG_INTEGRACAO_FISCAL", TypeName = "bigint", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
		[Required]
		[Display(Name = @"Id Log Integracao Fiscal")]
       	public long ID_LOG_INTEGRACAO_FISCAL { get; set; }
		/// <summary>
		/// This column is required and non-nullable, so every log row must belong to an existing
		/// request. Its bigint type matches the parent's key.
		/// </summary>
		[Column("ID_INTEGRACAO_FISCAL", TypeName = "bigint", Order = 1)]
		[Required]
		[ForeignKey("LCF_INTEGRACAO_FISCAL")]
       	public long ID_INTEGRACAO_FISCAL { get; set; }
		[Column("DATA_CRIACAO", TypeName = "datetime", Order = 2)]
		[Required]
       	public DateTime DATA_CRIACAO { get; set; }
		/// <summary>
		/// varchar(max) places no length limit on the text, and the column accepts null.
		/// </summary>
		[Column("LOG", TypeName = "varchar(max)", Order = 3)]
       	public string LOG { get; set; }

       #region FK
       public virtual LCF_INTEGRACAO_FISCAL LCF_INTEGRACAO_FISCAL { get; set; }
       #endregion
   }

   public class LCF_LOG_INTEGRACAO_FISCALConfiguration : EntityTypeConfiguration<LCF_LOG_INTEGRACAO_FISCAL>
   {
       public LCF_LOG_INTEGRACAO_FISCALConfiguration()
       {
       }
   }
}
