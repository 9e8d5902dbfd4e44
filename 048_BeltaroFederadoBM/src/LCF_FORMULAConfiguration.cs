using Beltaro.Tools; using System; using System.Collections.Generic; using System.ComponentModel.DataAnnotations; using System.ComponentModel.DataAnnotations.Schema; using System.Data.Entity; using System.Data.Entity.Infrastructure; using System.Globalization; using System.Linq; using System.Linq.Expressions; using System.Reflection; using System.Text;
namespace Beltaro.Federado.BM
{
    /// <summary>
    ///Fórmula - Entidade utilizada para definir a forma de se construir uma fórmula, que por sua vez representa a estrutura usada para calcular a incidência de um imposto.
    /// </summary>
    public class LCF_FORMULAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_FORMULA>
    {
        /// <summary>
        /// Empty on purpose. The mapping of LCF_FORMULA comes from its attributes.
        /// </summary>
        public LCF_FORMULAConfiguration()
        {
        }
    }
}
