using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;
namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Registers no fluent rules, so the entity's mapping rests entirely on the attributes on its
    /// own class.
    /// </summary>
    public class LJV_ATENDIMENTO_ACAO_PROMOCAOConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_ACAO_PROMOCAO>
    {
        #region Métodos Públicos

        /// <summary>
        /// Método que retorna a classe de configuração da entidade.
        /// </summary>
        public LJV_ATENDIMENTO_ACAO_PROMOCAOConfiguration()
        {
        }
        #endregion
    }
}
