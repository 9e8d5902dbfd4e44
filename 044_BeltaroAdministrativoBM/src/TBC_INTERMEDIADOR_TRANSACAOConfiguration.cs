/*
 * Adds no fluent rules, so TBC_INTERMEDIADOR_TRANSACAO is mapped only by the attributes on its own
 * properties.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    public class TBC_INTERMEDIADOR_TRANSACAOConfiguration : EntityTypeConfiguration<TBC_INTERMEDIADOR_TRANSACAO>
    {
        public TBC_INTERMEDIADOR_TRANSACAOConfiguration()
        {
        }
    }
}
