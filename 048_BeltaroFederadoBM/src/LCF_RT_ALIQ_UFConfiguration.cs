/*
 * Gives the Entity Framework 6 model the decimal precision of the per-state IBS and CBS rates.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    public class LCF_RT_ALIQ_UFConfiguration : EntityTypeConfiguration<LCF_RT_ALIQ_UF>
    {

        public LCF_RT_ALIQ_UFConfiguration()
        {
            // Both rates use precision 13 and scale 10: up to 999.9999999999.
            Property(p => p.ALIQUOTA_IBS).HasPrecision(13, 10);
            Property(p => p.ALIQUOTA_CBS).HasPrecision(13, 10);
        }
    }
}
