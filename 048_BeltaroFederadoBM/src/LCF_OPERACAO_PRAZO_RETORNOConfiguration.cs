/*
 * An Entity Framework 6 fluent configuration class for LCF_OPERACAO_PRAZO_RETORNO; its empty
 * constructor leaves the mapping to the entity's attributes.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.Spatial;

namespace Beltaro.Federado.BM{
    public class LCF_OPERACAO_PRAZO_RETORNOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_OPERACAO_PRAZO_RETORNO>
    {
        public LCF_OPERACAO_PRAZO_RETORNOConfiguration()
        {
        }
    }
}
