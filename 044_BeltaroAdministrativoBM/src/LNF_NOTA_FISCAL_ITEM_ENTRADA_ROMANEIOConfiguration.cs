/*
 * Sets decimal mappings for two romaneio item columns: quantity at precision 15, scale 5, and the
 * cost tax value at precision 15, scale 2.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM {
  public class LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO> {
    public LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIOConfiguration() {
      Property(p => p.QTDE_ITEM).HasPrecision(15, 5);
      Property(p => p.VALOR_IMPOSTO_CUSTO).HasPrecision(15, 2);
    }
  }
}
