using Beltaro.Tools; using System; using System.Collections.Generic; using System.ComponentModel.DataAnnotations; using System.ComponentModel.DataAnnotations.Schema; using System.Data.Entity; using System.Data.Entity.Infrastructure; using System.Globalization; using System.Linq; using System.Linq.Expressions; using System.Reflection; using System.Text;
namespace Beltaro.Federado.BM
{
    /// <summary>
    ///Conta Referencial (Plano de contas) - Entidade que define os conceitos e caracteristicas do plano de contas adotado como referencia para os planos de contas utilizados pelas empresas.
    /// </summary>
    public class CTB_CONTA_REFERENCIALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CTB_CONTA_REFERENCIAL>
    {
        /// <summary>
        /// Empty on purpose. The table, keys, lengths and relations all come from the attributes on
        /// CTB_CONTA_REFERENCIAL. Fluent rules added here override those attributes, so both places
        /// must agree.
        /// </summary>
        public CTB_CONTA_REFERENCIALConfiguration()
        {
        }
    }
}
