/*
 * Entity Framework mapping for CRM_CARTEIRA with no fluent rules, so its attributes define the
 * mapping.
 */
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public class CRM_CARTEIRAConfiguration :  EntityTypeConfiguration<CRM_CARTEIRA>
    {
        public CRM_CARTEIRAConfiguration()
        {
            
        }
    }
}
