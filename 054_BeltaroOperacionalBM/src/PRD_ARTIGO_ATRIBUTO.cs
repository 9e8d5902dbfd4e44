/*
 * Maps the LX_PRD.PRD_ARTIGO_ATRIBUTO table, which assigns an attribute to a PRD_ARTIGO under a
 * TCS_ATRIBUTO_DEFINICAO. A row can optionally point to a TCS_ATRIBUTO and optionally carry a
 * free-text value. The article and definition links are required and the attribute link is
 * optional. The row key is database generated, and the configuration adds no fluent rules.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	[Audit]
	[Table("PRD_ARTIGO_ATRIBUTO", Schema="LX_PRD")]
	public class PRD_ARTIGO_ATRIBUTO : IBeltaro
	{
		[Column("ID_BELTARO", Order=0, TypeName="int")]
		[Required]
		public Int32 ID_BELTARO { get; set; }

		[Key]
		[Column("ID_ARTIGO_ATRIBUTO", Order=1, TypeName="int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Precision(10)]
		public Int32 ID_ARTIGO_ATRIBUTO { get; set; }

		[Column("ID_ARTIGO", Order=2, TypeName="int")]
		[Required]
		[ForeignKey("PRD_ARTIGO")]
		[Precision(10)]
		public Int32 ID_ARTIGO { get; set; }

		[Column("ID_ATRIBUTO_DEFINICAO", Order=3, TypeName="int")]
		[Required]
		[ForeignKey("TCS_ATRIBUTO_DEFINICAO")]
		[Precision(10)]
		public Int32 ID_ATRIBUTO_DEFINICAO { get; set; }

		/// <summary>
		/// This is nullable, so a row may exist with no TCS_ATRIBUTO, and the navigation is then
		/// null.
		/// </summary>
		[Column("ID_ATRIBUTO", Order=4, TypeName="int")]
		[ForeignKey("TCS_ATRIBUTO")]
		[Precision(10)]
		public Int32? ID_ATRIBUTO { get; set; }

		/// <summary>
		/// Stored as varchar, a non-Unicode type, with at most 70 characters.
		/// </summary>
		[Column("VALOR_INFORMADO", Order=5, TypeName="varchar")]
		[MaxLength(70)]
		public String VALOR_INFORMADO { get; set; }

		/// <summary>
		/// A required bit; a new instance defaults to false.
		/// </summary>
		[Column("INDICA_ATRIBUTO_SISTEMA", Order=6, TypeName="bit")]
		[Required]
		[Precision(1)]
		public Boolean INDICA_ATRIBUTO_SISTEMA { get; set; }

		public virtual PRD_ARTIGO PRD_ARTIGO { get; set; }
		public virtual TCS_ATRIBUTO TCS_ATRIBUTO { get; set; }
		public virtual TCS_ATRIBUTO_DEFINICAO TCS_ATRIBUTO_DEFINICAO { get; set; }
	}

	public class PRD_ARTIGO_ATRIBUTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_ARTIGO_ATRIBUTO>
	{
		public PRD_ARTIGO_ATRIBUTOConfiguration():base()
		{
		}
	}

}
