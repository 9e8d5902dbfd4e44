/*
 * Entity Framework mapping for PRD_GRUPO_CLASSE with no fluent rules; its attributes give it a
 * smallint identity key.
 */
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public class PRD_GRUPO_CLASSEConfiguration :  EntityTypeConfiguration<PRD_GRUPO_CLASSE>
    {
        public PRD_GRUPO_CLASSEConfiguration()
        {

        }
    }
}
