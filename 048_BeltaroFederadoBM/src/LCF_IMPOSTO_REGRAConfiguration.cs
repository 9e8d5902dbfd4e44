/*
 * Sets decimal precision and scale for the tax rule's rates and percentages through the Entity
 * Framework 6 fluent API, replacing EF's default decimal(18,2) so that fractional digits are not
 * rounded away.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    public class LCF_IMPOSTO_REGRAConfiguration : EntityTypeConfiguration<LCF_IMPOSTO_REGRA>
    {

        public LCF_IMPOSTO_REGRAConfiguration()
        {
            // Precision 13 with scale 10 leaves 3 integer digits, so values run up to
            // 999.9999999999, and a rate such as 12.3456789012 keeps every decimal.
            Property(p => p.ALIQUOTA_IMPOSTO).HasPrecision(13, 10);
            // Scale 5 out of 15 leaves 10 integer digits, so values reach 9999999999.99999.
            Property(p => p.VALOR_ALIQUOTA).HasPrecision(15, 5);
            Property(p => p.PORC_MARGEM_AGREGADA).HasPrecision(13, 10);
            Property(p => p.PORC_REDUCAO_BASE).HasPrecision(13, 10);
            Property(p => p.PORC_DIFERIMENTO).HasPrecision(13, 10);
            Property(p => p.PORC_RECUPERACAO).HasPrecision(13, 10);
            Property(p => p.PORC_PAGAMENTO).HasPrecision(13, 10);
            Property(p => p.PORC_RETENCAO).HasPrecision(13, 10);
            Property(p => p.PORC_REDUCAO_ALIQUOTA).HasPrecision(13, 10);
            // IsOptional maps these two columns as nullable, so a rule may leave both unset.
            Property(p => p.ALIQUOTA_IMPOSTO_REGULAR).HasPrecision(13, 10).IsOptional();
            Property(p => p.PORC_REDUCAO_ALIQUOTA_REGULAR).HasPrecision(13, 10).IsOptional();
        }
    }
}
