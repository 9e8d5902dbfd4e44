/*
 * Entity Framework fluent mapping for W_PRD_SKU_MERCADOLOGICO: the constructor sets the column
 * precision and scale of six decimal quantities and maps each to a nullable column.
 */
using Beltaro.Operacional.BM;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    public class W_PRD_SKU_MERCADOLOGICOConfiguration : EntityTypeConfiguration<W_PRD_SKU_MERCADOLOGICO>
    {

        public W_PRD_SKU_MERCADOLOGICOConfiguration()
        {
            this.Property(p => p.MULTIPLO_UNIDADE)
              .HasPrecision(9, 3)
              .IsOptional();

            // Precision 7 with scale 3 leaves four integer digits, so the largest stored weight is
            // 9999.999.
            this.Property(p => p.PESO_BRUTO)
              .HasPrecision(7, 3)
              .IsOptional();

            this.Property(p => p.PESO_LIQUIDO)
              .HasPrecision(7, 3)
              .IsOptional();

            // Precision 15 with scale 5 gives ten integer and five fractional digits, for example
            // 1234567890.12345.
            this.Property(p => p.QTDE_MIN_COMPRA)
              .HasPrecision(15, 5)
              .IsOptional();

            this.Property(p => p.QTDE_MULTIPLO_COMPRA)
              .HasPrecision(15, 5)
              .IsOptional();
            
            this.Property(p => p.QTDE_LOTE_ECONOMICO_COMPRA)
            .HasPrecision(15, 5)
            .IsOptional();

        }
    }
}
