/*
 * Fluent Entity Framework mapping for LNF_DI_DECLARACAO_IMPORTACAO that gives its six nullable
 * amounts numeric(15,2) and marks them optional, matching the Nullable<decimal> properties; fluent
 * settings take precedence over data annotations on the same property.
 */
namespace Beltaro.Administrativo.BM
{
    using Beltaro.Tools;
    
    /// <summary>LNF_DI_DECLARACAO_IMPORTACAO</summary>
    #pragma warning disable 1591
    public class LNF_DI_DECLARACAO_IMPORTACAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_DI_DECLARACAO_IMPORTACAO>
    {
        public LNF_DI_DECLARACAO_IMPORTACAOConfiguration()
        {
            this.Property(p => p.VALOR_ADUANEIRO).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_FOB).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_DESPESA_ADUANEIRA).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_TAXA_SISCOMEX).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_DESCONTO_ITEM_DI).HasPrecision(15, 2).IsOptional();
            // VALOR_AFRMM is the only amount here with no match in LNF_DI_ADICAOConfiguration.
            this.Property(p => p.VALOR_AFRMM).HasPrecision(15, 2).IsOptional();
        }
    }
    #pragma warning restore 1591
}
