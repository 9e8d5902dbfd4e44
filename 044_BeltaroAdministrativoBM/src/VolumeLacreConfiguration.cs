/*
 * Empty, so VolumeLacre is mapped only by its attributes and conventions.
 */
namespace Beltaro.Administrativo.BM
{
    using System.Data.Entity.ModelConfiguration;
    
    public class VolumeLacreConfiguration : EntityTypeConfiguration<VolumeLacre>
    {
        public VolumeLacreConfiguration()
        {
        }
    }
}
