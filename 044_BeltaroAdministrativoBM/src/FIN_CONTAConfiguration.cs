/*
 * Fluently sets SALDO_INICIAL_CONTA to precision 14, scale 2 and optional, in place of EF6's
 * default decimal mapping of (18,2).
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    public class FIN_CONTAConfiguration : EntityTypeConfiguration<FIN_CONTA>
    {
        public FIN_CONTAConfiguration()
        {
			this.Property(p => p.SALDO_INICIAL_CONTA).HasPrecision(14, 2).IsOptional();
        }
    }
}
