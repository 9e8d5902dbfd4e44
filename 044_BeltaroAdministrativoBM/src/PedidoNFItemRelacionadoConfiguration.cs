/*
 * Gives QTDE_ITEM_RELACIONADA precision 15 and scale 5; with no IsOptional, the non-nullable
 * decimal stays required.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFItemRelacionadoConfiguration : EntityTypeConfiguration<PedidoNFItemRelacionado>
    {

        public PedidoNFItemRelacionadoConfiguration()
        {
            Property(p => p.QTDE_ITEM_RELACIONADA).HasPrecision(15, 5);
        }

    }
}
