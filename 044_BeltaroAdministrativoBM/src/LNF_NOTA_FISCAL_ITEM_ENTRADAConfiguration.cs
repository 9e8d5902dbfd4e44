/*
 * Sets, through the Entity Framework fluent API, the decimal precision and scale for the entry
 * invoice item's quantity, value and weight columns, and marks most of them optional.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM {
  public class LNF_NOTA_FISCAL_ITEM_ENTRADAConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ITEM_ENTRADA> {
    public LNF_NOTA_FISCAL_ITEM_ENTRADAConfiguration() {
      // Quantities keep five decimal places: precision 15 with scale 5 leaves 10 integer digits,
      // so the largest value is 9999999999.99999.
      Property(p => p.QTDE_ITEM).HasPrecision(15, 5);
      Property(p => p.VALOR_ITEM_ORIGINAL).HasPrecision(15, 2);
      // Money columns use precision 15, scale 2 (13 integer digits). IsOptional lets these be
      // null, while VALOR_ITEM_ORIGINAL, VALOR_IMPOSTO_CUSTO and VALOR_ADICIONAL_CM_GERENCIAL get
      // no such call.
      Property(p => p.VALOR_ITEM).HasPrecision(15, 2).IsOptional();
      Property(p => p.VALOR_FRETE).HasPrecision(15, 2).IsOptional();
      Property(p => p.VALOR_SEGURO).HasPrecision(15, 2).IsOptional();
      Property(p => p.VALOR_DESPESA).HasPrecision(15, 2).IsOptional();
      Property(p => p.VALOR_DESCONTO_ITEM).HasPrecision(15, 2).IsOptional();
      Property(p => p.VALOR_DESCONTO_NF).HasPrecision(15, 2).IsOptional();
      Property(p => p.VALOR_ACRESCIMO_ITEM).HasPrecision(15, 2).IsOptional();
      Property(p => p.VALOR_ACRESCIMO_NF).HasPrecision(15, 2).IsOptional();
      Property(p => p.VALOR_IMPOSTO_APURACAO).HasPrecision(15, 2).IsOptional();
      Property(p => p.VALOR_IMPOSTO_AGREGADO).HasPrecision(15, 2).IsOptional();
      Property(p => p.VALOR_IMPOSTO_CUSTO).HasPrecision(15, 2);
      Property(p => p.PESO_BRUTO).HasPrecision(15, 3).IsOptional();
      Property(p => p.PESO_LIQUIDO).HasPrecision(15, 3).IsOptional();
      Property(p => p.VALOR_ADICIONAL_CM_GERENCIAL).HasPrecision(15, 2);
      Property(p => p.QTDE_ITEM_TRIB).HasPrecision(15, 5).IsOptional();
      // Precision 23 with scale 10 keeps 13 integer digits and ten decimal places.
      Property(p => p.VALOR_ITEM_TRIB).HasPrecision(23, 10).IsOptional();
    }
  }
}
