/*
 * Adds no fluent rules; the entity's attributes and EF conventions define the mapping.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFProcessoReferenciadoConfiguration : EntityTypeConfiguration<PedidoNFProcessoReferenciado>
    {

        public PedidoNFProcessoReferenciadoConfiguration()
        {
        }

    }
}
