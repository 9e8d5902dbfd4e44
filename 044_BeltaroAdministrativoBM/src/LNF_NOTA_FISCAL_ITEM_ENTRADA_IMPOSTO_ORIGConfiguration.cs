/*
 * Sets precision and scale for all six decimals of LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG and
 * marks each optional, matching the nullable Decimal? properties and their attributes.
 */
using Beltaro.Administrativo.BM;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM {

    public class LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIGConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG> {
        public LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIGConfiguration() {
            this.Property(p => p.VALOR_BASE_IMPOSTO_ORIG).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.ALIQUOTA_IMPOSTO_ORIG).HasPrecision(8, 5).IsOptional();
            this.Property(p => p.VALOR_IMPOSTO_ORIG).HasPrecision(15, 2).IsOptional();
            // Precision 13 with scale 10 leaves three integer digits, so percentages up to
            // 999.9999999999 fit.
            this.Property(p => p.PORC_MARGEM_AGREGADA_ORIG).HasPrecision(13, 10).IsOptional();
            this.Property(p => p.PORC_REDUCAO_BASE_ORIG).HasPrecision(13, 10).IsOptional();
            this.Property(p => p.VALOR_IMPOSTO_DESONERADO_ORIG).HasPrecision(15, 2).IsOptional();
        }
    }
}
