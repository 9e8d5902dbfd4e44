/*
 * Empty, so VeiculoNovo's mapping comes only from its attributes and conventions.
 */
namespace Beltaro.Administrativo.BM
{
    using System.Data.Entity.ModelConfiguration;
    
    public class VeiculoNovoConfiguration : EntityTypeConfiguration<VeiculoNovo>
    {
        public VeiculoNovoConfiguration()
        {
        }
    }
}
