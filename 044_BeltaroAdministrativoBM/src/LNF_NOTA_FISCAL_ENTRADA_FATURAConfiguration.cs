/*
 * Fluent settings for the four rate columns, repeating their numeric(7,4) attribute mapping. In
 * Entity Framework the fluent setting wins if the two ever differ.
 */
using Beltaro.Administrativo.Proxy;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    public class LNF_NOTA_FISCAL_ENTRADA_FATURAConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ENTRADA_FATURA>
    {
        public LNF_NOTA_FISCAL_ENTRADA_FATURAConfiguration()
        {

            // IsOptional keeps each column nullable, matching the Nullable<decimal> properties.
            this.Property(p => p.PORC_DESCONTO_DATA).HasPrecision(7, 4).IsOptional();
            this.Property(p => p.PORC_JUROS_ATRASO).HasPrecision(7, 4).IsOptional();
            this.Property(p => p.PORC_MULTA_ATRASO).HasPrecision(7, 4).IsOptional();
            this.Property(p => p.PORC_DESCONTO_ANTECIPACAO).HasPrecision(7, 4).IsOptional();
        }
    }

}
