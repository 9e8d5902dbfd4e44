/*
 * Fluent Entity Framework mapping for LNF_DI_ADICAO that gives its five nullable amounts
 * numeric(15,2) and marks them optional, taking effect once added to the model builder.
 */
namespace Beltaro.Administrativo.BM
{
    using Beltaro.Tools;
    
    /// <summary>LNF_DI_ADICAO</summary>
    #pragma warning disable 1591
    public class LNF_DI_ADICAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_DI_ADICAO>
    {
        public LNF_DI_ADICAOConfiguration()
        {
            // Precision 15 with scale 2 leaves 13 integer digits.
            this.Property(p => p.VALOR_DESCONTO_ITEM_DI).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_ADUANEIRO).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_FOB).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_DESPESA_ADUANEIRA).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_TAXA_SISCOMEX).HasPrecision(15, 2).IsOptional();
        }
    }
    #pragma warning restore 1591
}
