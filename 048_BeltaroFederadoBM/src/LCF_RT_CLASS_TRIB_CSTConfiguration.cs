/*
 * Entity Framework configuration for the link between a tax classification and a CST; it adds no
 * fluent rules, leaving the mapping to attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    public class LCF_RT_CLASS_TRIB_CSTConfiguration : EntityTypeConfiguration<LCF_RT_CLASS_TRIB_CST>
    {

        public LCF_RT_CLASS_TRIB_CSTConfiguration()
        {
        }
    }
}
