using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Configura as propriedades de mapeamento da classe STK_LOTE
    /// </summary>
    public class STK_LOTEConfiguration : EntityTypeConfiguration<STK_LOTE>
    {
        /// <summary>
        /// No fluent rules; STK_LOTE is mapped only by its attributes.
        /// </summary>
        public STK_LOTEConfiguration() 
        {
        }
    }
}
