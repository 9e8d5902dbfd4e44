/*
 * Rule-grouper subtype for rows whose LX_TIPO_AGRUPADOR_REGRA is 2. It adds the LCF_IMPOSTO_REGRA
 * rows that point at it.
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
    public class LCF_AGRUPADOR_REGRA_FILIAL : LCF_AGRUPADOR_REGRA
	{
		/// <summary>
		/// Binds to the LCF_AGRUPADOR_REGRA_FILIAL navigation on LCF_IMPOSTO_REGRA, keeping it
		/// apart from that entity's PFJ and PRODUTO links.
		/// </summary>
		[InverseProperty("LCF_AGRUPADOR_REGRA_FILIAL")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }
    }
	
	public class LCF_AGRUPADOR_REGRA_FILIALConfiguration : EntityTypeConfiguration<LCF_AGRUPADOR_REGRA_FILIAL>
	{
		public LCF_AGRUPADOR_REGRA_FILIALConfiguration()
		{
			// Queries for this type filter on discriminator 2, and inserts write 2.
			Map(m => m.Requires("LX_TIPO_AGRUPADOR_REGRA").HasValue(2));
		}
    }
}
