/*
 * Gives the EF6 model, through the fluent API, the decimal precision of four
 * LJV_CONDICAO_PAGAMENTO columns.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.BM
{
    public class LJV_CONDICAO_PAGAMENTOConfiguration : EntityTypeConfiguration<LJV_CONDICAO_PAGAMENTO>
    {
        public LJV_CONDICAO_PAGAMENTOConfiguration()
        {
            // These precisions repeat the numeric sizes declared on the entity; IsOptional keeps
            // the columns nullable.
            this.Property(p => p.VALOR_MINIMO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_MAXIMO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.PORC_DESCONTO_TOTAL).HasPrecision(13, 10).IsOptional();
            this.Property(p => p.TOLERANCIA_PORCENTAGEM).HasPrecision(13, 10).IsOptional();
        }
    }
}
