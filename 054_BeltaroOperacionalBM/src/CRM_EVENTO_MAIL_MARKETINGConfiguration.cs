/*
 * Entity Framework mapping for CRM_EVENTO_MAIL_MARKETING; the entity's attributes alone set its
 * table and identity key.
 */
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public class CRM_EVENTO_MAIL_MARKETINGConfiguration :  EntityTypeConfiguration<CRM_EVENTO_MAIL_MARKETING>
    {
        public CRM_EVENTO_MAIL_MARKETINGConfiguration()
        {
            
        }
    }
}
