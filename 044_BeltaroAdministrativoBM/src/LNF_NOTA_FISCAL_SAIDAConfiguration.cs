/*
 * Configures the decimal columns of LNF_NOTA_FISCAL_SAIDA with the Entity Framework fluent API.
 * Nine monetary values get precision 15 and scale 2, PESO_BRUTO gets scale 3, and every one of
 * them stays nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Tools;
// CODE FIRST
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
    public class LNF_NOTA_FISCAL_SAIDAConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_SAIDA>
    {
        public LNF_NOTA_FISCAL_SAIDAConfiguration()
        {
            // Precision 15 with scale 2 leaves 13 digits before the decimal point, so the largest
            // value that fits is 9999999999999.99.
            this.Property(p => p.VALOR_TOTAL_NF).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_FRETE).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_SEGURO).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_DESPESA).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_DESCONTO_ITEM).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_DESCONTO_NF).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_ACRESCIMO_ITEM).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_ACRESCIMO_NF).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_IMPOSTO_AGREGADO).HasPrecision(15, 2).IsOptional();
            // Weight keeps three decimals, for example 12.345, and leaves 12 digits for the
            // integer part.
            this.Property(p => p.PESO_BRUTO).HasPrecision(15, 3).IsOptional();
        }
    }
}
