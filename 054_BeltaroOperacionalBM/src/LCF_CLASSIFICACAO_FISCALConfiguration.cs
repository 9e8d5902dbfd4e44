/*
 * Empty EF6 configuration for LCF_CLASSIFICACAO_FISCAL, whose table, keys and self-reference come
 * from attributes.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    public class LCF_CLASSIFICACAO_FISCALConfiguration : EntityTypeConfiguration<LCF_CLASSIFICACAO_FISCAL>
    {
        public LCF_CLASSIFICACAO_FISCALConfiguration()
        {
        }
    }
}
