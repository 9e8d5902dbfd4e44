/*
 * An Entity Framework 6 fluent configuration class for LCF_ORIGEM_MERCADORIA; its empty
 * constructor adds no rules beyond the entity's attributes.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.Spatial;

namespace Beltaro.Federado.BM{
    public class LCF_ORIGEM_MERCADORIAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_ORIGEM_MERCADORIA>
    {
        public LCF_ORIGEM_MERCADORIAConfiguration()
        {
        }
    }
}
