/*
 * Empty fluent configuration, so the mapping comes only from the entity's attributes.
 */
using Beltaro.Administrativo.Proxy;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    public class LNF_NOTA_FISCAL_ENTRADA_ROMANEIOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ENTRADA_ROMANEIO>
    {
        public LNF_NOTA_FISCAL_ENTRADA_ROMANEIOConfiguration()
        {

        }
    }
}
