/*
 * Maps the LX_PRM.PRM_PROMOCAO_CUPOM_OFERTA table as an Entity Framework 6 entity. Each row links
 * one PRM_PROMOCAO_CUPOM to one PRM_PROMOCAO_TIPO_OFERTA through two required int foreign keys,
 * each paired with a virtual navigation property. The key is a database-generated identity, so a
 * new row keeps zero until EF reads the value back after SaveChanges. The configuration class adds
 * nothing beyond the attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	[Audit]
	[Table("PRM_PROMOCAO_CUPOM_OFERTA", Schema = "LX_PRM")]
	public class PRM_PROMOCAO_CUPOM_OFERTA : IBeltaro
	{
		public PRM_PROMOCAO_CUPOM_OFERTA()
		{

		}

		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// The identity column is the key, so ID_BELTARO at Order 0 does not identify a row.
		/// </summary>
		[Key]
		[Column("ID_PRM_PROMOCAO_CUPOM_OFERTA", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = "Id Prm Promocao Cupom Oferta")]
		public int ID_PRM_PROMOCAO_CUPOM_OFERTA { get; set; }

		/// <summary>
		/// The ForeignKey string must match the navigation property's name exactly. Renaming either
		/// one breaks the mapping.
		/// </summary>
		[Column("ID_PROMOCAO_CUPOM", Order = 2, TypeName = "int")]
		[Required]
		[ForeignKey("PRM_PROMOCAO_CUPOM")]
		[Precision(10)]
		public int ID_PROMOCAO_CUPOM { get; set; }

		[Column("ID_PRM_PROMOCAO_TIPO_OFERTA", Order = 3, TypeName = "int")]
		[Required]
		[Display(Name = "Id Prm Promocao Tipo Oferta")]
		[ForeignKey("PRM_PROMOCAO_TIPO_OFERTA")]
		public int ID_PRM_PROMOCAO_TIPO_OFERTA { get; set; }

		// Foreign keys
		public virtual PRM_PROMOCAO_CUPOM PRM_PROMOCAO_CUPOM { get; set; }
		/// <summary>
		/// The other side of this link is PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO_CUPOM_OFERTA_LISTA,
		/// which is joined here through InverseProperty.
		/// </summary>
		public virtual PRM_PROMOCAO_TIPO_OFERTA PRM_PROMOCAO_TIPO_OFERTA { get; set; }
	}

	public class PRM_PROMOCAO_CUPOM_OFERTAConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_CUPOM_OFERTA>
	{
		public PRM_PROMOCAO_CUPOM_OFERTAConfiguration()
		{
		}
	}
}
