/*
 * Sets PORCENTAGEM of LJV_CONDICAO_PAGAMENTO_PARCELA to numeric(13,10) in the EF6 model: 10
 * decimals and 3 integer digits, so 100 fits but 1000 does not.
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
    public class LJV_CONDICAO_PAGAMENTO_PARCELAConfiguration : EntityTypeConfiguration<LJV_CONDICAO_PAGAMENTO_PARCELA>
    {
        public LJV_CONDICAO_PAGAMENTO_PARCELAConfiguration()
        {
            this.Property(p => p.PORCENTAGEM).HasPrecision(13, 10);
        }
    }
}
