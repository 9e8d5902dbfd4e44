/*
 * Sets EF6 decimal precision (13, 10) and optionality for TAXA_IMPOSTO and PORC_REDUCAO_BASE on
 * W_LJV_REGRA_FISCAL_LOJA_IMPOSTO, which allows three integer digits and ten decimals.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    public class W_LJV_REGRA_FISCAL_LOJA_IMPOSTOConfiguration : EntityTypeConfiguration<W_LJV_REGRA_FISCAL_LOJA_IMPOSTO>
    {
        public W_LJV_REGRA_FISCAL_LOJA_IMPOSTOConfiguration()
        {
            this.Property(p => p.TAXA_IMPOSTO)
                .HasPrecision(13, 10)
                .IsOptional();

            this.Property(p => p.PORC_REDUCAO_BASE)
                .HasPrecision(13, 10)
                .IsOptional();
        }
    }
}
