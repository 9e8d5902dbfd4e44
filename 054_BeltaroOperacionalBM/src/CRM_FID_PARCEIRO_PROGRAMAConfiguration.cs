/*
 * Sets BONUS_TRANSFERENCIA_FATOR of CRM_FID_PARCEIRO_PROGRAMA, through Entity Framework's fluent
 * API, to a nullable decimal with six digits, three of them after the point, so the largest value
 * is 999.999.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools; using System.ComponentModel.DataAnnotations; using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class CRM_FID_PARCEIRO_PROGRAMAConfiguration : EntityTypeConfiguration<CRM_FID_PARCEIRO_PROGRAMA>
    {
        public CRM_FID_PARCEIRO_PROGRAMAConfiguration()
        {
            this.Property(p => p.BONUS_TRANSFERENCIA_FATOR).HasPrecision(6, 3).IsOptional();

        }

    }
}
