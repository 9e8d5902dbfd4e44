/*
 * Adds fluent mapping for PRD_ARTIGO: PESO gets precision 7, scale 3, nullable.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
	public class PRD_ARTIGOConfiguration : EntityTypeConfiguration<PRD_ARTIGO>
	{
		public PRD_ARTIGOConfiguration() : base()
		{
			this.Property(p => p.PESO).HasPrecision(7,3).IsOptional();
		}
	}
}
