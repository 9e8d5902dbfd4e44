/*
 * Entity Framework fluent configuration for PRD_REMARCACAO_STG; the empty constructor leaves
 * mapping to the entity's attributes.
 */
namespace Beltaro.Operacional.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class PRD_REMARCACAO_STGConfiguration : EntityTypeConfiguration<PRD_REMARCACAO_STG>
    {
        public PRD_REMARCACAO_STGConfiguration()
        {
        }
    }
}
