/*
 * Maps one fiscal-integration request row in the LX_LCF schema to an Entity Framework entity. Each
 * row has a store-generated bigint key, a request time, a key string, an optional processing time,
 * a status code and an optional link to an operation-purpose row. Log rows in
 * LCF_LOG_INTEGRACAO_FISCAL point back to this row through ID_INTEGRACAO_FISCAL. The configuration
 * constructor is empty, so every mapping fact comes from the attributes.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using System.Transactions;

   [TableAttribute(@"LCF_INTEGRACAO_FISCAL", Schema = "LX_LCF")]
   [AuditAttribute(AuditType.Ignore)]
   public partial class LCF_INTEGRACAO_FISCAL 
   {
       	/// <summary>
       	/// Request table in the LX_LCF schema. Unlike the LNF variant, this class does not
       	/// implement IBeltaro and has no ID_BELTARO column.
       	/// </summary>
       	[Column("ID_INTEGRACAO_FISCAL", TypeName = "bigint", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
		[Required]
       	public long ID_INTEGRACAO_FISCAL { get; set; }
		[Column("DATA_SOLICITACAO", TypeName = "datetime", Order = 1)]
		[Required]
       	public DateTime DATA_SOLICITACAO { get; set; }
		/// <summary>
		/// CHAVE may be an empty string, because AllowEmptyStrings is true, but it may not be null,
		/// and validation rejects values longer than 255 characters.
		/// </summary>
		[Column("CHAVE", TypeName = "varchar", Order = 2)]
		[Required(AllowEmptyStrings = true), MaxLength(255)]
       	public string CHAVE { get; set; }
		/// <summary>
		/// A null value means no processing time has been recorded.
		/// </summary>
		[Column("DATA_PROCESSAMENTO", TypeName = "datetime", Order = 3)]
       	public DateTime? DATA_PROCESSAMENTO { get; set; }
		/// <summary>
		/// The valid values for this status come from the domain named in the FunctionalPoint
		/// attribute.
		/// </summary>
		[Column("LX_STATUS_INTEGRACAO_FISCAL", TypeName = "smallint", Order = 4)]
		[Required]
		[FunctionalPoint("DomainName[LX_STATUS_INTEGRACAO_FISCAL]")]
       	public short LX_STATUS_INTEGRACAO_FISCAL { get; set; }
		/// <summary>
		/// Because this is nullable, a request can be saved without an operation purpose. The
		/// ForeignKey attribute names the navigation property declared below.
		/// </summary>
		[Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 5)]
		[ForeignKey("LCF_OPERACAO_FINALIDADE")]
       	public int? ID_OPERACAO_FINALIDADE { get; set; }

       #region FK
       public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }
		/// <summary>
		/// InverseProperty pairs this list with the log entity's LCF_INTEGRACAO_FISCAL navigation,
		/// so both ends describe a single relationship.
		/// </summary>
		[InverseProperty("LCF_INTEGRACAO_FISCAL")]
        public virtual ICollection<LCF_LOG_INTEGRACAO_FISCAL> LCF_LOG_INTEGRACAO_FISCAL_LISTA { get; set; }
		#endregion
   }

   public class LCF_INTEGRACAO_FISCALConfiguration : EntityTypeConfiguration<LCF_INTEGRACAO_FISCAL>
   {
       public LCF_INTEGRACAO_FISCALConfiguration()
       {
       }
   }
}
