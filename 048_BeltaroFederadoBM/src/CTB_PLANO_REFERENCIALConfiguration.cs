using Beltaro.Tools; using System; using System.Collections.Generic; using System.ComponentModel.DataAnnotations; using System.ComponentModel.DataAnnotations.Schema; using System.Data.Entity; using System.Data.Entity.Infrastructure; using System.Globalization; using System.Linq; using System.Linq.Expressions; using System.Reflection; using System.Text;
namespace Beltaro.Federado.BM
{
    /// <summary>
    ///Plano Referencial - Entidade para representar os planos referenciais adotados como base para os planos de contas das entidades que farão providas de informações contábeis.
    /// </summary>
    public class CTB_PLANO_REFERENCIALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CTB_PLANO_REFERENCIAL>
    {
        /// <summary>
        /// Empty on purpose. The mapping comes entirely from the attributes on
        /// CTB_PLANO_REFERENCIAL, and any fluent rule added here takes precedence over them.
        /// </summary>
        public CTB_PLANO_REFERENCIALConfiguration()
        {
        }
    }
}
