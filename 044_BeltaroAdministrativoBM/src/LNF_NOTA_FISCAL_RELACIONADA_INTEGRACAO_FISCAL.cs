/*
 * Maps a fiscal-integration request for related invoices in the LX_LNF schema. Each row holds a
 * request time, a key, a processing time, a status and two optional references: one to a related
 * invoice and one to a referenced receipt. Log rows in
 * LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL point back to the request through
 * ID_INTEGRACAO_FISCAL. The configuration constructor is empty.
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

   [TableAttribute(@"LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL", Schema = "LX_LNF")]
   [AuditAttribute(AuditType.Ignore)]
   public partial class LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL : IBeltaro
   {
		/// <summary>
		/// ID_BELTARO has column order 0, ahead of the identity key at order 1.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
		public int ID_BELTARO { get; set; }
		/// <summary>
		/// The bigint identity key is named ID_INTEGRACAO_FISCAL. The log entity uses the same
		/// column name for its foreign key.
		/// </summary>
		[Column("ID_INTEGRACAO_FISCAL", TypeName = "bigint", Order = 1)]
       	[Key, Required, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name = @"ID ModelClass1")]
		public long ID_INTEGRACAO_FISCAL { get; set; }
		[Column("DATA_SOLICITACAO", TypeName = "datetime", Order = 2)]
		[Required]
		public DateTime DATA_SOLICITACAO { get; set; }
		/// <summary>
		/// CHAVE must not be null, but it may be empty, up to 255 characters.
		/// </summary>
		[Column("CHAVE", TypeName = "varchar", Order = 3)]
		[Required(AllowEmptyStrings = true), MaxLength(255)]
		public string CHAVE { get; set; }
		/// <summary>
		/// A null value means no processing time has been recorded.
		/// </summary>
		[Column("DATA_PROCESSAMENTO", TypeName = "datetime", Order = 4)]
		public DateTime? DATA_PROCESSAMENTO { get; set; }
		/// <summary>
		/// Valid status values come from the domain named in the FunctionalPoint attribute.
		/// </summary>
		[Column("LX_STATUS_INTEGRACAO_FISCAL", TypeName = "smallint", Order = 5)]
		[Required, FunctionalPoint("DomainName[LX_STATUS_INTEGRACAO_FISCAL]")]
		public short LX_STATUS_INTEGRACAO_FISCAL { get; set; }
		/// <summary>
		/// Both references are nullable, so a request may point to a related invoice, a referenced
		/// receipt, both or neither. The code here sets no rule choosing among these.
		/// </summary>
		[Column("ID_NOTA_FISCAL_RELACIONADA", TypeName = "int", Order = 6)]
		[ForeignKey("LNF_NOTA_FISCAL_RELACIONADA")]
		[Display(Name = @"Id Lnf Nota Fiscal Relacionada")]
		public int? ID_NOTA_FISCAL_RELACIONADA { get; set; }
		[Column("ID_NOTA_FISCAL_CUPOM_REFERENCIADO", TypeName = "int", Order = 7)]
		[ForeignKey("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO")]
		[Display(Name = @"Id Lnf Nota Fiscal Relacionada")]
		public int? ID_NOTA_FISCAL_CUPOM_REFERENCIADO { get; set; }

       #region FK
		public virtual LNF_NOTA_FISCAL_CUPOM_REFERENCIADO LNF_NOTA_FISCAL_CUPOM_REFERENCIADO { get; set; }
		public virtual LNF_NOTA_FISCAL_RELACIONADA LNF_NOTA_FISCAL_RELACIONADA { get; set; }
		/// <summary>
		/// InverseProperty pairs this list with the log entity's navigation property of the same
		/// name as this class.
		/// </summary>
		[InverseProperty("LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL")]
        public virtual ICollection<LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL> LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCAL_LISTA { get; set; }
		#endregion
   }

   public class LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCALConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCAL>
   {
       public LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCALConfiguration()
       {
       }
   }
}
