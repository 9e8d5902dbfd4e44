/*
 * Rule-grouper subtype for rows whose LX_TIPO_AGRUPADOR_REGRA is 4. It adds no columns or
 * navigations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    [Audit(AuditType.Automatic)]
    [Table("LCF_AGRUPADOR_REGRA", Schema = "LX_LCF")]
    public class LCF_AGRUPADOR_REGRA_ITEM_FISCAL : LCF_AGRUPADOR_REGRA
	{}
	
	public class LCF_AGRUPADOR_REGRA_ITEM_FISCALConfiguration : EntityTypeConfiguration<LCF_AGRUPADOR_REGRA_ITEM_FISCAL>
	{
		public LCF_AGRUPADOR_REGRA_ITEM_FISCALConfiguration()
		{
			// Queries for this type filter on discriminator 4, and saving one writes 4 into that
			// column.
			Map(m => m.Requires("LX_TIPO_AGRUPADOR_REGRA").HasValue(4));
		}
    }
}
