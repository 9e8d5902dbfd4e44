/*
 * Maps one row of the LX_LNF.LNF_NOTA_FISCAL_AUT_XML table to an Entity Framework 6 entity using
 * data annotations only. The row holds a document number, a person-type code, a name, an optional
 * role text and an inactive flag, and links to a collection of LNF_NOTA_FISCAL_AUT_XML_FILIAL
 * rows. The configuration class adds no fluent rules, so the attributes alone define the mapping.
 */
using System.ComponentModel;using System.ComponentModel.DataAnnotations;using System.ComponentModel.DataAnnotations.Schema;using System.Text;using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
	#region Database Annotation
	[ Table("LNF_NOTA_FISCAL_AUT_XML", Schema = "LX_LNF")]
	[Audit]
	#endregion
	public class LNF_NOTA_FISCAL_AUT_XML : IBeltaro
	{
		#region Properties

		[Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
		public int ID_BELTARO { get; set; }
		/// <summary>
		/// Identity key: Entity Framework leaves it out of the INSERT and reads the
		/// database-assigned value back, so any value set before saving is discarded.
		/// </summary>
		[Key, Column("ID_LNF_NOTA_FISCAL_AUT_XML", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Display(Name = "Id Lnf Nota Fiscal Aut Xml")]
		public int ID_LNF_NOTA_FISCAL_AUT_XML { get; set; }
		/// <summary>
		/// AllowEmptyStrings = true means validation rejects null but accepts "", so callers with
		/// no value must store an empty string.
		/// </summary>
		[Column("CNPJ_CPF", TypeName = "varchar", Order = 2), MaxLength(20), Required(AllowEmptyStrings = true)]
		public string CNPJ_CPF { get; set; }
		[Column("LX_PFJ_FISICA_JURIDICA", TypeName = "tinyint", Order = 3), Precision(3), Required]
		[FunctionalPoint("DomainName[LX_PFJ_FISICA_JURIDICA]")]
		public byte LX_PFJ_FISICA_JURIDICA { get; set; }
		[Column("NOME_AUT", TypeName = "varchar", Order = 4), MaxLength(60), Required(AllowEmptyStrings = true)]
		public string NOME_AUT { get; set; }
		[Column("ATRIBUICAO", TypeName = "varchar", Order = 5), MaxLength(30)]
		public string ATRIBUICAO { get; set; }
		[Column("INATIVO", TypeName = "bit", Order = 6), Precision(1), Required]
		public bool INATIVO { get; set; }

		/// <summary>
		/// InverseProperty pairs this collection with the property named LNF_NOTA_FISCAL_AUT_XML on
		/// the child entity, and virtual lets the proxy load it lazily.
		/// </summary>
		[InverseProperty("LNF_NOTA_FISCAL_AUT_XML")]
		public virtual System.Collections.Generic.ICollection<LNF_NOTA_FISCAL_AUT_XML_FILIAL> LNF_NOTA_FISCAL_AUT_XML_FILIAL_LISTA { get; set; }
		#endregion
	}
	#region Database Annotation
	public class LNF_NOTA_FISCAL_AUT_XMLConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_NOTA_FISCAL_AUT_XML>
	{
		#region Constructor
		public LNF_NOTA_FISCAL_AUT_XMLConfiguration()
			: base()
		{
		}
		#endregion
	}
	#endregion
}
