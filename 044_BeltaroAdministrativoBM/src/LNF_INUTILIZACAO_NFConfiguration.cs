/*
 * Fluent configuration for LNF_INUTILIZACAO_NF with no rules, so its table, key and foreign key
 * come only from the entity's attributes.
 */
using Beltaro.Administrativo.BM;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{

    public class LNF_INUTILIZACAO_NFConfiguration : EntityTypeConfiguration<LNF_INUTILIZACAO_NF>
    {
        public LNF_INUTILIZACAO_NFConfiguration()
        {
        }
    }
}
