/*
 * Sets precision, scale and nullability of the PedidoNFItemImposto decimal columns through the
 * fluent API, matching the attributes on the entity.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFItemImpostoConfiguration : EntityTypeConfiguration<PedidoNFItemImposto>
    {

        public PedidoNFItemImpostoConfiguration()
        {
            Property(p => p.VALOR_BASE_IMPOSTO).HasPrecision(15, 2).IsOptional();
            // Kept equal to the 8 and 5 given by the attributes on ALIQUOTA_IMPOSTO.
            Property(p => p.ALIQUOTA_IMPOSTO).HasPrecision(8, 5).IsOptional();
            Property(p => p.VALOR_IMPOSTO).HasPrecision(15, 2).IsOptional();
            Property(p => p.PORC_MARGEM_AGREGADA).HasPrecision(13, 10).IsOptional();
            Property(p => p.PORC_REDUCAO_BASE).HasPrecision(13, 10).IsOptional();
            Property(p => p.VALOR_IMPOSTO_DESONERADO).HasPrecision(15, 2).IsOptional();  
        }

    }
}
