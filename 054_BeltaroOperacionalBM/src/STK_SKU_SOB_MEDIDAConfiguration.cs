using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Configura as propriedades de mapeamento da classe STK_SKU_SOB_MEDIDA
    /// </summary>
    public class STK_SKU_SOB_MEDIDAConfiguration : EntityTypeConfiguration<STK_SKU_SOB_MEDIDA>
    {
        /// <summary>
        /// Empty: STK_SKU_SOB_MEDIDA columns and foreign keys are mapped by its attributes.
        /// </summary>
        public STK_SKU_SOB_MEDIDAConfiguration() 
        {
        }
    }
}
