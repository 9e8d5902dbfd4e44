/*
 * Fluent API settings for LJV_ATENDIMENTO_DESCONTO that fix both money columns at precision 14,
 * scale 2 and keep them nullable.
 */
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;
namespace Beltaro.Operacional.BM
{
    public class LJV_ATENDIMENTO_DESCONTOConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_DESCONTO>
    {
        #region Métodos Públicos

        /// <summary>
        /// Método que retorna a classe de configuração da entidade.
        /// </summary>
        public LJV_ATENDIMENTO_DESCONTOConfiguration()
        {
            // Allows at most 999,999,999,999.99 in either column.
            Property(p => p.VALOR_DESCONTO).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_ACRESCIMO).HasPrecision(14, 2).IsOptional();
        }
        #endregion
    }
}
