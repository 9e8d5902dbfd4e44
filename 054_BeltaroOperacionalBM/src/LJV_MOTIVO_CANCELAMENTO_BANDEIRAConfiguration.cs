/*
 * Registers an empty EF6 fluent configuration for LJV_MOTIVO_CANCELAMENTO_BANDEIRA, so its table,
 * key and foreign keys come only from the entity's attributes.
 */
namespace Beltaro.Operacional.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    



    
    public class LJV_MOTIVO_CANCELAMENTO_BANDEIRAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_MOTIVO_CANCELAMENTO_BANDEIRA>
    {
        public LJV_MOTIVO_CANCELAMENTO_BANDEIRAConfiguration()
        {

        }
    }
}
