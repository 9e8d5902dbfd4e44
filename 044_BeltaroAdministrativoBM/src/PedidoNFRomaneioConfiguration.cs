/*
 * Adds no fluent rules; the entity's attributes and EF conventions define its mapping.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFRomaneioConfiguration : EntityTypeConfiguration<PedidoNFRomaneio>
    {
        public PedidoNFRomaneioConfiguration()
        {
        }
    }
}
