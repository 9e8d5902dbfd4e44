/*
 * An EF6 type configuration for LJ_ETL_EXP_LOTE_PROCESSAMENTO whose empty constructor adds no
 * fluent rules beyond the class attributes.
 */
namespace Beltaro.Operacional.BM
{
    using System.Data.Entity.ModelConfiguration;
    using System.Linq.Expressions;

    public class LJ_ETL_EXP_LOTE_PROCESSAMENTOConfiguration : EntityTypeConfiguration<LJ_ETL_EXP_LOTE_PROCESSAMENTO>
    {
        public LJ_ETL_EXP_LOTE_PROCESSAMENTOConfiguration()
        {
        }
    }
}
