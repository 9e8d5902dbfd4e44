using Beltaro.Tools; using System; using System.Collections.Generic; using System.ComponentModel.DataAnnotations; using System.ComponentModel.DataAnnotations.Schema; using System.Data.Entity; using System.Data.Entity.Infrastructure; using System.Globalization; using System.Linq; using System.Linq.Expressions; using System.Reflection; using System.Text;
namespace Beltaro.Federado.BM
{
    /// <summary>
    ///Itens da Fórmula - Representa os termos que compreendem a fórmula em si e que serão utilizados para cálculo da incidência de um tributo.
    /// </summary>
    public class LCF_FORMULA_ITEMConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_FORMULA_ITEM>
    {
        /// <summary>
        /// Empty on purpose. The mapping of LCF_FORMULA_ITEM comes from its attributes. Its key is
        /// an identity column, so the database assigns it on insert.
        /// </summary>
        public LCF_FORMULA_ITEMConfiguration()
        {
        }
    }
}
