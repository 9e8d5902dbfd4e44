/*
 * Sets VOLUME and VALOR_TOTAL on W_LJV_META_ATENDIMENTO_ITEM to optional decimals with precision
 * 14 and scale 2.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Operacional.BM
{
	public class W_LJV_META_ATENDIMENTO_ITEMConfiguration : EntityTypeConfiguration<W_LJV_META_ATENDIMENTO_ITEM>
	{
        public W_LJV_META_ATENDIMENTO_ITEMConfiguration()
        {
			// With scale 2, a value such as 12.345 does not fit the column's two decimal places.
			this.Property(p => p.VOLUME).HasPrecision(14,2).IsOptional();
			this.Property(p => p.VALOR_TOTAL).HasPrecision(14,2).IsOptional();
		} //END Constructor
	} //END CLASS
} //END NAMESPACE
