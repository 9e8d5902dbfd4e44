/*
 * Gives W_LJV_REGRA_FISCAL_LOJA's three rate columns numeric(10,2) and allows nulls, unlike
 * LJV_REGRA_FISCAL_EMBUTIDO, where the same rates are required.
 */
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace Beltaro.Operacional.BM
{
    public class W_LJV_REGRA_FISCAL_LOJAConfiguration : EntityTypeConfiguration<W_LJV_REGRA_FISCAL_LOJA>
    {
		 public W_LJV_REGRA_FISCAL_LOJAConfiguration()
		 {
			 Property(p => p.ALIQUOTA_FEDERAL)
					 .HasPrecision(10, 2)
					 .IsOptional();

			 Property(p => p.ALIQUOTA_ESTADUAL)
					 .HasPrecision(10, 2)
					 .IsOptional();

			 Property(p => p.ALIQUOTA_MUNICIPAL)
					 .HasPrecision(10, 2)
					 .IsOptional();
		 }
	 }
}
