/*
 * Empty EF6 configuration for LCF_AGRUPADOR_REGRA; its mapping comes entirely from attributes.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    public class LCF_AGRUPADOR_REGRAConfiguration : EntityTypeConfiguration<LCF_AGRUPADOR_REGRA>
    {
        public LCF_AGRUPADOR_REGRAConfiguration()
        {
        }
    }
}
