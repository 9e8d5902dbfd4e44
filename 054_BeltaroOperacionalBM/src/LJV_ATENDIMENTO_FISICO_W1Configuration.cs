/*
 * Sets the database column shapes that Entity Framework uses for the decimal fields of
 * LJV_ATENDIMENTO_FISICO_W1, in the constructor, once the configuration is added to a model
 * builder.
 */
using Beltaro.LinqExtensions;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace Beltaro.Operacional.BM
{
    public class LJV_ATENDIMENTO_FISICO_W1Configuration : EntityTypeConfiguration<LJV_ATENDIMENTO_FISICO_W1>
    {
        public LJV_ATENDIMENTO_FISICO_W1Configuration()
        {
            // Precision 10 and scale 3 allow seven integer digits and three decimals, such as
            // 1234567.125. No IsOptional is set, so nullability follows the property's type by
            // convention.
            Property(p => p.QTDE_ITEM).HasPrecision(10, 3);
            // Each monetary field below is decimal(14,2), with twelve integer digits and two
            // decimals, and is mapped as a nullable column.
            Property(p => p.VALOR_ACRESCIMO_SUBTOTAL_RATEIO).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_DESCONTO_SUBTOTAL_RATEIO).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_LIQUIDO_PAGO).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_DESCONTO).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_ITEM).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_ITENS_VALE_PRESENTE).HasPrecision(14, 2).IsOptional();
            Property(p => p.DESCONTO_ITEM).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_BRUTO_ITEM).HasPrecision(14, 2).IsOptional();
            Property(p => p.DESCONTO_ITEM_SEM_ACRESC).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_DESCONTO_SEM_ACRESC).HasPrecision(14, 2).IsOptional();
        }
    }
}
