/*
 * Maps LX_PRD.PRD_ARTIGO_VARIANTE_VALOR rows. Each row ties one PRD_ARTIGO to a
 * TCS_ATRIBUTO_DEFINICAO and a TCS_ATRIBUTO through three required foreign keys, and may carry an
 * optional label. PRD_SKU_PRODUTO rows can point at a variant value through five separate
 * navigation properties. This class therefore exposes five matching collections, each paired with
 * one of those properties by InverseProperty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;


namespace Beltaro.Operacional.BM 
{
	[Audit( AuditType= AuditType.None )]
	[Table("PRD_ARTIGO_VARIANTE_VALOR", Schema ="LX_PRD")]
	public class PRD_ARTIGO_VARIANTE_VALOR : IBeltaro
	{

		[Column("ID_BELTARO", TypeName = "int", Order=0)]
		[Required()]
		public int ID_BELTARO { get; set; }

		[Key]
		[Column("ID_PRD_VARIANTE_VALOR", TypeName = "int", Order=1)]
		[Required()]
		[Precision(10)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int ID_PRD_VARIANTE_VALOR { get; set; }

		[Column("ID_ARTIGO", TypeName = "int", Order=2)]
		[Required()]
		[Precision(10)]
		[ForeignKey("PRD_ARTIGO")]
		public int ID_ARTIGO { get; set; }

		[Column("ID_ATRIBUTO_DEFINICAO", TypeName = "int", Order=3)]
		[Required()]
		[Precision(10)]
		[ForeignKey("TCS_ATRIBUTO_DEFINICAO")]
		public int ID_ATRIBUTO_DEFINICAO { get; set; }

		[Column("ID_ATRIBUTO", TypeName = "int", Order=4)]
		[Required()]
		[Precision(10)]
		[ForeignKey("TCS_ATRIBUTO")]
		public int ID_ATRIBUTO { get; set; }

		/// <summary>
		/// Nullable and unbounded by Required, so a row may have no label; values longer than 60
		/// characters fail MaxLength.
		/// </summary>
		[Column("LABEL", TypeName = "varchar", Order=5)]
		[MaxLength(60)]
		public string LABEL { get; set; }

		// Navigation properties

		public virtual PRD_ARTIGO PRD_ARTIGO { get; set; }
		public virtual TCS_ATRIBUTO TCS_ATRIBUTO { get; set; }
		public virtual TCS_ATRIBUTO_DEFINICAO TCS_ATRIBUTO_DEFINICAO { get; set; }
		/// <summary>
		/// All five collections hold PRD_SKU_PRODUTO. Each InverseProperty names a different
		/// navigation on that type: PRD_ARTIGO_VARIANTE_VALOR, then the same name suffixed 1 to 4.
		/// Without these names, EF could not tell which collection belongs to which of the five
		/// relationships.
		/// </summary>
		[InverseProperty("PRD_ARTIGO_VARIANTE_VALOR")]
		public virtual ICollection<PRD_SKU_PRODUTO> PRD_SKU_PRODUTO_LISTA { get; set; }
		[InverseProperty("PRD_ARTIGO_VARIANTE_VALOR1")]
		public virtual ICollection<PRD_SKU_PRODUTO> PRD_SKU_PRODUTO_LISTA1 { get; set; }
		[InverseProperty("PRD_ARTIGO_VARIANTE_VALOR2")]
		public virtual ICollection<PRD_SKU_PRODUTO> PRD_SKU_PRODUTO_LISTA2 { get; set; }
		[InverseProperty("PRD_ARTIGO_VARIANTE_VALOR3")]
		public virtual ICollection<PRD_SKU_PRODUTO> PRD_SKU_PRODUTO_LISTA3 { get; set; }
		[InverseProperty("PRD_ARTIGO_VARIANTE_VALOR4")]
		public virtual ICollection<PRD_SKU_PRODUTO> PRD_SKU_PRODUTO_LISTA4 { get; set; }
	}
}
