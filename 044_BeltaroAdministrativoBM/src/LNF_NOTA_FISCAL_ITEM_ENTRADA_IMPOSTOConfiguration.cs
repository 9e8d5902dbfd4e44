/*
 * Sets SQL precision and scale for three decimal tax values of
 * LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO, replacing Entity Framework's default decimal(18,2).
 */
using Beltaro.Administrativo.BM;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM {

    public class LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO> {
        public LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTOConfiguration() {
            this.Property(p => p.VALOR_BASE_IMPOSTO).HasPrecision(15, 2);
            // Precision 8 with scale 5 allows values up to 999.99999.
            this.Property(p => p.ALIQUOTA_IMPOSTO).HasPrecision(8, 5);
            this.Property(p => p.VALOR_IMPOSTO).HasPrecision(15, 2);
        }
    }
}
