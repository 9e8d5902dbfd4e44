/*
 * Sets the decimal precision of the two value columns of LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA in the
 * EF6 model.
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
    public class LJV_CONDICAO_PAGAMENTO_LIMITE_LOJAConfiguration : EntityTypeConfiguration<LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA>
    {
        public LJV_CONDICAO_PAGAMENTO_LIMITE_LOJAConfiguration()
        {
            // (14, 2) matches the numeric type on the entity; IsOptional keeps null allowed.
            this.Property(p => p.VALOR_MINIMO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_MAXIMO).HasPrecision(14, 2).IsOptional();
        }
    }
}
