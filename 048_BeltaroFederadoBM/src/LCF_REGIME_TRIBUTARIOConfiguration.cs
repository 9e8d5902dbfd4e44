using Beltaro.Tools; using System; using System.Collections.Generic; using System.ComponentModel.DataAnnotations; using System.ComponentModel.DataAnnotations.Schema; using System.Data.Entity; using System.Data.Entity.Infrastructure; using System.Globalization; using System.Linq; using System.Linq.Expressions; using System.Reflection; using System.Text;
namespace Beltaro.Federado.BM
{
    /// <summary>
    ///Regime Tributário - Representa a classificação do esquema de tributação para uma entidade.
    /// </summary>
    public class LCF_REGIME_TRIBUTARIOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_REGIME_TRIBUTARIO>
    {
        /// <summary>
        /// Empty on purpose. The mapping comes from the attributes on LCF_REGIME_TRIBUTARIO.
        /// </summary>
        public LCF_REGIME_TRIBUTARIOConfiguration()
        {
        }
    }
}
