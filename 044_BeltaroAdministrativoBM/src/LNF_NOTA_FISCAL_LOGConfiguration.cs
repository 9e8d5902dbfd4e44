/*
 * Fluent configuration for LNF_NOTA_FISCAL_LOG that adds no rules, so its mapping comes only from
 * the entity's attributes and conventions.
 */
using Beltaro.Administrativo.BM;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM {

    public class LNF_NOTA_FISCAL_LOGConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_LOG> {
        public LNF_NOTA_FISCAL_LOGConfiguration() {
        }
    }
}
