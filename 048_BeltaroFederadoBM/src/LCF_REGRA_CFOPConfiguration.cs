using Beltaro.Tools; using System; using System.Collections.Generic; using System.ComponentModel.DataAnnotations; using System.ComponentModel.DataAnnotations.Schema; using System.Data.Entity; using System.Data.Entity.Infrastructure; using System.Globalization; using System.Linq; using System.Linq.Expressions; using System.Reflection; using System.Text;
namespace Beltaro.Federado.BM
{
    /// <summary>
    ///Regra de CFOP - Representa as regras utilizadas para definir a natureza da operação com base em suas características.
    /// </summary>
    public class LCF_REGRA_CFOPConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_REGRA_CFOP>
    {
        /// <summary>
        /// Empty on purpose. The mapping of LCF_REGRA_CFOP comes from its attributes, including the
        /// column orders, which skip 9.
        /// </summary>
        public LCF_REGRA_CFOPConfiguration()
        {
        }
    }
}
