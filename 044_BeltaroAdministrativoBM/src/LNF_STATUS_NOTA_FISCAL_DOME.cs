/*
 * Maps a status row in the LX_LNF schema that records a return status, a verification flag and a
 * status key. The row is optionally tied to an incoming invoice, an outgoing invoice or both. The
 * configuration constructor is empty, so the attributes alone define the mapping.
 */
namespace Beltaro.Administrativo.BM
{
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using System.Transactions;

   [TableAttribute(@"LNF_STATUS_NOTA_FISCAL_DOME", Schema = "LX_LNF")]
   [AuditAttribute(AuditType.Ignore)]
   public partial class LNF_STATUS_NOTA_FISCAL_DOME : IBeltaro
   {
       	/// <summary>
       	/// The identity key is named plainly ID and comes first, ahead of ID_BELTARO.
       	/// </summary>
       	[Column("ID", TypeName = "int", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
		[Required]
		[Display(Name = @"Id Lnf Status Nota Fiscal Dome")]
       	public int ID { get; set; }
		[Column("ID_BELTARO", TypeName = "int", Order = 1)]
		[Required]
       	public int ID_BELTARO { get; set; }
		/// <summary>
		/// This is free return text of up to 200 characters, and it is optional.
		/// </summary>
		[Column("STATUS_RETORNO", TypeName = "varchar", Order = 2)]
		[MaxLength(200)]
       	public string STATUS_RETORNO { get; set; }
		/// <summary>
		/// A nullable bit has three states: true, false, or null, which means not set.
		/// </summary>
		[Column("STATUS_VERIFICACAO", TypeName = "bit", Order = 3)]
       	public bool? STATUS_VERIFICACAO { get; set; }
		/// <summary>
		/// The status key is optional and capped at 40 characters.
		/// </summary>
		[Column("CHAVE_STATUS", TypeName = "varchar", Order = 4)]
		[MaxLength(40)]
       	public string CHAVE_STATUS { get; set; }
		/// <summary>
		/// Each invoice reference is a nullable bigint with its own navigation property. Both may
		/// be filled on the same row, because nothing here prevents it.
		/// </summary>
		[Column("ID_NOTA_FISCAL_ENTRADA", TypeName = "bigint", Order = 5)]
		[Precision(19)]
		[ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
		[Display(Name = @"Id Lnf Nota Fiscal")]
       	public long? ID_NOTA_FISCAL_ENTRADA { get; set; }
		[Column("ID_NOTA_FISCAL_SAIDA", TypeName = "bigint", Order = 6)]
		[ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
		[Display(Name = @"Id Lnf Nota Fiscal")]
       	public long? ID_NOTA_FISCAL_SAIDA { get; set; }

       #region FK
       public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }
       public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }
       #endregion
   }

   public class LNF_STATUS_NOTA_FISCAL_DOMEConfiguration : EntityTypeConfiguration<LNF_STATUS_NOTA_FISCAL_DOME>
   {
       public LNF_STATUS_NOTA_FISCAL_DOMEConfiguration()
       {
       }
   }
}
