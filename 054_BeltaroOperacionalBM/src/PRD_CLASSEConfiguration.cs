/*
 * Entity Framework mapping for PRD_CLASSE with no fluent rules; its attributes map three foreign
 * keys to PRD_MERCADOLOGICO_GRUPO.
 */
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public class PRD_CLASSEConfiguration :  EntityTypeConfiguration<PRD_CLASSE>
    {
        public PRD_CLASSEConfiguration()
        {

        }
    }
}
