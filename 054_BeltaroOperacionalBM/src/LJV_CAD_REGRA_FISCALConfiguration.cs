/*
 * Sets the database precision and nullability of four decimal columns of LJV_CAD_REGRA_FISCAL. A
 * scale of 10 out of 13 digits leaves three integer digits, so 999.9999999999 is the largest
 * value.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    public class LJV_CAD_REGRA_FISCALConfiguration : EntityTypeConfiguration<LJV_CAD_REGRA_FISCAL>
    {
		 public LJV_CAD_REGRA_FISCALConfiguration()
		 {
			 Property(p => p.TAXA_IMPOSTO)
					 .HasPrecision(13, 10)
					 .IsOptional();

			 Property(p => p.FATOR_UNIDADE_TRIBUTAVEL)
					 .HasPrecision(18, 6)
					 .IsOptional();

			 Property(p => p.PORC_MARGEM_AGREGADA)
					 .HasPrecision(13, 10)
					 .IsOptional();

			 Property(p => p.PORC_REDUCAO_BASE)
					 .HasPrecision(13, 10)
					 .IsOptional();
		 }
	 }
}
