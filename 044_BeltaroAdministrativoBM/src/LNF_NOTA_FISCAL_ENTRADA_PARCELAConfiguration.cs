/*
 * Maps the parcel value and the date discount value as nullable decimal(15,2), allowing amounts up
 * to 9999999999999.99.
 */
using Beltaro.Administrativo.Proxy;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    public class LNF_NOTA_FISCAL_ENTRADA_PARCELAConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ENTRADA_PARCELA>
    {
        public LNF_NOTA_FISCAL_ENTRADA_PARCELAConfiguration()
        {
            this.Property(p => p.VALOR_PARCELA).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_DESCONTO_DATA).HasPrecision(15, 2).IsOptional();
        }
    }
}
