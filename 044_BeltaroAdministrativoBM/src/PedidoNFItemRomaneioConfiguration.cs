/*
 * Sets QTDE_ITEM_ROMANEIO to precision 15, scale 5 and nullable. That leaves ten digits before the
 * point, so 12.5 is stored as 12.50000.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFItemRomaneioConfiguration : EntityTypeConfiguration<PedidoNFItemRomaneio>
    {
        public PedidoNFItemRomaneioConfiguration()
        {
            // Propriedade Decimal
            Property(p => p.QTDE_ITEM_ROMANEIO).HasPrecision(15, 5).IsOptional();
        }
    }
}
