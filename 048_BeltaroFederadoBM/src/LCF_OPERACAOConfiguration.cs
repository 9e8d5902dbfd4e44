/*
 * An Entity Framework 6 fluent configuration class for LCF_OPERACAO whose constructor adds no
 * mapping rules.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.Spatial;

namespace Beltaro.Federado.BM{
    public class LCF_OPERACAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_OPERACAO>
    {
        public LCF_OPERACAOConfiguration()
        {
        }
    }
}
