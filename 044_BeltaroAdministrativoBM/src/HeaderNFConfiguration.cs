/*
 * Sets the Entity Framework fluent mappings for HeaderNF, giving the six nullable totals a
 * decimal(13,2) column.
 */
namespace Beltaro.Administrativo.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class HeaderNFConfiguration : EntityTypeConfiguration<HeaderNF>
    {
        public HeaderNFConfiguration()
        {
            // HasPrecision(13, 2) keeps two decimals. IsOptional matches the nullable decimal
            // properties, so a null total is stored as NULL.
            Property(p => p.TotalDesconto).HasPrecision(13, 2).IsOptional();
            Property(p => p.TotalFrete).HasPrecision(13, 2).IsOptional();
            Property(p => p.TotalOutraDespesa).HasPrecision(13, 2).IsOptional();
            Property(p => p.TotalProdutoServico).HasPrecision(13, 2).IsOptional();
            Property(p => p.TotalSeguro).HasPrecision(13, 2).IsOptional();
            Property(p => p.TotalServico).HasPrecision(13, 2).IsOptional();
        }
    }
}
