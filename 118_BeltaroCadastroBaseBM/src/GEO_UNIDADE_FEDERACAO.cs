/*
 * Maps a state row of LX_GEO.GEO_UNIDADE_FEDERACAO. Each state belongs to one country through
 * ID_PAIS and lists the municipalities that refer to it.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
	/// <summary>State of a country (LX_GEO.GEO_UNIDADE_FEDERACAO); columns follow 048_BeltaroFederadoBM.</summary>
	[Audit]
	[Table("GEO_UNIDADE_FEDERACAO", Schema = "LX_GEO")]
	public class GEO_UNIDADE_FEDERACAO
	{
		/// <summary>
		/// The caller assigns this key, not the database. A new state left at 0 is saved with key
		/// 0, and a key that already exists makes the insert fail.
		/// </summary>
		[Key]
		[Column("ID_UF", TypeName = "smallint", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(5)]
		public Int16 ID_UF { get; set; }

		[Column("DESC_UF", TypeName = "varchar", Order = 1)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public String DESC_UF { get; set; }

		[Column("SIGLA_UF", TypeName = "varchar", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(10)]
		public String SIGLA_UF { get; set; }

		/// <summary>
		/// This column is non-nullable, so every state must name a country. The ForeignKey string
		/// pairs it with the GEO_PAIS navigation below.
		/// </summary>
		[Column("ID_PAIS", TypeName = "smallint", Order = 3)]
		[Required]
		[ForeignKey("GEO_PAIS")]
		[Precision(5)]
		public Int16 ID_PAIS { get; set; }

		[Column("COD_UF_IBGE", TypeName = "varchar", Order = 6)]
		[MaxLength(3)]
		public String COD_UF_IBGE { get; set; }

		public virtual GEO_PAIS GEO_PAIS { get; set; }
		public virtual ICollection<GEO_MUNICIPIO> GEO_MUNICIPIO_LISTA { get; set; }
	}
}
