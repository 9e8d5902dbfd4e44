/*
 * Empty EF6 fluent configuration for LJV_MOTIVO_DEVOLUCAO_BANDEIRA; no mapping is added here,
 * leaving that type's attributes and conventions to decide it.
 */
namespace Beltaro.Operacional.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    



    
    public class LJV_MOTIVO_DEVOLUCAO_BANDEIRAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_MOTIVO_DEVOLUCAO_BANDEIRA>
    {
        public LJV_MOTIVO_DEVOLUCAO_BANDEIRAConfiguration()
        {

        }
    }
}
