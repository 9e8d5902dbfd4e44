/*
 * Maps the LX_PRM.PRM_PROMOCAO_FILTRO_LOJA table as an Entity Framework 6 entity. Each row belongs
 * to one PRM_PROMOCAO through the required ID_PROMOCAO. It also carries eight nullable foreign
 * keys, each with its own virtual navigation property, so a row may set any of them and leave the
 * rest null. The key is a database-generated identity column. The configuration class adds no
 * fluent rules.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	[Audit]
	[Table("PRM_PROMOCAO_FILTRO_LOJA", Schema = "LX_PRM")]
	public class PRM_PROMOCAO_FILTRO_LOJA : IBeltaro
	{
		public PRM_PROMOCAO_FILTRO_LOJA()
		{

		}

		/// <summary>
		/// ID_BELTARO is required but sits outside the key; the key is the identity column below,
		/// so ID_BELTARO alone does not identify a row.
		/// </summary>
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }

		[Key]
		[Column("ID_PROMOCAO_FILTRO_LOJA", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = "Id Prm Promocao Filtro Loja")]
		public int ID_PROMOCAO_FILTRO_LOJA { get; set; }

		/// <summary>
		/// This is the only required foreign key here, so every row must point at an existing
		/// PRM_PROMOCAO.
		/// </summary>
		[Column("ID_PROMOCAO", Order = 2, TypeName = "int")]
		[Required]
		[ForeignKey("PRM_PROMOCAO")]
		[Precision(10)]
		public int ID_PROMOCAO { get; set; }

		/// <summary>
		/// The navigation for this column is TBC_GRUPO_ECONOMICO, not a name built from the column.
		/// The ForeignKey string is the only thing tying the two together.
		/// </summary>
		[Column("ID_GPECON_FILTRO", Order = 3, TypeName = "int")]
		[ForeignKey("TBC_GRUPO_ECONOMICO")]
		[Precision(10)]
		public int? ID_GPECON_FILTRO { get; set; }

		/// <summary>
		/// A nullable key makes the relationship optional. When it is null, LJV_LOJA stays null and
		/// EF does not look up a store.
		/// </summary>
		[Column("ID_LOJA", Order = 4, TypeName = "int")]
		[ForeignKey("LJV_LOJA")]
		public int? ID_LOJA { get; set; }

		[Column("ID_LJV_CANAL_VENDA", Order = 5, TypeName = "int")]
		[Display(Name = "Id Ljv Canal Venda")]
		[ForeignKey("LJV_CANAL_VENDA")]
		public int? ID_LJV_CANAL_VENDA { get; set; }

		[Column("ID_MUNICIPIO", Order = 6, TypeName = "int")]
		[ForeignKey("GEO_MUNICIPIO")]
		public int? ID_MUNICIPIO { get; set; }

		/// <summary>
		/// A smallint column maps to short?, so an int value must be cast before it is assigned.
		/// Any value outside -32768..32767 cannot be stored.
		/// </summary>
		[Column("ID_UF", Order = 7, TypeName = "smallint")]
		[ForeignKey("GEO_UNIDADE_FEDERACAO")]
		[Precision(5)]
		public short? ID_UF { get; set; }

		[Column("ID_PAIS", Order = 8, TypeName = "smallint")]
		[ForeignKey("GEO_PAIS")]
		[Precision(5)]
		public short? ID_PAIS { get; set; }

		[Column("ID_REGIAO_COMERCIAL", Order = 9, TypeName = "int")]
		[ForeignKey("TBC_REGIAO_COMERCIAL")]
		[Precision(10)]
		public int? ID_REGIAO_COMERCIAL { get; set; }

		/// <summary>
		/// This uses the same smallint mapping as ID_UF and ID_PAIS: short?, with the value range
		/// checked only by the cast.
		/// </summary>
		[Column("ID_GEO_REGIAO", Order = 10, TypeName = "smallint")]
		[ForeignKey("GEO_REGIAO")]
		[Precision(5)]
		public short? ID_GEO_REGIAO { get; set; }

		// Foreign keys
		public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }
		/// <summary>
		/// Each navigation is matched to its key column by the ForeignKey string on that column.
		/// Renaming a navigation means renaming that string too.
		/// </summary>
		public virtual LJV_LOJA LJV_LOJA { get; set; }
		public virtual LJV_CANAL_VENDA LJV_CANAL_VENDA { get; set; }
		public virtual GEO_MUNICIPIO GEO_MUNICIPIO { get; set; }
		public virtual GEO_PAIS GEO_PAIS { get; set; }
		public virtual GEO_REGIAO GEO_REGIAO { get; set; }
		public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }
		public virtual TBC_REGIAO_COMERCIAL TBC_REGIAO_COMERCIAL { get; set; }
		public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
	}

	public class PRM_PROMOCAO_FILTRO_LOJAConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_FILTRO_LOJA>
	{
		public PRM_PROMOCAO_FILTRO_LOJAConfiguration()
		{
		}
	}
}
