/*
 * Maps ID_TRANSPORTADORA to the column of the same name, repeating the Column attribute; the key
 * and foreign key settings come from the entity's attributes.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    public class TBC_TRANSPORTADORAConfiguration : EntityTypeConfiguration<TBC_TRANSPORTADORA>
    {
        public TBC_TRANSPORTADORAConfiguration()
        {
			this.Property(e => e.ID_TRANSPORTADORA).HasColumnName("ID_TRANSPORTADORA");
        }
    }
}
