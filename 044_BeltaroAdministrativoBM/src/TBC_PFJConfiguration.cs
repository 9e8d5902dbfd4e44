/*
 * Entity Framework configuration for TBC_PFJ that adds no mapping rules of its own.
 */
namespace Beltaro.Administrativo.BM
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class TBC_PFJConfiguration : EntityTypeConfiguration<TBC_PFJ>
    {
        /// <summary>
        /// The constructor is empty, so Entity Framework conventions decide how TBC_PFJ is mapped.
        /// </summary>
        public TBC_PFJConfiguration()
        {

        }
    }
}
