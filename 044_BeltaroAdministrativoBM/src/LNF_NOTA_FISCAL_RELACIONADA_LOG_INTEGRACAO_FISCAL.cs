/*
 * Maps one log entry for a related-invoice fiscal-integration request in the LX_LNF schema. Each
 * entry holds its own identity key, a required reference to the request, ID_BELTARO, a creation
 * time and free text. The configuration constructor is empty, so the attributes define the
 * mapping.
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

   [TableAttribute(@"LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL", Schema = "LX_LNF")]
   [AuditAttribute(AuditType.Ignore)]
   public partial class LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL : IBeltaro
   {
       	/// <summary>
       	/// The log's own key is an int, while the parent request's key is a bigint.
       	/// </summary>
       	[Column("ID_LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL", TypeName = "int", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
		[Required]
		[Display(Name = @"Id Lnf Nota Fiscal Relacionada Log Integracao Fiscal")]
       	public int ID_LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL { get; set; }
		/// <summary>
		/// This required bigint matches the parent key type. The ForeignKey attribute ties it to
		/// the navigation property declared below.
		/// </summary>
		[Column("ID_INTEGRACAO_FISCAL", TypeName = "bigint", Order = 1)]
		[Required]
		[ForeignKey("LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL")]
		[Display(Name = @"ID ModelClass1")]
		public long ID_INTEGRACAO_FISCAL { get; set; }
		/// <summary>
		/// ID_BELTARO comes at column order 2 here, after the foreign key, not first.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 2), Required]
		public int ID_BELTARO { get; set; }
		[Column("DATA_CRIACAO", TypeName = "datetime", Order = 3), Required]
		public DateTime DATA_CRIACAO { get; set; }
		/// <summary>
		/// varchar(max) with no Required attribute, so the log text may be null or of any length.
		/// </summary>
		[Column("LOG", TypeName = "varchar(max)", Order = 4)]
		public string LOG { get; set; }

       #region FK
       public virtual LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL { get; set; }
       #endregion
   }

   public class LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCALConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL>
   {
       public LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCALConfiguration()
       {
       }
   }
}
