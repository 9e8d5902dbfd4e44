/*
 * Sets the Entity Framework column precision for the two quantity decimals of ItemNfRelacionada,
 * while every other column follows the entity's attributes.
 */
namespace Beltaro.Administrativo.BM
{
    using System.Data.Entity.ModelConfiguration;
    
    public class ItemNfRelacionadaConfiguration : EntityTypeConfiguration<ItemNfRelacionada>
    {
        public ItemNfRelacionadaConfiguration()
        {
            this.Property(p => p.QtdeItemRelacionada).HasPrecision(15, 5);
            this.Property(p => p.QtdeItemOrigem).HasPrecision(15, 5);
        }
    }
}
