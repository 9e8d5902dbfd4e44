/*
 * Rule-grouper subtype for rows whose LX_TIPO_AGRUPADOR_REGRA is 1. It adds the LCF_IMPOSTO_REGRA
 * rows linked to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    [Audit(AuditType.Automatic)]
    [Table("LCF_AGRUPADOR_REGRA", Schema = "LX_LCF")]
    public class LCF_AGRUPADOR_REGRA_PFJ : LCF_AGRUPADOR_REGRA
	{
		/// <summary>
		/// Binds to the LCF_AGRUPADOR_REGRA_PFJ navigation, one of several grouper links on
		/// LCF_IMPOSTO_REGRA.
		/// </summary>
		[InverseProperty("LCF_AGRUPADOR_REGRA_PFJ")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }
    }
	
	public class LCF_AGRUPADOR_REGRA_PFJConfiguration : EntityTypeConfiguration<LCF_AGRUPADOR_REGRA_PFJ>
	{
		public LCF_AGRUPADOR_REGRA_PFJConfiguration()
		{
			// Discriminator 1 selects this type on load and is written on insert.
			Map(m => m.Requires("LX_TIPO_AGRUPADOR_REGRA").HasValue(1));
		}
    }
}
