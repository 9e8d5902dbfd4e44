/*
 * Entity Framework mapping for CRM_PARCEIRO_ENVIO with no fluent rules, so only its attributes
 * apply.
 */
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public class CRM_PARCEIRO_ENVIOConfiguration :  EntityTypeConfiguration<CRM_PARCEIRO_ENVIO>
    {
        public CRM_PARCEIRO_ENVIOConfiguration()
        {
            
        }
    }
}
