/*
 * Maps administrative settings for a fiscal item in the LX_PRD schema. Each row links one required
 * item to up to four optional ledger accounts: revenue, expense, revenue on return and expense on
 * return. All four account links target FIN_CONTA. The configuration constructor is empty.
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

   [TableAttribute(@"PRD_ITEM_FISCAL_ADM", Schema = "LX_PRD")]
   [AuditAttribute(AuditType.Ignore)]
   public partial class PRD_ITEM_FISCAL_ADM : IBeltaro
   {
		/// <summary>
		/// ID_BELTARO has column order 0, ahead of the identity key.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
		public int ID_BELTARO { get; set; }
		[Column("ID_PRD_ITEM_FISCAL_ADM", TypeName = "int", Order = 1)]
       	[Key, Required, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name = @"Id Prd Item Fiscal Adm")]
		public int ID_PRD_ITEM_FISCAL_ADM { get; set; }
		/// <summary>
		/// This is the required reference to the fiscal item, resolved through the PRD_ITEM_FISCAL
		/// navigation property.
		/// </summary>
		[Column("EX_ID_ITEM_FISCAL", TypeName = "int", Order = 2)]
		[Required]
		[ForeignKey("PRD_ITEM_FISCAL")]
		[Display(Name = @"Id Prd Item Fiscal")]
		public int EX_ID_ITEM_FISCAL { get; set; }
		/// <summary>
		/// Each account column is a nullable int, so any of the four accounts may be left unset on
		/// its own.
		/// </summary>
		[Column("EX_ID_CONTA_RECEITA", TypeName = "int", Order = 3)]
		[Precision(10)]
		[ForeignKey("FIN_CONTA_RECEITA")]
       	public int? EX_ID_CONTA_RECEITA { get; set; }
		[Column("EX_ID_CONTA_DESPESA", TypeName = "int", Order = 4)]
		[Precision(10)]
		[ForeignKey("FIN_CONTA_DESPESA")]
       	public int? EX_ID_CONTA_DESPESA { get; set; }
		[Column("EX_ID_CONTA_RECEITA_DEV", TypeName = "int", Order = 5)]
		[Precision(10)]
		[ForeignKey("FIN_CONTA_RECEITA_DEV")]
       	public int? EX_ID_CONTA_RECEITA_DEV { get; set; }
		[Column("EX_ID_CONTA_DESPESA_DEV", TypeName = "int", Order = 6)]
		[Precision(10)]
		[ForeignKey("FIN_CONTA_DESPESA_DEV")]
       	public int? EX_ID_CONTA_DESPESA_DEV { get; set; }

       #region FK
       public virtual PRD_ITEM_FISCAL PRD_ITEM_FISCAL { get; set; }
       /// <summary>
       /// All four navigation properties have type FIN_CONTA. Each ForeignKey attribute names
       /// exactly one of them, so Entity Framework can pair each column with its own navigation.
       /// For example, EX_ID_CONTA_RECEITA_DEV pairs with FIN_CONTA_RECEITA_DEV.
       /// </summary>
       public virtual FIN_CONTA FIN_CONTA_RECEITA { get; set; }
       public virtual FIN_CONTA FIN_CONTA_RECEITA_DEV { get; set; }
       public virtual FIN_CONTA FIN_CONTA_DESPESA { get; set; }
       public virtual FIN_CONTA FIN_CONTA_DESPESA_DEV { get; set; }
       #endregion
   }

   /// <summary>
   /// The constructor is empty, so the four account relationships rely on the ForeignKey attributes
   /// alone.
   /// </summary>
   public class PRD_ITEM_FISCAL_ADMConfiguration : EntityTypeConfiguration<PRD_ITEM_FISCAL_ADM>
   {
       public PRD_ITEM_FISCAL_ADMConfiguration()
       {
       }
   }
}
