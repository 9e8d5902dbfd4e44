/*
 * Empty Fluent configuration, so MVD_PONTEIRO_CONTROLE's mapping comes only from its attributes.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM {
    public class MVD_PONTEIRO_CONTROLEConfiguration : EntityTypeConfiguration<MVD_PONTEIRO_CONTROLE> {

        public MVD_PONTEIRO_CONTROLEConfiguration() {
        }

    }
}
