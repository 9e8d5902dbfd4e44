/*
 * Sets column precision for the four nullable decimals of Transporte, which have no attributes of
 * their own, and IsOptional keeps those columns nullable. With precision 13 and scale 2 the
 * largest amount is 99999999999.99.
 */
namespace Beltaro.Administrativo.BM
{
    using System.Data.Entity.ModelConfiguration;
    
    public class TransporteConfiguration : EntityTypeConfiguration<Transporte>
    {
        public TransporteConfiguration()
        {
            this.Property(p => p.AliquotaRetencao).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.BaseIcmsRetencao).HasPrecision(13, 2).IsOptional();
            this.Property(p => p.ValorFrete).HasPrecision(13, 2).IsOptional();
            this.Property(p => p.ValorIcmsRetencao).HasPrecision(13, 2).IsOptional();
        }
    }
}
