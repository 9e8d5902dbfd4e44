/*
 * Adds no fluent rules, so the mapping comes from the entity's attributes and EF conventions.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    public class PedidoNFAtendimentoConfiguration : EntityTypeConfiguration<PedidoNFAtendimento>
    {
        public PedidoNFAtendimentoConfiguration()
        {
        }
    }
}
