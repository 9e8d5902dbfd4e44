/*
 * Maps a country row of LX_GEO.GEO_PAIS. Its state list is filled from GEO_UNIDADE_FEDERACAO rows
 * whose ID_PAIS matches this key.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
	/// <summary>Country (LX_GEO.GEO_PAIS); columns follow 048_BeltaroFederadoBM/src/GEO_PAIS.cs.</summary>
	[Audit]
	[Table("GEO_PAIS", Schema = "LX_GEO")]
	public class GEO_PAIS
	{
		/// <summary>
		/// The database does not generate this key, so each new country must be given its ID_PAIS
		/// before saving.
		/// </summary>
		[Key]
		[Column("ID_PAIS", TypeName = "smallint", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(5)]
		public Int16 ID_PAIS { get; set; }

		[Column("DESC_PAIS", TypeName = "varchar", Order = 1)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public String DESC_PAIS { get; set; }

		[Column("SIGLA_PAIS", TypeName = "char", Order = 3)]
		[MaxLength(5)]
		public String SIGLA_PAIS { get; set; }

		public virtual ICollection<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAO_LISTA { get; set; }
	}
}
