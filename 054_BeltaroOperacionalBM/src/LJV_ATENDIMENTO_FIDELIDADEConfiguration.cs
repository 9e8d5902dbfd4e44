using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;
namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Repeats the 10,3 point precision, which Entity Framework does not read from the custom
    /// attributes.
    /// </summary>
    public class LJV_ATENDIMENTO_FIDELIDADEConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_FIDELIDADE>
    {
        #region Métodos Públicos

        /// <summary>
        /// Método que retorna a classe de configuração da entidade.
        /// </summary>
        public LJV_ATENDIMENTO_FIDELIDADEConfiguration()
        {
            // 10,3 holds up to 9,999,999.999 points, for example 12.5 stored as 12.500.
            Property(p => p.CREDITO_PONTOS).HasPrecision(10, 3);
            Property(p => p.DEBITO_PONTOS).HasPrecision(10, 3);
        }
        #endregion
    }
}
