using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Leaves this entity's mapping wholly to the attributes on the entity class, since the
    /// constructor adds no fluent configuration.
    /// </summary>
    public class W_PRD_SKU_PRODUTO_REGRA_FISCALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<W_PRD_SKU_PRODUTO_REGRA_FISCAL>
    {
        /// <summary>
        /// Construtor Default para o mapeamento de produto com as regras fiscais.
        /// </summary>
        public W_PRD_SKU_PRODUTO_REGRA_FISCALConfiguration()
        {
        }
    }
}
