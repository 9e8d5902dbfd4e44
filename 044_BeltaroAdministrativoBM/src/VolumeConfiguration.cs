/*
 * Sets precision 19 and scale 6 on the three nullable decimals of Volume, which allows 13 digits
 * before the point, and keeps those columns optional.
 */
namespace Beltaro.Administrativo.BM
{
    using System.Data.Entity.ModelConfiguration;
    
    public class VolumeConfiguration : EntityTypeConfiguration<Volume>
    {
        public VolumeConfiguration()
        {
            this.Property(p => p.PesoBruto).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.PesoLiquido).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.QtdeVolume).HasPrecision(19, 6).IsOptional();
        }
    }
}
