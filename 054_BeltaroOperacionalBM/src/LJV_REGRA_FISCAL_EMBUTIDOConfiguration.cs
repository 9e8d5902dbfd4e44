/*
 * Sets numeric(10,2) on the three rate columns of LJV_REGRA_FISCAL_EMBUTIDO, matching its
 * attributes, so EF does not fall back to its default 18,2 decimal mapping.
 */
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace Beltaro.Operacional.BM
{
    public class LJV_REGRA_FISCAL_EMBUTIDOConfiguration : EntityTypeConfiguration<LJV_REGRA_FISCAL_EMBUTIDO>
    {
		 public LJV_REGRA_FISCAL_EMBUTIDOConfiguration()
		 {
			 Property(p => p.ALIQUOTA_FEDERAL)
					 .HasPrecision(10, 2);

			 Property(p => p.ALIQUOTA_ESTADUAL)
					 .HasPrecision(10, 2);

			 Property(p => p.ALIQUOTA_MUNICIPAL)
					 .HasPrecision(10, 2);
		 }
	 }
}
