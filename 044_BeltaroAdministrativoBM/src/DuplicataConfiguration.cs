/*
 * Sets the ValorDuplicata column of Duplicata to a nullable decimal(13,2) through the EF6 fluent
 * API, holding values up to 99,999,999,999.99.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class DuplicataConfiguration : EntityTypeConfiguration<Duplicata>
    {
        public DuplicataConfiguration()
        {
            this.Property(p => p.ValorDuplicata)
                .HasPrecision(13, 2)
                .IsOptional();
        }
    }
}
