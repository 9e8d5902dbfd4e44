/*
 * Entity Framework configuration linking a tax rule to operations; it adds no fluent rules, so the
 * entity's attributes define the mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    public class LCF_IMPOSTO_REGRA_OPERACAOConfiguration : EntityTypeConfiguration<LCF_IMPOSTO_REGRA_OPERACAO>
    {

        public LCF_IMPOSTO_REGRA_OPERACAOConfiguration()
        {
        }
    }
}
