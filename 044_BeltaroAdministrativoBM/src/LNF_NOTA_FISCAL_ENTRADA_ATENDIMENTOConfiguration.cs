/*
 * Empty fluent configuration, so the entity's table, keys and columns come only from its
 * attributes.
 */
using Beltaro.Administrativo.Proxy;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    public class LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTO>
    {
        public LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTOConfiguration()
        {

        }
    }
}
