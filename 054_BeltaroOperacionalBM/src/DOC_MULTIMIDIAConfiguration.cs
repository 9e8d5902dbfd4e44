/*
 * Empty Fluent configuration, so DOC_MULTIMIDIA's mapping comes only from its attributes.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM {
    public class DOC_MULTIMIDIAConfiguration : EntityTypeConfiguration<DOC_MULTIMIDIA> {

        public DOC_MULTIMIDIAConfiguration() {
        }

    }
}
