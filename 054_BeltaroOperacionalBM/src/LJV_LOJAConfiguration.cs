using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// LJV_LOJA is mapped by the attributes on its properties; the context registers this configuration with the others.
    /// </summary>
    public class LJV_LOJAConfiguration : EntityTypeConfiguration<LJV_LOJA>
    {
        public LJV_LOJAConfiguration()
        {
        }
    }
}
