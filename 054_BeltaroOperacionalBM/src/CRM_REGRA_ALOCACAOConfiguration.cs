/*
 * Entity Framework mapping for CRM_REGRA_ALOCACAO that adds nothing beyond the entity's
 * attributes.
 */
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public class CRM_REGRA_ALOCACAOConfiguration :  EntityTypeConfiguration<CRM_REGRA_ALOCACAO>
    {
        public CRM_REGRA_ALOCACAOConfiguration()
        {
            
        }
    }
}
