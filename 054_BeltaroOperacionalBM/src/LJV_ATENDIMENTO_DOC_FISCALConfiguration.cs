using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;
namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Adds no fluent rules; the class has no decimals that need precision repeated here.
    /// </summary>
    public class LJV_ATENDIMENTO_DOC_FISCALConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_DOC_FISCAL>
    {
        #region Métodos Públicos

        /// <summary>
        /// Método que retorna a classe de configuração da entidade.
        /// </summary>
        public LJV_ATENDIMENTO_DOC_FISCALConfiguration()
        {
        }
        #endregion
    }
}
