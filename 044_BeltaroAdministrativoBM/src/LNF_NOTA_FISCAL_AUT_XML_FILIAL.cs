/*
 * Maps a link row in the LX_LNF schema that pairs one authorized-invoice XML record with one
 * branch. Each row holds a required reference to each side and its own identity key. The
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

   [TableAttribute(@"LNF_NOTA_FISCAL_AUT_XML_FILIAL", Schema = "LX_LNF")]
   [AuditAttribute(AuditType.Ignore)]
   public partial class LNF_NOTA_FISCAL_AUT_XML_FILIAL : IBeltaro
   {
		/// <summary>
		/// ID_BELTARO has column order 0, ahead of the identity key.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
		public int ID_BELTARO { get; set; }
		/// <summary>
		/// This identity key is set by the database on insert, so callers leave it at zero when
		/// they add a row.
		/// </summary>
		[Column("ID_LNF_NOTA_FISCAL_AUT_XML_FILIAL", TypeName = "int", Order = 1)]
       	[Key, Required, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name = @"Id Lnf Nota Fiscal Aut Xml Filial")]
		public int ID_LNF_NOTA_FISCAL_AUT_XML_FILIAL { get; set; }
		/// <summary>
		/// This is a required branch reference, resolved through the TBC_FILIAL navigation
		/// property.
		/// </summary>
		[Column("ID_FILIAL_PFJ", TypeName = "int", Order = 2)]
		[Required]
		[Precision(10)]
		[ForeignKey("TBC_FILIAL")]
		public int ID_FILIAL_PFJ { get; set; }
		/// <summary>
		/// This is a required reference to the XML record. The ForeignKey attribute pairs it with
		/// the LNF_NOTA_FISCAL_AUT_XML navigation property.
		/// </summary>
		[Column("ID_LNF_NOTA_FISCAL_AUT_XML", TypeName = "int", Order = 3)]
		[Required]
		[ForeignKey("LNF_NOTA_FISCAL_AUT_XML")]
		[Display(Name = @"Id Lnf Nota Fiscal Aut Xml")]
		public int ID_LNF_NOTA_FISCAL_AUT_XML { get; set; }

       #region FK
       /// <summary>
       /// These are the two navigation ends of the link. The class declares no collection back from
       /// either side.
       /// </summary>
       public virtual LNF_NOTA_FISCAL_AUT_XML LNF_NOTA_FISCAL_AUT_XML { get; set; }
       public virtual TBC_FILIAL TBC_FILIAL { get; set; }
       #endregion
   }

   public class LNF_NOTA_FISCAL_AUT_XML_FILIALConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_AUT_XML_FILIAL>
   {
       public LNF_NOTA_FISCAL_AUT_XML_FILIALConfiguration()
       {
       }
   }
}
