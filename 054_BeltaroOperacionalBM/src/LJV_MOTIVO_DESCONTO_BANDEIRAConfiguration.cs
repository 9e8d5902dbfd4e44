/*
 * Empty EF6 fluent configuration for LJV_MOTIVO_DESCONTO_BANDEIRA, leaving its table, key and
 * foreign-key mapping wholly to the entity's attributes.
 */
namespace Beltaro.Operacional.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    



    
    public class LJV_MOTIVO_DESCONTO_BANDEIRAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_MOTIVO_DESCONTO_BANDEIRA>
    {
        public LJV_MOTIVO_DESCONTO_BANDEIRAConfiguration()
        {

        }
    }
}
