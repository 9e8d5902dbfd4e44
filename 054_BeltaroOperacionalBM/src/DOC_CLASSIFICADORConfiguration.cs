/*
 * Empty Fluent configuration, so DOC_CLASSIFICADOR's mapping comes only from its attributes.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM {
    public class DOC_CLASSIFICADORConfiguration : EntityTypeConfiguration<DOC_CLASSIFICADOR> {

        public DOC_CLASSIFICADORConfiguration() {
        }

    }
}
