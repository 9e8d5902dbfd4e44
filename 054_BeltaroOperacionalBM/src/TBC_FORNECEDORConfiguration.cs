/*
 * Fluent configuration for TBC_FORNECEDOR mapping property ID_FORNECEDOR to the column of the same
 * name.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM {
    public class TBC_FORNECEDORConfiguration : EntityTypeConfiguration<TBC_FORNECEDOR> {

        public TBC_FORNECEDORConfiguration() {
            this.Property(e => e.ID_FORNECEDOR).HasColumnName("ID_FORNECEDOR");
        }

    }
}
