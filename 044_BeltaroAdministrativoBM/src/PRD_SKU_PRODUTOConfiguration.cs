/*
 * Fluently sets precision, scale and optionality for each of the ten decimal properties of
 * PRD_SKU_PRODUTO, matching the attribute values. Without these calls EF6 would use its default
 * decimal (18,2), so a weight such as 1.235 would lose its third decimal when saved.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    public class PRD_SKU_PRODUTOConfiguration : EntityTypeConfiguration<PRD_SKU_PRODUTO>
    {
        public PRD_SKU_PRODUTOConfiguration()
        {
			this.Property(p => p.MULTIPLO_UNIDADE).HasPrecision(9, 3).IsOptional();
			this.Property(p => p.PESO_BRUTO).HasPrecision(7, 3).IsOptional();
			this.Property(p => p.PESO_LIQUIDO).HasPrecision(7, 3).IsOptional();
			this.Property(p => p.QTDE_MIN_COMPRA).HasPrecision(15, 5).IsOptional();
			this.Property(p => p.QTDE_MULTIPLO_COMPRA).HasPrecision(15, 5).IsOptional();
			this.Property(p => p.QTDE_LOTE_ECONOMICO_COMPRA).HasPrecision(15, 5).IsOptional();
			this.Property(p => p.COMPRIMENTO).HasPrecision(14, 3).IsOptional();
			this.Property(p => p.ALTURA).HasPrecision(14, 3).IsOptional();
			this.Property(p => p.LARGURA).HasPrecision(10, 3).IsOptional();
			this.Property(p => p.ESPESSURA).HasPrecision(14, 3).IsOptional();
        }
    }
}
