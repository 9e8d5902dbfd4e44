/*
 * Sets nullable decimal precision on PRD_SKU_PRODUTO through EF6 fluent configuration, replacing
 * the default decimal(18,2) mapping.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace Beltaro.Operacional.BM
{
    public class PRD_SKU_PRODUTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_SKU_PRODUTO>
    {
        public PRD_SKU_PRODUTOConfiguration()
            : base()
        {
            // Precision minus scale gives the integer digits. (9, 3) allows up to 999999.999, the
            // (7, 3) weights below stop at 9999.999, and LARGURA's (10, 3) stops at 9999999.999.
            this.Property(p => p.MULTIPLO_UNIDADE).IsOptional().HasPrecision(9, 3);
            this.Property(p => p.PESO_BRUTO).IsOptional().HasPrecision(7, 3);
            this.Property(p => p.PESO_LIQUIDO).IsOptional().HasPrecision(7, 3);
            this.Property(p => p.QTDE_MIN_COMPRA).IsOptional().HasPrecision(15, 5);
            this.Property(p => p.QTDE_MULTIPLO_COMPRA).IsOptional().HasPrecision(15, 5);
            this.Property(p => p.QTDE_LOTE_ECONOMICO_COMPRA).IsOptional().HasPrecision(15, 5);
            this.Property(p => p.COMPRIMENTO).IsOptional().HasPrecision(14, 3);
            this.Property(p => p.ALTURA).IsOptional().HasPrecision(14, 3);
            this.Property(p => p.LARGURA).IsOptional().HasPrecision(10, 3);
            this.Property(p => p.ESPESSURA).IsOptional().HasPrecision(14, 3);
        }
    }
}
