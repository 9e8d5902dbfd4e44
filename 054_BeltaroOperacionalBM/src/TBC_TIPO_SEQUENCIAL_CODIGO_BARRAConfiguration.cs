/*
 * Entity Framework configuration for TBC_TIPO_SEQUENCIAL_CODIGO_BARRA; it adds no fluent rules, so
 * the entity's attributes define the mapping.
 */
namespace Beltaro.Operacional.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class TBC_TIPO_SEQUENCIAL_CODIGO_BARRAConfiguration : EntityTypeConfiguration<TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>
    {
        public TBC_TIPO_SEQUENCIAL_CODIGO_BARRAConfiguration()
        {
        }
    }
}
