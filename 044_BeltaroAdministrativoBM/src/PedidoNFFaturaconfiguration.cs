/*
 * Fluent EF settings for PedidoNFFatura and PedidoNFParcela that give their decimal columns
 * explicit precision and scale and let them hold null. The numbers match the attributes on the
 * entities, so a change must be made in both places.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFFaturaConfiguration : EntityTypeConfiguration<PedidoNFFatura>
    {

        public PedidoNFFaturaConfiguration()
        {
            // Precision
            Property(p => p.PORC_DESCONTO_DATA).HasPrecision(7, 4).IsOptional();
            Property(p => p.PORC_JUROS_ATRASO).HasPrecision(7, 4).IsOptional();
            Property(p => p.PORC_MULTA_ATRASO).HasPrecision(7, 4).IsOptional();
            Property(p => p.PORC_DESCONTO_ANTECIPACAO).HasPrecision(7, 4).IsOptional();
        }

    }

    public class PedidoNFParcelaConfiguration : EntityTypeConfiguration<PedidoNFParcela>
    {

        public PedidoNFParcelaConfiguration()
        {
            // Campo Opcional
            Property(p => p.VALOR_PARCELA).HasPrecision(15, 2).IsOptional();
            Property(p => p.VALOR_DESCONTO_DATA).HasPrecision(15, 2).IsOptional();
        }

    }
}
