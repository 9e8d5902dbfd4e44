using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Configura as propriedades de mapeamento da classe STK_NUMERO_SERIE
    /// </summary>
    public class STK_NUMERO_SERIEConfiguration : EntityTypeConfiguration<STK_NUMERO_SERIE>
    {
        /// <summary>
        /// Empty on purpose: STK_NUMERO_SERIE keys and relationships come from its attributes.
        /// </summary>
        public STK_NUMERO_SERIEConfiguration() 
        {
        }
    }
}
