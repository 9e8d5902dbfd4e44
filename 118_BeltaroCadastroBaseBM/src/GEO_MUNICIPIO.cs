/*
 * Maps each municipality row to an Entity Framework entity whose state link is held both as the
 * ID_UF key and as a navigation property.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
	/// <summary>Municipality of a state (LX_GEO.GEO_MUNICIPIO); columns follow 044_BeltaroAdministrativoBM/src/GEO_MUNICIPIO.cs.</summary>
	[Audit]
	[Table("GEO_MUNICIPIO", Schema = "LX_GEO")]
	public class GEO_MUNICIPIO
	{
		/// <summary>
		/// The key is not database-generated, so callers must set ID_MUNICIPIO before inserting.
		/// </summary>
		[Key]
		[Column("ID_MUNICIPIO", TypeName = "int", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		public int ID_MUNICIPIO { get; set; }

		[Column("ID_UF", TypeName = "smallint", Order = 1)]
		[Required]
		[ForeignKey("GEO_UNIDADE_FEDERACAO")]
		public short ID_UF { get; set; }

		/// <summary>
		/// An empty string passes validation, but null does not.
		/// </summary>
		[Column("DESC_MUNICIPIO", TypeName = "varchar", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_MUNICIPIO { get; set; }

		/// <summary>
		/// This code is optional, so null is accepted.
		/// </summary>
		[Column("COD_MUNICIPIO_IBGE", TypeName = "varchar", Order = 4)]
		[MaxLength(10)]
		public string COD_MUNICIPIO_IBGE { get; set; }

		/// <summary>
		/// Resolved through ID_UF via the ForeignKey attribute on that property.
		/// </summary>
		public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }
	}
}
