/*
 * Sets VOLUME and VALOR_TOTAL on W_LJV_META_REALIZADO to optional decimals with precision 14 and
 * scale 2, so each allows null and holds up to 12 integer digits.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Operacional.BM
{
	public class W_LJV_META_REALIZADOConfiguration : EntityTypeConfiguration<W_LJV_META_REALIZADO>
	{
        public W_LJV_META_REALIZADOConfiguration()
        {
			this.Property(p => p.VOLUME).HasPrecision(14,2).IsOptional();
			this.Property(p => p.VALOR_TOTAL).HasPrecision(14,2).IsOptional();
		} //END Constructor
	} //END CLASS
} //END NAMESPACE
