/*
 * Adds no fluent rules; mapping comes from attributes and EF conventions.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFReferenciadoConfiguration : EntityTypeConfiguration<PedidoNFReferenciado>
    {

        public PedidoNFReferenciadoConfiguration()
        {
        }

    }
}
