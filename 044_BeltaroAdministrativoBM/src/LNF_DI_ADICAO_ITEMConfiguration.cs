/*
 * Fluent Entity Framework mapping for LNF_DI_ADICAO_ITEM that sets precision and scale for the
 * quantity, both amounts and the apportionment percentage.
 */
namespace Beltaro.Administrativo.BM
{
    using Beltaro.Tools;
    
    /// <summary>LNF_DI_ADICAO_ITEM</summary>
    #pragma warning disable 1591
    public class LNF_DI_ADICAO_ITEMConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_DI_ADICAO_ITEM>
    {
        public LNF_DI_ADICAO_ITEMConfiguration()
        {
            this.Property(p => p.QTDE_ITEM).HasPrecision(15, 5);
            this.Property(p => p.VALOR_ITEM).HasPrecision(15, 2).IsOptional();
            // Scale 12 of 15 leaves three integer digits, so the largest value is
            // 999.999999999999.
            this.Property(p => p.PORCENTAGEM_RATEIO).HasPrecision(15, 12);
            this.Property(p => p.VALOR_ITEM_MOEDA).HasPrecision(15, 2).IsOptional();
        }
    }
    #pragma warning restore 1591
}
