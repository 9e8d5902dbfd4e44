/*
 * Fluent API settings that give each of the six nullable decimals of LJV_ATENDIMENTO_IMPOSTO its
 * precision and scale while keeping them optional.
 */
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;
namespace Beltaro.Operacional.BM
{
    public class LJV_ATENDIMENTO_IMPOSTOConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_IMPOSTO>
    {
        #region Métodos Públicos

        /// <summary>
        /// Método que retorna a classe de configuração da entidade.
        /// </summary>
        public LJV_ATENDIMENTO_IMPOSTOConfiguration()
        {
            Property(p => p.BASE_IMPOSTO).HasPrecision(14, 2).IsOptional();
            // Precision 13 with scale 10 leaves three integer digits, so values must stay below
            // 1000; the two percentage columns below share this shape.
            Property(p => p.TAXA_IMPOSTO).HasPrecision(13, 10).IsOptional();
            Property(p => p.VALOR_IMPOSTO).HasPrecision(14, 4).IsOptional();
            Property(p => p.FATOR_UNIDADE_TRIBUTAVEL).HasPrecision(18, 6).IsOptional();
            Property(p => p.PORC_MARGEM_AGREGADA).HasPrecision(13, 10).IsOptional();
            Property(p => p.PORC_REDUCAO_BASE).HasPrecision(13, 10).IsOptional();
        }
        #endregion
    }
}
