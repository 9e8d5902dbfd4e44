/*
 * Adds no settings, so NfRelacionada is mapped only by its attributes and conventions.
 */
namespace Beltaro.Administrativo.BM
{
    using System.Data.Entity.ModelConfiguration;
    
    public class NfRelacionadaConfiguration : EntityTypeConfiguration<NfRelacionada>
    {
        public NfRelacionadaConfiguration()
        {
        }
    }
}
