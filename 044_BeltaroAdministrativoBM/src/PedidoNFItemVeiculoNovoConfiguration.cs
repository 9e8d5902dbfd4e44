/*
 * Sets PesoBrutoTon and PesoLiquidoTon to precision 9, scale 4 and nullable, matching their
 * attributes. The other columns follow the attributes and EF conventions.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFItemVeiculoNovoConfiguration : EntityTypeConfiguration<PedidoNFItemVeiculoNovo>
    {
        public PedidoNFItemVeiculoNovoConfiguration()
        {


            // Campo Opcional
            Property(p => p.PesoBrutoTon).HasPrecision(9, 4).IsOptional();
            Property(p => p.PesoLiquidoTon).HasPrecision(9, 4).IsOptional();
            
        }
    }
}
